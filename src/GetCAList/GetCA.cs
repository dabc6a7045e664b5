using System;
using System.IO;
using System.Management.Automation;
using Microsoft.Win32;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace GetCAList
{
    [Cmdlet(VerbsCommon.Get, "CAList")]

    public class GetCA : Cmdlet
    {
        /// <summary>
        /// Sets the process-wide ServicePointManager callback, so it governs every HTTPS request
        /// in this process, not just this service; a callback already set is left to decide alone.
        /// </summary>
        private static void setSSLCertificate()
        {
            if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
                System.Net.ServicePointManager.ServerCertificateValidationCallback +=
                    new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
        }
        public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord()
        {

            DateTime dtStart = System.DateTime.Now;
            RegistryKey regTop = Registry.LocalMachine;
            RegistryKey regKey = regTop.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string varPath = regKey.GetValue("varPathName").ToString();
            // The var\Log folder under varPathName is created if absent so that the appends below
            // can open files there.
            string edmsPath = varPath + @"\var\Log";
            bool exists = System.IO.Directory.Exists(edmsPath);
            if (!exists)
            {
                System.IO.Directory.CreateDirectory(edmsPath);
            }
            // The leading backslash lets the name be appended straight to edmsPath, and the date
            // in the name gives one log file per day.
            string filename = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            setSSLCertificate();

            string edasport1 = regKey.GetValue("edasport1").ToString();
            regKey.Close();

            StorageInformation stoInfo = new StorageInformation();

            stoInfo.Url = "https://127.0.0.1:" + edasport1 + "/edms/services/StorageInformation?wsdl";
            try
            {
                StorageSystemConfig[] Slist = stoInfo.getStorageSystemList();
                if (Slist == null)
                {
                    return;
                }

                foreach (StorageSystemConfig SConfig in Slist)
                {
                    // Systems whose managementStatus is anything but OK are skipped, as are those
                    // that return no adapter list.
                    if (!SConfig.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    ChannelAdapterConfig[] CAlist = stoInfo.getChannelAdapterList(SConfig.addess);
                    if (CAlist == null)
                    {
                        continue;
                    }
                    foreach (ChannelAdapterConfig CAConfig in CAlist)
                    {
                        CA ca;
                        ca = new CA();
                        // For a system named DX1 with CM 0 and CA 1, this yields "[DX1] CM#0
                        // CA#1", and CMName drops the CA part to give "[DX1] CM#0".
                        ca.ObjectName = "[" + SConfig.name + "]" + " CM#" + CAConfig.cmNumber + " CA#" + CAConfig.caNumber;
                        ca.State = CAConfig.status;
                        ca.Type = CAConfig.type;
                        ca.CMName = "[" + SConfig.name + "]" + " CM#" + CAConfig.cmNumber;
                        
                        WriteObject(ca);
                    }
                }
            }
            catch (PipelineStoppedException ex)
            {
                // Raised when the pipeline is stopped downstream. It is logged and rethrown so
                // PowerShell can end the command, and it must be caught before Exception because
                // it derives from it.
                FileStream fs = new FileStream(edmsPath + filename, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerException" + ex.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " message " + ex.Message);
                sw.Close();
                fs.Close();
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a failed web service call, is logged with its full
                // text and then rethrown.
                FileStream fs = new FileStream(edmsPath + filename, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Can't get CA Information");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + ex.ToString());
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                // Runs after a normal end, after the early return on a null system list, or after
                // a rethrow, so each query logs its duration.
                DateTime dtEnd = System.DateTime.Now;
                TimeSpan tsExec = dtEnd - dtStart;

                // The cast truncates, so 2.9 seconds is logged as "2 sec". The text is padded into
                // left-aligned columns of 15, 20 and 45, with the duration right-aligned in 8.
                int execTime = (int)tsExec.TotalSeconds;
                FileStream fs = new FileStream(edmsPath + filename, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", System.DateTime.Now.ToLocalTime().ToString(), " The execution of CA Information costs",
                    execTime + " sec");
                sw.Close();
                fs.Close();
            }
            }
        }


    
}
