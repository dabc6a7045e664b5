/*
 * Implements the Get-FTRPList cmdlet, which emits one FTRP object for each flexible tier pool on
 * every storage system whose management status is "OK". It reads a base path and a port from the
 * registry, then queries a StorageInformation service on the loopback address. For each pool it
 * turns raw capacities into formatted strings, a usage rate and an alarm state. Errors go to a
 * daily log file and are rethrown, and every run appends its elapsed time to the same log.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.IO;

//Eternus API参照追加
using System.Web;
using System.Net.Security;
using System.Net;
using System.Security.Cryptography.X509Certificates;


namespace GetFTRPList
{
    [Cmdlet(VerbsCommon.Get, "FTRPList")]
    public class GetFTRPList : Cmdlet
    {
        /// <summary>
        /// Sets the process-wide callback when none is set, so it affects every HTTPS request made
        /// through ServicePointManager in this process, not only this cmdlet's.
        /// </summary>
        private static void setSSLCertificate()
        {
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        }
        
        public static bool customCertificateValidation(object sender, X509Certificate certificate,X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        
        protected override void ProcessRecord()
        {
            System.DateTime Time_of_Start = System.DateTime.Now;
            
            Microsoft.Win32.RegistryKey rootKey =
                Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey key =
            rootKey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            // The log directory is built from this value as varPathName\var\Log and is created if
            // absent.
            string varPath = key.GetValue("varPathName").ToString();
            string logDirPath = varPath + "\\var\\Log";
            string logFilePath;
            if (!System.IO.Directory.Exists(logDirPath))
            {
                System.IO.Directory.CreateDirectory(logDirPath);
            }
            
            // The leading backslash joins onto logDirPath, giving one file per day named
            // logDirPath\yyyy-MM-dd.log.
            logFilePath = @"\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            setSSLCertificate();
            //EDMS接続ポート番号取得
            string port = key.GetValue("edasport1").ToString();
            // The key is closed only after both the path and the port have been read from it.
            key.Close();
            StorageInformation storageInformation = new StorageInformation();
            // The port comes from the registry, so the endpoint is always on this machine.
            storageInformation.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";

            try
            {
                StorageSystemConfig[] storageSystem_Config_List = storageInformation.getStorageSystemList();
                // A null list ends the run without output, but the finally block still logs the
                // elapsed time.
                if (storageSystem_Config_List == null)
                {
                    return;
                }

                foreach(StorageSystemConfig s in storageSystem_Config_List)
                {
                    if(!s.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    //臨時保存FTRP取得
                    FlexibleTierPoolConfig[] ftrp_Config_List = storageInformation.getFlexibleTierPoolList(s.addess);
                // A null pool list skips only this storage system.
                if (ftrp_Config_List == null)
                {
                    continue;
                }

                    foreach (FlexibleTierPoolConfig ftrpInfo in ftrp_Config_List)
                    {
                        FTRP ftrp = new FTRP();
                        // For example, system "DX1" with pool "FTRP0" gives "[DX1] FTRP0".
                        ftrp.ObjectName = "[" + s.name + "] " + ftrpInfo.name;
                        ftrp.Number = ftrpInfo.number;
                        ftrp.State = ftrpInfo.status;
                        ftrp.Type = "Flexible Tier Pool";

                        // A capacity of -1 marks an unknown value, and a zero total gives no rate;
                        // those pools get blank figures and the alarm state "-".
                        if (ftrpInfo.usedCapacity == -1 || ftrpInfo.totalCapacity == -1 || ftrpInfo.totalCapacity == 0)
                        {
                            ftrp.TotalCap = "";
                            ftrp.UsedCap = "";
                            ftrp.UsedRate = "";
                            ftrp.AlarmState = "-";
                        }
                        else
                        {
                            // Divides by 1024 with two decimals, so a totalCapacity of 2048
                            // becomes "2.00".
                            ftrp.TotalCap = ((Decimal)ftrpInfo.totalCapacity / 1024).ToString("f2");
                            ftrp.UsedCap = ((Decimal)ftrpInfo.usedCapacity / 1024).ToString("f2");
                            // With used 512 and total 2048, the rate is 512 / 2048 * 100 = 25,
                            // shown as "25.00".
                            ftrp.UsedRate = ((Decimal)ftrpInfo.usedCapacity / ftrpInfo.totalCapacity * 100).ToString("f2");

                            // Compares the unrounded rate and checks warning before attention, so
                            // a rate above both thresholds gives "Warning". With warning 80 and
                            // attention 75, a rate of exactly 80 is not above 80 and gives
                            // "Caution".
                            if (((Decimal)ftrpInfo.usedCapacity / ftrpInfo.totalCapacity * 100) > ftrpInfo.warningThreadshould)
                            {
                                ftrp.AlarmState = "Warning";
                            }
                            else if (((Decimal)ftrpInfo.usedCapacity / ftrpInfo.totalCapacity * 100) > ftrpInfo.attentionThreadshould)
                            {
                                ftrp.AlarmState = "Caution";
                            }
                            else
                            {
                                ftrp.AlarmState = "Normal";
                            }
                        }
                        ftrp.StorageName = s.name;
                        //情報取得
                        WriteObject(ftrp);
                    }
                }
            }
            catch (PipelineStoppedException pe)
            {
                // FileMode.Append creates the daily file if it does not exist yet.
                FileStream fs = new FileStream(logDirPath + logFilePath, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // The columns are left-aligned with widths 15, 20 and 45.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " InnerException" + (pe.InnerException != null ? pe.InnerException.ToString() : ""));
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " message "+ pe.Message  );
                
                // Closing the writer flushes its buffered lines before the stream is closed.
                sw.Close();
                fs.Close();
                // The bare throw keeps the original stack trace. This catch must come before the
                // general Exception catch, because PipelineStoppedException derives from
                // Exception.
                throw;
            }
            catch (Exception e)
            {
                FileStream fs = new FileStream(logDirPath + logFilePath, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " Can't get FTRP Information" );
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " Error Messagge:" + e.ToString());
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " InnerExpcetion" + (e.InnerException != null ? e.InnerException.ToString() : ""));
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", (System.DateTime.Now).ToLocalTime().ToString(), " Source" + e.Source);
                sw.Close();
                fs.Close();
                // Rethrowing lets PowerShell report the failure after it has been logged.
                throw;
            }
            finally
            {
                // Runs after success, after the early return and after a rethrow, so every run
                // logs its duration.
                System.DateTime Time_of_End = System.DateTime.Now;
                System.TimeSpan ts = Time_of_End - Time_of_Start;
                // The cast truncates, so 2.9 seconds is logged as 2.
                int execTime = (int)ts.TotalSeconds;

                FileStream fs = new FileStream(logDirPath + logFilePath, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", (System.DateTime.Now).ToLocalTime().ToString(), " The execution of FTRP Information costs", execTime + " sec");

                sw.Close();
                fs.Close();
            }
        }
    }
}
