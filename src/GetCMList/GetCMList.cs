/*
 * Lists the controller modules of each managed storage system as PowerShell objects. ProcessRecord
 * reads an install path and a port from a registry key, makes sure a log directory exists and
 * installs the certificate callback. It then asks a local web service for the storage systems, and
 * for each system whose status is OK, for its controller modules, writing one CM object per
 * module. Failures are logged to a daily file and rethrown, and the elapsed time is logged on
 * every run that reaches the try block.
 */
using System;
using System.Management.Automation;     // Windows PowerShell namespace
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.IO;
using System.Net;
 
namespace GetCMList   // namespace
{
    // The class derives from Cmdlet. 
    // Cmdlet attribute indicate Verb & Noun
    [Cmdlet(VerbsCommon.Get, "CMList")]
    // class definition
    public class GetCMList : Cmdlet
    {

        /// <summary>
        /// Added only when no callback is set: a combined callback returns only its last result,
        /// so appending would override the verdict of a callback already set.
        /// </summary>
        private static void setSSLCertificate()
        {
            // ServicePointManager's callback is process-wide, so whichever callback gets set here
            // governs every HTTPS request made through it in this PowerShell process.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback 
                    += new RemoteCertificateValidationCallback(customCertificateValidation);
        }

        // Accept valid certificates and the certificate of the local service
        public static bool customCertificateValidation(object sender,
           X509Certificate certificate, X509Chain chain,
          SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // For requests made through ServicePointManager the sender is the HttpWebRequest; any
            // other sender becomes null here and the certificate is rejected.
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri.IsLoopback;
        }

        // Record setting
        protected override void ProcessRecord()
        {
            DateTime start_time = DateTime.Now;
            
            RegistryKey rootkey = Registry.LocalMachine;
            // Both registry values below are read from this one key, which stays open until the
            // port has been read.
            RegistryKey regkey = rootkey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");

            string ErrorLogPath = regkey.GetValue("varPathName").ToString();
            string ErrorInfo = ErrorLogPath + "\\var\\Log";
            string LogFileName;

            // When there isn't log directory, make one
            if (!Directory.Exists(ErrorInfo))
            {
                Directory.CreateDirectory(ErrorInfo);
            }
 
            // One log file per day, named by the yyyy-MM-dd date and given a leading backslash so
            // it can be appended directly to ErrorInfo.
            LogFileName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            
            // This must run before the first service call, or the loopback certificate check would
            // not be in place.
            setSSLCertificate();

            // Get registry info

            String EdasPort1 = regkey.GetValue("edasport1").ToString();
            regkey.Close();
            StorageInformation storageInformation = new StorageInformation();
            // The port string from the registry is pasted in as is, so the service is always
            // reached on loopback.
            storageInformation.Url = "https://127.0.0.1:" + EdasPort1 + "/edms/services/StorageInformation?wsdl";

            try
            {
                StorageSystemConfig[] systems = storageInformation.getStorageSystemList(); 
                if (systems == null )
                {
                    // No systems means nothing is written, but the finally block still logs the
                    // timing.
                    return;
                }
                
                // check all system
                foreach (StorageSystemConfig ss in systems)
                {

                    // If managementStatus is error, can't get Connecting information
                    if (!ss.managementStatus.Equals("OK"))
                    {
                        // The comparison is case-sensitive, so only an exact "OK" lets a system
                        // through.
                        continue;
                    }
                    
                    // Get a configuration of CM
                    ControllerModuleConfig[] cms = storageInformation.getControllerModuleList(ss.addess);
                    
                    if (cms == null)
                    {
                        continue;
                    }
                    
                    // Get all CM Information
                    foreach (ControllerModuleConfig cm in cms)
                    {
                        CM cm_obj = new CM();
                        // For example, system name DX1 and module number 0 give "[DX1] CM#0".
                        cm_obj.ObjectName = "[" + ss.name + "] CM#" + cm.number;
                        cm_obj.State = cm.status;  
                        cm_obj.StorageName = ss.name;
                        WriteObject(cm_obj);
                    }
 
                }
 
            }
            // Exception 1 : Processing stops
            catch (PipelineStoppedException Exception1)
            {
                // FileMode.Append creates the file if it is missing; the directory already exists
                // from the check above.
                FileStream fs = new FileStream(ErrorInfo + LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
 
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (Exception1.InnerException == null ? "" : Exception1.InnerException.ToString()));
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + Exception1.Message);
                sw.Close();
                fs.Close();
                // A bare throw rethrows with the original stack trace, and the finally block still
                // appends its timing line afterwards.
                throw;
            }
            // Exception 2 : Log that CM information can't be got
            catch (Exception Exception2)
            {
                FileStream fs = new FileStream(ErrorInfo + LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get CM Information");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + Exception2.ToString());
                sw.Close();
                fs.Close();
                throw;
            }
            // Always : time stamp log
            finally
            {
                DateTime current_time = DateTime.Now;
                TimeSpan diff_time = current_time - start_time;
                // The cast truncates, so a run of 2.9 seconds is logged as "2 sec".
                int diff_time_sec = (int)diff_time.TotalSeconds;

                FileStream fs = new FileStream(ErrorInfo + LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // Time stamp of start - now
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of CM Information costs", diff_time_sec + " sec");
                sw.Close();
                fs.Close();

            }

        }

    }
 
}
