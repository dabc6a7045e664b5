/*
 * Provides a PowerShell cmdlet that asks a local web service for storage systems and their thin
 * provisioning pools, then writes one TPP object per pool to the pipeline. ProcessRecord reads an
 * install path and a port from the registry and calls setSSLCertificate to register
 * customCertificateValidation. It then walks each system whose management status is OK and each
 * pool on that system. For each pool it turns the capacities into text and picks an alarm level.
 * Errors and the run time are appended to a daily log file under the install path.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Management.Automation;
using System.IO;
using Microsoft.Win32;

namespace GetTPPList
{
    /// <summary>
    /// Exposed to PowerShell as Get-TPPList. With no pipeline input, ProcessRecord runs once for
    /// each call.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "TPPList")]
    public class GetTppPoolList : Cmdlet
    {
        static void setSSLCertificate()
        {
            // Sets the handler as the process-wide callback when none is set, and it affects all
            // HTTPS requests in the process.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        }
        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord()
        {


            DateTime startTime = System.DateTime.Now;
            RegistryKey rMachine = Registry.LocalMachine;
            // If the key or a value is missing, the calls below throw before the try block, so
            // that failure never reaches the log file.
            RegistryKey rKey = rMachine.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            String varpath = rKey.GetValue("varPathName").ToString();
            String logDir = varpath+"\\var\\Log";
            FileStream fs;
            StreamWriter sw;
            String formatString;
            bool IsExists = System.IO.Directory.Exists(logDir);
            if (!IsExists)
                System.IO.Directory.CreateDirectory(logDir);
            // Gives one log file per day, named from today's date in yyyy-MM-dd form. The leading
            // backslash joins it to logDir.
            String fileName = @"\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            // This must run before the first service call so that the callback is in place for the
            // HTTPS connection.
            setSSLCertificate();
            String port = rKey.GetValue("edasport1").ToString();
            rKey.Close();
            StorageInformation storageInformation = new StorageInformation();
            // The endpoint is on the loopback address, using the port read from the registry.
            storageInformation.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";
            
            try
            {
                StorageSystemConfig[] storageSystemList = storageInformation.getStorageSystemList();
                // A null list ends the run with no output, but the finally block still logs the
                // elapsed time.
                if (storageSystemList == null)
                    return;
                foreach (StorageSystemConfig system in storageSystemList)
                {
                    // Only systems whose managementStatus is exactly "OK" are queried; other
                    // systems produce no objects.
                    if (!(system.managementStatus.Equals("OK")))
                        continue;
                    ThinProvisioningPoolConfig[] tppList = storageInformation.getThinProvisioningPoolList(system.addess);
                    if (tppList == null)
                        continue;
                    foreach (ThinProvisioningPoolConfig tppConfig in tppList)
                    {
                        TPP tpp = new TPP();
                        // For example, system "A" with pool "P0" gives "[A] P0".
                        tpp.ObjectName = "[" + system.name + "] " + tppConfig.name;
                        tpp.Number = tppConfig.number;
                        tpp.State = tppConfig.status;
                        tpp.Type = "Thin Provisioning Pool";

                        // -1 in either capacity means unknown, and a zero total gives no rate; the
                        // three text fields then stay empty.
                        if (tppConfig.usedCapacity == -1 || tppConfig.totalCapacity == -1 || tppConfig.totalCapacity == 0)
                        {
                            tpp.UsedCap = "";
                            tpp.TotalCap = "";
                            tpp.UsedRate = "";
                        }
                        else
                        {
                            // The cast to decimal keeps the division from being integer division.
                            // For example, used 512 and total 2048 give UsedRate "25.00", UsedCap
                            // "0.50" and TotalCap "2.00".
                            tpp.UsedRate = (((decimal)tppConfig.usedCapacity / tppConfig.totalCapacity) * 100).ToString("f2");
                            tpp.UsedCap = ((decimal)tppConfig.usedCapacity / 1024).ToString("f2");
                            tpp.TotalCap = ((decimal)tppConfig.totalCapacity / 1024).ToString("f2");
                        }

                        // With no rate the alarm state is "-".
                        if (tpp.UsedRate == "")
                        {
                            tpp.AlarmState = "-";
                        }
                        else if ((((decimal)tppConfig.usedCapacity / tppConfig.totalCapacity) * 100) >
                            tppConfig.warningThreadshould)
                        {
                            // The unrounded rate is tested against the warning threshold first,
                            // and both tests are strictly greater than. With a warning threshold
                            // of 80 and an attention threshold of 70, a rate of 85 gives Warning,
                            // 75 gives Caution, and exactly 70 gives Normal.
                            tpp.AlarmState = "Warning";
                        }
                        else if ((((decimal)tppConfig.usedCapacity / tppConfig.totalCapacity) * 100) >
                            tppConfig.attentionThreadshould)
                        {
                            tpp.AlarmState = "Caution";
                        }
                        else
                        {
                            tpp.AlarmState = "Normal";
                        }
                        tpp.StorageName = system.name;
                        // Each pool is written as soon as it is built, so later commands in the
                        // pipeline receive it before the loop ends.
                        WriteObject(tpp);
                    }
                }
            }
            catch (System.Management.Automation.PipelineStoppedException e1)
            {
                // Raised when the pipeline is stopped, for example by Select-Object -First
                // downstream. The details are logged and the exception is rethrown so PowerShell
                // can end the pipeline.
                fs = new FileStream(logDir + fileName, FileMode.Append);
                sw = new StreamWriter(fs);
                // Left-aligns the tag, time and message in columns of 15, 20 and 45 characters.
                formatString = "{0,-15}{1,-20}{2,-45}";
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerException" + e1.InnerException);
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " message " + e1.Message);
                sw.Close();
                fs.Close();
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as a web service error, is logged with its full text,
                // inner exception and source, then rethrown to the caller.
                fs = new FileStream(logDir + fileName, FileMode.Append);
                sw = new StreamWriter(fs);
                formatString = "{0,-15}{1,-20}{2,-45}";
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Can't get TPP Information");
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + e.ToString());
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerExpcetion" + e.InnerException);
                sw.WriteLine(formatString, "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Source" + e.Source);
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                // This block runs on every exit from the try, including the early return and
                // rethrown errors. Elapsed time is truncated to whole seconds, so 2.9 seconds logs
                // as 2 sec.
                DateTime nowTime = System.DateTime.Now;
                TimeSpan ts = nowTime - startTime;
                int sec = (int)ts.TotalSeconds;

                // Each catch block closes its own stream before this one reopens the same file in
                // append mode, so the two writers never hold the file open at the same time.
                fs = new FileStream(logDir + fileName, FileMode.Append);
                sw = new StreamWriter(fs);
                // Adds a right-aligned eight-character column for the seconds.
                formatString = "{0,-15}{1,-20}{2,-45}{3,8}";
                sw.WriteLine(formatString, "[Information]", System.DateTime.Now.ToLocalTime().ToString(),
                    " The execution of TPP Information costs", sec + " sec");
                sw.Close();
                fs.Close();
            }
        }
    }
}
