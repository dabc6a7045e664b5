/*
 * A cmdlet that reads an install path and a port from the registry, queries a web service on the
 * local machine over HTTPS and writes one object per RAID-linked volume to the pipeline.
 * ProcessRecord first installs a process-wide certificate callback, then asks the service for
 * storage systems. For each system in OK state it fetches volume and RAID group lists, and for
 * each volume it resolves the volume's link numbers to RAID group names. Failures are appended to
 * a daily log file and rethrown, and every run logs its elapsed time. A snap-in class registers
 * the cmdlet with PowerShell.
 */
using System.Management.Automation;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System;
using System.Xml.XPath;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;

namespace GetRGLUNList
{
    [Cmdlet(VerbsCommon.Get, "RGLUNList")]
    public class GetRGLUNList : Cmdlet
    {
        /// <summary>
        /// Must run before the first service call, so that the callback is in place when the HTTPS
        /// connection is validated.
        /// </summary>
        private static void setSSLCertificate()
        {
            // This handler applies to every HTTPS request made in the process, not only to this
            // cmdlet's; it is set only when no callback is set.
            if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
                System.Net.ServicePointManager.ServerCertificateValidationCallback +=
                    new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
        }

        public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            // Only the local management service may use a self-signed certificate
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Declares no parameters, so each invocation emits the full list from a single call.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Taken before the registry reads, so the elapsed time logged in finally covers the
            // registry access as well as every service call.
            DateTime startTime = DateTime.Now;
            //Get EDA Script Path
            RegistryKey edasoft = Registry.LocalMachine;
            RegistryKey edas = edasoft.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            string varPath = edas.GetValue("varPathName").ToString();
            string varLog = varPath + "\\var\\Log";
            string FilePath;

            if (!Directory.Exists(varLog))
                Directory.CreateDirectory(varLog);

            // Starts with a backslash so that varLog + FilePath names a file inside var\Log. The
            // date is fixed here, so a run that crosses midnight keeps writing to the same file.
            FilePath = "\\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            setSSLCertificate();
            string edasport1;
            edasport1 = edas.GetValue("edasport1").ToString();
            // Closed only after the last GetValue, because both values come from this one key.
            edas.Close();
            StorageInformation storageInformation;
            storageInformation = new StorageInformation();
            //Setting URL
            storageInformation.Url = "https://127.0.0.1:" + edasport1 + "/edms/services/StorageInformation?wsdl";
            // Only the service calls and output are inside the try, so a registry or directory
            // failure above is not written to the log file.
            try
            {
                StorageSystemConfig[] storageSystemList = storageInformation.getStorageSystemList();
                // Returning from inside try still runs finally, so the timing line is logged even
                // when there are no systems.
                if (storageSystemList == null) return;

                foreach (StorageSystemConfig storageSystem in storageSystemList)
                {
                    //-------------------------------------------
                    //   Skip storage systems not in OK state to prevent NullReferenceException
                    //-------------------------------------------
                    if (!(storageSystem.managementStatus).Equals("OK"))
                        continue;
                    VolumeConfig[] volumeList = storageInformation.getVolumeList(storageSystem.addess);
                    // A system for which either list is null produces no objects at all.
                    if (volumeList == null) continue;

                    RAIDGroupConfig[] raidGroupList = storageInformation.getRAIDGroupList(storageSystem.addess);
                    if (raidGroupList == null) continue;

                    foreach (VolumeConfig volume in volumeList)
                    {
                        //-------------------------------------------
                        //   RG LUN
                        //-------------------------------------------
                        if (volume.linkType == "RAID")
                        {
                            RGLUN rgLun = new RGLUN();
                            rgLun.ObjectName = "[" + storageSystem.name + "] " + volume.name;
                            rgLun.Number = volume.number;
                            rgLun.State = volume.status;
                            rgLun.Type = volume.type;

                            // j is the next free slot in RGName, which has one slot per link
                            // number. Null links and unmatched numbers leave trailing slots null.
                            // For example, links {3, null} and group 3 named RG3 on system DX1
                            // give {"[DX1] RG3", null}.
                            int j = 0;
                            rgLun.RGName = new string[volume.linkNumbers.Length];
                            foreach (int? linkNumber in volume.linkNumbers)
                            {
                                // A null link number names no RAID group.
                                if (linkNumber == null)
                                    continue;
                                int rgNumber = linkNumber.Value;
                                foreach (RAIDGroupConfig raidGroup in raidGroupList)
                                {
                                    if (raidGroup.number == rgNumber)
                                        rgLun.RGName[j++] = "[" + storageSystem.name + "] " + raidGroup.name;
                                }
                            }
                            // A capacity of -1 is output as an empty string.
                            if (volume.totalCapacity == -1)
                            {
                                rgLun.TotalCap = "";
                            }
                            else
                            {
                                // The cast to decimal avoids integer division, and "f2" keeps two
                                // decimals. For example, 1536 gives "1.50" and 10240 gives
                                // "10.00".
                                rgLun.TotalCap = ((decimal)volume.totalCapacity / 1024).ToString("f2");
                            }
                            rgLun.ExtremeCache = volume.extremeCache;
                            rgLun.UID = volume.uid;
                            // These fields are always empty for the objects this cmdlet emits.
                            rgLun.UsedCap = "";
                            rgLun.UsedRate = "";

                            // Objects are written one at a time, so downstream commands receive
                            // them while the loop is still running.
                            WriteObject(rgLun);
                        }
                    }
                }
            }
            catch (PipelineStoppedException PipeLine)
            {
                // FileMode.Append creates the file if it is missing and otherwise adds to its end.
                FileStream myFs = new FileStream(varLog + FilePath, FileMode.Append);
                StreamWriter myWriter = new StreamWriter(myFs);
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerException" + PipeLine.InnerException);
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " message " + PipeLine.Message);
                myWriter.Close();
                myFs.Close();
                throw;
            }
            catch (Exception Ex)
            {
                FileStream myFs = new FileStream(varLog + FilePath, FileMode.Append);
                StreamWriter myWriter = new StreamWriter(myFs);
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Can't get RG LUN Information");
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + Ex.ToString());
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerExpcetion" + Ex.InnerException);
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Source" + Ex.Source);
                myWriter.Close();
                myFs.Close();
                throw;
            }
            finally
            {
                // Runs after success, after the early return and after either rethrow, so every
                // run appends one timing line. The seconds are truncated, so 2.9 s is logged as 2.
                DateTime endTime = DateTime.Now;
                var time = endTime - startTime;
                int exectime = (int)time.TotalSeconds;
                FileStream myFs = new FileStream(varLog + FilePath, FileMode.Append);
                StreamWriter myWriter = new StreamWriter(myFs);
                myWriter.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", System.DateTime.Now.ToLocalTime().ToString(),
                    " The execution of RG LUN Information costs", exectime + " sec");
                myWriter.Close();
                myFs.Close();
            }
        }
    }
}

namespace CmdLetTest
{
    /// <summary>
    /// RunInstaller(true) lets installutil register this snap-in. Name is the value passed to
    /// Add-PSSnapin to load the cmdlet.
    /// </summary>
    [RunInstaller(true)]
    public class GetRGLUNListSnapIn : PSSnapIn
    {
        public override string Name
        {
            get
            {
                return "Get-RGLUNList";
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
                return "Pelvitia ETERNUS RG LUN Information";
            }
        }
    }
}
