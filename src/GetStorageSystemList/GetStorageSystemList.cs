/*
 * Reads the install path and service port from the local machine registry, makes sure a log folder
 * exists under that path, and allows loopback HTTPS certificates before calling the local storage
 * web services. It fetches the list of storage systems and, for each one, calls further services
 * for disks, performance header, controller modules and volumes. Each system is emitted to the
 * pipeline as one StorageInfo record. Failures are written to a daily log file and rethrown, and
 * the elapsed time is always logged in the finally block.
 */
using System;
using System.IO;
using System.Management.Automation;
using Microsoft.Win32;
using System.Net;
using RTMCore;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace GetStorageSystemList
{
    /// <summary>
    /// Get-StorageSystemList のコアアセンブリ
    /// </summary>
    [Cmdlet("Get", "StorageSystemList")]
    public class GetStorageSystemList : Cmdlet
    {
        /// <summary>
        /// A callback that other code has already set is left in place, and then
        /// customCertificateValidation is not installed.
        /// </summary>
        private static void setSSLCertificate()
        {
            // The handler is set process-wide when none is set, so it applies to every HTTPS
            // request made in this PowerShell session, not only to these service calls.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        }
        /// <summary>
        /// Accepts a certificate that passed all checks; otherwise it accepts only when the sender
        /// is an HttpWebRequest whose URI is a loopback address.
        /// </summary>
        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// パイプライン入力を処理
        /// </summary>
        protected override void ProcessRecord()
        {
            //時間を計る
            DateTime StartTime =  DateTime.Now;
            
            RegistryKey RegKey = Registry.LocalMachine;
            // The key is opened read-only (false) and is closed after the port value is read.
            RegistryKey CompleteKey = RegKey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion", false);
            String varPathname = CompleteKey.GetValue("varPathName").ToString();
            // For a varPathName of C:\X the log folder is C:\X\var\Log.
            String varPathLog = varPathname + @"\var\Log";
            String LogName;
            
            //Log DirectoriのCheck
            Boolean LogDirExists = Directory.Exists(varPathLog);
            
            if (!LogDirExists)
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(varPathLog);
            }
            // The leading backslash lets the name be appended directly to varPathLog; runs on the
            // same local date append to one file.
            LogName = "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            // This has to run before the first service call so that the loopback HTTPS requests
            // pass validation.
            setSSLCertificate();
            String portNumber = CompleteKey.GetValue("edasport1").ToString();
            CompleteKey.Close();
            StorageInformation storageInformation = new StorageInformation();
            storageInformation.Url = "https://127.0.0.1:" + portNumber + "/edms/services/StorageInformation?wsdl";
            try
            {
                StorageSystemConfig[] systemRecord = storageInformation.getStorageSystemList();

                // A null list ends the cmdlet with no output, but the finally block still logs the
                // elapsed time.
                if (systemRecord == null)
                {
                    return;
                }

                //公式マニュアルI-45
                foreach (StorageSystemConfig singleStorage in systemRecord)
                {
                    //CmdletOutput用宣言
                    StorageInfo StorageData = new StorageInfo();
                    StorageData.StorageName = singleStorage.name;
                    StorageData.IPAddress = singleStorage.addess;
                    StorageData.ProductID = singleStorage.productId;
                    StorageData.SerialNumber = singleStorage.serialNumber;
                    StorageData.BoxID = singleStorage.id;
                    StorageData.State = singleStorage.status;
                    StorageData.FirmwareVersion = singleStorage.firmwareVersion;
                    StorageData.ControlURL = singleStorage.controlURL;
                    StorageData.ManagementState = singleStorage.managementStatus;
                    //Diskの情報
                    DiskConfig[] diskRecord = storageInformation.getDiskList(singleStorage.addess);
                    // A null disk list is counted as zero disks rather than treated as an error.
                    if (diskRecord == null)
                    {
                        StorageData.Disks = 0;
                        StorageData.OperationDisks = 0;
                    }
                    else
                    {
                        StorageData.Disks = diskRecord.Length;
                        StorageData.OperationDisks = 0;
                        for (int i = 0; i < diskRecord.Length; i++)
                        {
                            // Disks counts every entry and OperationDisks only those whose
                            // motorStatus is 0; for five disks with two nonzero, the result is
                            // Disks 5 and OperationDisks 3.
                            if (diskRecord[i].motorStatus == 0)
                            {
                                StorageData.OperationDisks += 1;
                            }
                        }
                    }
                    //Perfomnance
                    StoragePerformance storagePerformance = new StoragePerformance();
                    // A new performance proxy is created for each storage system, pointing at the
                    // same local port.
                    storagePerformance.Url = "https://127.0.0.1:" + portNumber + "/edms/services/StoragePerformance?wsdl";
                    PerformanceHeader headerRecord = storagePerformance.getPerformanceHeader(singleStorage.addess);
                    if (headerRecord == null)
                    {
                        // With no header the counter holds the text "0.00"; otherwise it holds the
                        // string form of latestUpdateTime.
                        StorageData.PerformanceCounter = "0.00";
                    }
                    else
                    {
                        StorageData.PerformanceCounter = headerRecord.latestUpdateTime.ToString();
                    }
                    //Count the CMS
                    ControllerModuleConfig[] controlRecord = storageInformation.getControllerModuleList(singleStorage.addess);
                    if (controlRecord == null)
                    {
                        StorageData.CMS = 0;
                    }
                    else
                    {
                        // Only the count of controller modules is kept, not their details.
                        StorageData.CMS = controlRecord.Length;
                    }

                    //Count the LUNs
                    VolumeConfig[] lunRecord = storageInformation.getVolumeList(singleStorage.addess);
                    if (lunRecord == null)
                    {
                        StorageData.LUNS = 0;
                    }
                    else
                    {
                        // As with controllers, only the number of volumes is recorded.
                        StorageData.LUNS = lunRecord.Length;
                    }
                    // Each system is written as soon as it is built, so earlier records reach the
                    // pipeline even if a later service call throws.
                    WriteObject(StorageData);
                }
            }
            catch (PipelineStoppedException PData)
            {
                // This is thrown by WriteObject when a downstream command stops the pipeline; it
                // is logged and rethrown.
                FileStream Log = new FileStream(varPathLog+ LogName , FileMode.Append);
                StreamWriter LogWriter = new StreamWriter(Log);
                // The format gives left-aligned columns 15, 20 and 45 characters wide for level,
                // time and message.
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (PData.InnerException != null ? PData.InnerException.ToString() : String.Empty));
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + PData.Message);
                LogWriter.Close();
                Log.Close();
                throw;
            }
            catch (Exception Edata)
            {
                // Any other failure is logged and rethrown, so the caller sees the error.
                FileStream Log = new FileStream(varPathLog+ LogName , FileMode.Append);
                StreamWriter LogWriter = new StreamWriter(Log);
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get Storage Information");
                // Edata.ToString() includes the exception type, message and stack trace.
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + Edata.ToString());
                LogWriter.Close();
                Log.Close();
                throw;
            }
            finally
            {
                DateTime EndTime = DateTime.Now;
                TimeSpan spanTime = EndTime - StartTime;
                // The int cast truncates, so a 2.9 second run is logged as 2 sec.
                int usedTime = (int)spanTime.TotalSeconds;
                FileStream Log = new FileStream(varPathLog + LogName, FileMode.Append);
                StreamWriter LogWriter = new StreamWriter(Log);
                // The fourth column is right-aligned in 8 characters.
                LogWriter.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of Storage Information costs" , usedTime + " sec");
                LogWriter.Close();
                Log.Close();
            }
        }
    }
}
