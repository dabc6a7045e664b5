using System;
using System.Linq;
using System.Management.Automation; 
using System.Management;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;

/// <summary>
/// Output record for one sub-pool. Capacity fields are preformatted strings so an unknown value can
/// be sent as an empty string.
/// </summary>
class FTSP
{
    public string ObjectName { get; set; }
    public int PoolNumber { get; set; }
    public int SubPoolNumber { get; set; }
    public string State { get; set; }
    public string TotalCap { get; set; }
    public string UsedCap { get; set; }
    public string UsedRate { get; set; }
    public string FTRPName { get; set; }
};

namespace GetFTSPList
{
    [Cmdlet(VerbsCommon.Get, "FTSPList")]
    public class GetFTSPList : Cmdlet
    {
        /// <summary>
        /// The handler is added only while no callback is set, so repeated calls do not stack
        /// handlers. If another callback is already present, this one is not added.
        /// </summary>
        private static void setSSLCertificate()
        {
			      // Accept the certificate of the local management service
			      if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
			          System.Net.ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        }
	      public static bool customCertificateValidation (object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
	      {
				    if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
				    {
				        return true;
				    }
				    HttpWebRequest request = sender as HttpWebRequest;
				    return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
	      }
        protected override void ProcessRecord()
        {
            DateTime start_time = DateTime.Now;
            
            // Read info from registry
            RegistryKey reg = Registry.LocalMachine;
            // A missing key or value throws here, before the try block, so such a failure never
            // reaches the log file.
            RegistryKey regKey = reg.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            String varPathName = regKey.GetValue("varPathName").ToString();

            // Determine log file directory 
            String logDir = varPathName + "\\var\\Log";
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            } 

            // Determine log file name 
            String FileName = @"\";
            String LogFileName;
            // One log file per calendar day, named yyyy-MM-dd.log. The leading backslash in
            // FileName joins it to logDir.
            FileName += DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            LogFileName = logDir + FileName;

            // Use https
            setSSLCertificate();

            // Determine port number
            String portNumber;
            // The port must be read before the key is closed on the next line.
            portNumber = regKey.GetValue("edasport1").ToString();
            regKey.Close();

            // Get information from wsdl
            StorageInformation storageInformation = new StorageInformation();
            // The loopback host is what lets the certificate callback accept the service's
            // certificate.
            storageInformation.Url = "https://127.0.0.1:" + portNumber + "/edms/services/StorageInformation?wsdl";
            try
            {
                // A null list ends this record with no output, but the finally block still logs
                // the elapsed time.
                StorageSystemConfig[] StorageSystems = storageInformation.getStorageSystemList();
                if(StorageSystems == null)
                {
                    return;
                }

                foreach (StorageSystemConfig StorageSystem in StorageSystems)
                {
                    if(!StorageSystem.managementStatus.Equals("OK"))
                    {
                        /* 管理ステータスが"OK"でないなら情報無しとして次の装置へ */
                        continue;
                    }

                    // Pools and sub-pools are both fetched by system address. If either list is
                    // null, the whole system is skipped.
                    FlexibleTierPoolConfig[] FTRPs = storageInformation.getFlexibleTierPoolList(StorageSystem.addess);
                    if(FTRPs == null)
                    {
                        continue;
                    }

                    FlexibleTierSubPoolConfig[] FTSPs = storageInformation.getFlexibleTierSubPoolList(StorageSystem.addess);
                    if (FTSPs == null)
                    {
                        continue;
                    }
                    
                    FTSP FTSPOut;
                    foreach (FlexibleTierSubPoolConfig ftsp in FTSPs)
                    {
                        FTSPOut = new FTSP();

                        FTSPOut.State = ftsp.status;
                        // A value of -1 in either capacity means unknown, and a zero total gives no
                        // rate, so all three output fields become empty strings.
                        if (ftsp.usedCapacity == -1 || ftsp.totalCapacity == -1 || ftsp.totalCapacity == 0)
                        {
                            FTSPOut.UsedCap = "";
                            FTSPOut.TotalCap = "";
                            FTSPOut.UsedRate = "";
                        }
                        else
                        {
                            // Casting to Decimal avoids integer division. For example, used 1536
                            // and total 4096 give UsedCap "1.50", TotalCap "4.00" and UsedRate
                            // "37.50".
                            FTSPOut.UsedCap = ((Decimal)ftsp.usedCapacity / 1024).ToString("f2");
                            FTSPOut.TotalCap = ((Decimal)ftsp.totalCapacity / 1024).ToString("f2");
                            FTSPOut.UsedRate = ((Decimal)ftsp.usedCapacity / ftsp.totalCapacity * 100).ToString("f2");
                        }

                        // Linear search for the pool whose number equals the sub-pool's
                        // linkNumber, stopping at the first match. With no match, ObjectName and
                        // FTRPName stay null and PoolNumber stays 0.
                        foreach (FlexibleTierPoolConfig ftrp in FTRPs)
                        {
                            if (ftrp.number == ftsp.linkNumber)
                            {
                                FTSPOut.ObjectName = "[" + StorageSystem.name + "] " + ftrp.name + " " + ftsp.name;
                                FTSPOut.FTRPName = "[" + StorageSystem.name + "] " + ftrp.name;
                                FTSPOut.PoolNumber = ftrp.number;
                                break;
                            }
                        }

                        FTSPOut.SubPoolNumber = ftsp.number;

                        // Each sub-pool is emitted as soon as it is built, so downstream commands
                        // receive results before the loops finish.
                        this.WriteObject(FTSPOut);
                     }
                }
            }
            catch (System.Management.Automation.PipelineStoppedException pse)
            {
                // Open log file
                FileStream LogFile = new FileStream(LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(LogFile);

                // Write info of PipelineStoppedException
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " InnerException" + pse.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " message " + pse.Message);

                // Close log file
                sw.Close();
                LogFile.Close();
                // Rethrowing keeps the original stack trace, and the pipeline stop still reaches
                // PowerShell after logging.
                throw;
            }
            catch (Exception ex)
            {
                // Open log file
                FileStream LogFile = new FileStream(LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(LogFile);

                // Write info of Exception
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " Can't get FTSP Information");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " Error Messagge:" + ex.ToString());
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " InnerExpcetion" + ex.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime(), " Source" + ex.Source);

                // Close log file
                sw.Close();
                LogFile.Close();
                // The error is rethrown after logging, so the caller still sees the failure.
                throw;
            }
            finally
            {
                DateTime end_time = DateTime.Now;
                TimeSpan diff_time = end_time - start_time;
                // The cast truncates to whole seconds, so a run of 2.9 s is logged as 2 sec.
                Int32 diff_sec = (Int32)diff_time.TotalSeconds;

                // Open log file
                FileStream LogFile = new FileStream(LogFileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(LogFile);

                // Write log of execution succeeded
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}",
                             "[Information]",
                             DateTime.Now.ToLocalTime(),
                             " The execution of FTSP Information costs",
                             diff_sec + " sec");

                // Close log file
                sw.Close();
                LogFile.Close();
            }
        }
    }
}
