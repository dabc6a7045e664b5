/*
 * A PowerShell cmdlet that reads an install folder and a port number from the local machine
 * registry, then calls a local HTTPS web service for the list of storage systems. For each system
 * whose management status is "OK" it fetches that system's ports and writes one Port object per
 * port to the pipeline. Failures are appended to a per-day log file under the install folder and
 * rethrown. Once the service call is reached, the finally block appends the elapsed seconds to the
 * same log, whether the run succeeds, returns early or fails.
 */
using System;
using System.Linq;
using System.Management.Automation;

using ZENVAFEN;
using Microsoft.Win32;
using System.IO;//File I/O

namespace GetPortList
{
    [Cmdlet(VerbsCommon.Get, "PortList")]
    public class GetPort : Cmdlet
    {
        /// <summary>
        /// Must run before the first HTTPS call in ProcessRecord; if another callback is already
        /// registered, this one is not added and that callback decides instead.
        /// </summary>
        private static void setSSLCertificate()
        {
            // Sets a process-wide callback, only when none is set, and it affects every HTTPS
            // request in the process.
            if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
                System.Net.ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        }

         public static bool customCertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            //only the local storage web server may use its own certificate
            System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }
        protected override void ProcessRecord()
        {
            // Start time for the elapsed seconds written in the finally block.
            DateTime sTime = DateTime.Now;
            //Get the path of startup folder
            RegistryKey regKey = Registry.LocalMachine;
            RegistryKey openKey = regKey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            // If the key or value is absent, this throws before the try block, so nothing is
            // logged.
            string varPath = openKey.GetValue("varPathName").ToString();
            String LogPath = varPath + @"\var\Log";
            if (!Directory.Exists(LogPath))
            {//lost log folder, then make one
                Directory.CreateDirectory(LogPath);
            }
            // Computed once with the "yyyy-MM-dd" format, so there is one log per day and a run
            // crossing midnight keeps writing to the file of the day it started.
            String fileName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";//using date as log name
            setSSLCertificate();
            string port = openKey.GetValue("edasport1").ToString();//storage web server port number
            openKey.Close();

            //Get server list from storage
            StorageInformation service = new StorageInformation();
            // The loopback host keeps this request within the certificate callback's accept rule.
            service.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";//export port

            try
            {
                //Get storage information from web server
                StorageSystemConfig[] configs = service.getStorageSystemList();
                // A null list ends the run with no output, and the finally block still logs the
                // time.
                if (configs == null)
                {
                    return;
                }

                foreach (StorageSystemConfig config in configs)
                {
                   
                   
                    //skip it unless it's established at now
                    if (!config.managementStatus.Equals("OK"))
                    {
                        continue;
                    }

                    // A null port list skips only this system, and the loop moves on to the next
                    // one.
                    PortConfig[] pconfigs = service.getPortList(config.addess);
                    if (pconfigs == null)
                    {
                        continue;
                    }

                    foreach (PortConfig pconfig in pconfigs)
                    {
                        // With name "A", CM 0, CA 1 and port 2, ObjectName is "[A] CM#0 CA#1
                        // Port#2" and CAName is "[A] CM#0 CA#1", so all ports on one adapter share
                        // a CAName.
                        Port port_info = new Port() { ObjectName= "[" + config.name + "] CM#" + pconfig.cmNumber + " CA#" + pconfig.caNumber + " Port#" + pconfig.portNumber , State = pconfig.status, Type= pconfig.type, Mode= pconfig.mode,CAName="[" + config.name + "] CM#" + pconfig.cmNumber + " CA#" + pconfig.caNumber};
                        
                        // Each object is emitted as soon as it is built, and this call can throw
                        // PipelineStoppedException when a downstream command stops the pipeline.
                        WriteObject(port_info);
                    }
                }
                
            }//try
            catch (PipelineStoppedException ex)
            {
                // Caught separately from general errors so that a stopped pipeline is logged, then
                // rethrown.
                FileStream fs = new FileStream(LogPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + ex.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message "+ ex.Message);
                sw.Close();
                fs.Close();
                throw;
            }//catch
            catch (Exception ex)
            {
                // Any other failure, including web service errors, is logged with the full
                // exception text.
                FileStream fs = new FileStream(LogPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get Port Information");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + ex.ToString());

                sw.Close();
                fs.Close();
                throw;
            }//catch
            finally
            {
                //get elapsed time
                DateTime eTime = DateTime.Now;
                TimeSpan conTime = (eTime - sTime);
                // The cast truncates, so a run of 2.9 seconds is logged as 2 sec.
                int elapsed = (int)conTime.TotalSeconds;
                //write time-count to the log
                FileStream fs = new FileStream(LogPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of Port Information costs", elapsed.ToString() + " sec");

                sw.Close();
                fs.Close();
            }//finally


        }//protected
    }
}
