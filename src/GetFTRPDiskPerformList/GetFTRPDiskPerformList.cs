using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Management.Automation;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

#pragma warning disable 1591

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getVolumePerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getVolumePerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public VolumePerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((VolumePerformance[])(this.results[0]));
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getPerformanceHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getPerformanceHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public PerformanceHeader Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((PerformanceHeader)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getDiskPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getDiskPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public DiskPerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((DiskPerformance[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getPortPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getPortPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public PortPerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((PortPerformance[])(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getStorageSystemPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getStorageSystemPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public StorageSystemPerformance Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((StorageSystemPerformance)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class getControllerModulePerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;

    internal getControllerModulePerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }

    /// <remarks/>
    public ControllerModulePerformance[] Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((ControllerModulePerformance[])(this.results[0]));
        }
    }
}

namespace CmdLetTest {
    [RunInstaller(true)]
    public class GetFTRPDiskPerformListSnapIn : PSSnapIn
    {
        public GetFTRPDiskPerformListSnapIn() { }
        public override string Name
        {
            get
            {
                return "Get-FTRPDiskPerformList";
            }
        }

        public override string Vendor
        {
            get
            {
                return "Pelvitia";
            }
        }

        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS FTRP Disk Performance";
            }
        }

    }
}
namespace GetFTRPDiskPerformList {

    [Cmdlet(VerbsCommon.Get, "FTRPDiskPerformList")]
    public class GetFTRPDiskPerformList : Cmdlet
    {
        static private void setSSLCertificate()
        {
            if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
                System.Net.ServicePointManager.ServerCertificateValidationCallback
                    += new System.Net.Security.RemoteCertificateValidationCallback(
                            customCertificateValidation);
        }

        public static bool customCertificateValidation(object sender
            , System.Security.Cryptography.X509Certificates.X509Certificate certificate
            , System.Security.Cryptography.X509Certificates.X509Chain chain
            , System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            // Only the local web service may use a certificate that does not validate
            System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord()
        {
            // Get environment path from registry
            Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey regKey = hklm.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string varPath = regKey.GetValue("varPathName").ToString();
            string logPath = varPath + @"\var\Log";

            // If the Log folder does not exist, create a new one
            if (!System.IO.Directory.Exists(logPath))
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            string fileName = @"\";
            fileName += DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // Get start time
            DateTime tiStart = System.DateTime.Now;

            System.IO.FileStream fs;
            System.IO.StreamWriter sw;

            setSSLCertificate();
            // Get web service port information from registry
            string portStr = regKey.GetValue("edasport1").ToString();
            regKey.Close();
            // Set access URL of web service
            StorageInformation storageInformationServ = new StorageInformation();
            storageInformationServ.Url = "https://127.0.0.1:" + portStr
                                + "/edms/services/StorageInformation?wsdl";
            try
            {
                // Get Storage System information list
                StorageSystemConfig[] storageSystemConfigs;
                storageSystemConfigs = storageInformationServ.getStorageSystemList(); 

                // Check storage system information list
                if (storageSystemConfigs == null)
                {
                    return;
                }

                // Set access URL of web service
                StoragePerformance storagePerformanceServ = new StoragePerformance();
                storagePerformanceServ.Url = "https://127.0.0.1:" + portStr
                                        + "/edms/services/StoragePerformance?wsdl";
                // Executing getRAIDGroupListInSubPoolForAll method for each storage system
                foreach (StorageSystemConfig storageSystemConfig in storageSystemConfigs)
                {
                    if (!storageSystemConfig.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    // Get RAID Group information list
                    RAIDGroupConfig[] raidGroups;
                    raidGroups = storageInformationServ.getRAIDGroupListInSubPoolForAll(storageSystemConfig.addess);
                    // Check RAID Group configutation information list
                    if (raidGroups == null)
                    {
                        continue;
                    }

                    // Get Disk configutation information list
                    DiskConfig[] diskConfigs;
                    diskConfigs = storageInformationServ.getDiskList(storageSystemConfig.addess);                      
                    // Check Disk configutation information list
                    if (diskConfigs == null)
                    {
                        continue;
                    }

                    // Get IO performance(PerformanceHeader part) from Disk
                    PerformanceHeader performanceHeader;
                    performanceHeader =
                        storagePerformanceServ.getPerformanceHeader(storageSystemConfig.addess);
                    if (performanceHeader == null)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            DiskPerformInfo disk = new DiskPerformInfo();
                            disk.DiskName = "[" + storageSystemConfig.name
                                    + "] Enclosure#" + diskConfig.enclosure
                                    + " Slot#" + diskConfig.slot;
                            disk.UsedRatio = "0.00";
                            WriteObject(disk);
                        }
                        continue;
                    }
                    // Get the Disk Performance Interval Time
                    Int64 intervalTime = performanceHeader.latestUpdateTime
                                    - performanceHeader.previousUpdateTime;

                    // Get IO performance(DiskPerformance part) from original Disk
                    DiskPerformance[] diskPerformances;
                    diskPerformances =
                        storagePerformanceServ.getDiskPerformance(
                                            storageSystemConfig.addess
                                            , performanceHeader.generationId);
                    if (diskPerformances == null)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            DiskPerformInfo disk = new DiskPerformInfo();
                            disk.DiskName = "[" + storageSystemConfig.name
                                    + "] Enclosure#" + diskConfig.enclosure
                                    + " Slot#" + diskConfig.slot;
                            disk.UsedRatio = "0.00";
                            WriteObject(disk);
                        }
                        continue;
                    }

                    foreach (RAIDGroupConfig raidGroup in raidGroups)
                    {
                        foreach (DiskConfig diskConfig in diskConfigs)
                        {
                            if (diskConfig.linkNumber == raidGroup.number)
                            {
                                foreach (DiskPerformance diskPerformance in diskPerformances)
                                {
                                    if (diskPerformance.number == diskConfig.number)
                                    {
                                        DiskPerformInfo disk = new DiskPerformInfo();
                                        disk.DiskName = "[" + storageSystemConfig.name
                                                + "] Enclosure#" + diskConfig.enclosure
                                                + " Slot#" + diskConfig.slot;
                                        if (intervalTime != 0)
                                        {
                                            disk.UsedRatio =
                                                       (((decimal.Parse(diskPerformance.busyTime)
                                                        / ((decimal)intervalTime * 1000 * 1000)
                                                                        * 100))).ToString("f2");
                                        }
                                        else// intervalTime = 0, error
                                        {
                                            disk.UsedRatio = "0.00";
                                        }
                                        WriteObject(disk);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (PipelineStoppedException e3)
            {
                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + e3.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + e3.Message);
                
                sw.Close();
                fs.Close();
                throw;
            }

            catch (Exception e)
            {
                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get FTRP Disk Performance");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + e.ToString());
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerExpcetion" + e.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Source" + e.Source);
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                DateTime tiEnd = System.DateTime.Now;
                TimeSpan ts = tiEnd - tiStart;
                int timeCost = (int)ts.TotalSeconds;

                fs = new System.IO.FileStream(logPath + fileName, System.IO.FileMode.Append);
                sw = new System.IO.StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}",
                    "[Information]", DateTime.Now.ToLocalTime().ToString(),
                    " The execution of FTRP Disk Performance costs",
                    timeCost.ToString()
                    + " sec");
                sw.Close();
                fs.Close();
            }
        }
    }
}
#pragma warning restore 1591
