/*
 * Queries a local web service for the performance counters of every storage system and writes one
 * record per system to the PowerShell pipeline, turning raw counters into per-interval rates,
 * averages and percentages formatted with two decimals. ProcessRecord reads an install path and a
 * port from the registry and registers a process-wide certificate callback. It then fetches the
 * storage list and, for each system, a performance header whose generationId keys the system-level
 * and controller-module queries. A system whose header or performance data is null still gets a
 * record, with all zeros. Errors are appended to a daily log file and rethrown, and the run time
 * is always logged; the snap-in class registers the cmdlet.
 */
using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Net;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace GetStorageSystemPerformList
{
    /// <summary>
    /// Each call emits StoragePerformanceInfo objects through WriteObject, one per storage system,
    /// and none when the service returns a null list.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "StoragePerformList")]
    public class GetStoragePerformList : Cmdlet
    {
        /// <summary>
        /// The handler is set only when no callback is registered: for a combined delegate, only
        /// the return value of the last one invoked decides the outcome.
        /// </summary>
        private static void setSSLCertificate() {
            // ServicePointManager settings are process-wide, so once set, this callback also
            // applies to every other HTTPS request made in the same process.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback +=
                    new RemoteCertificateValidationCallback(customCertificateValidation);
        }

        /// <summary>
        /// SSL certificate verify
        /// </summary>
        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            WebRequest request = sender as WebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Emits a record in which every metric is "0.00", so a system whose header or performance
        /// query returns null still shows up in the output under its name.
        /// </summary>
        protected void InitialStoragePerform(StorageSystemConfig storage)
        {
            StoragePerformanceInfo perfInfo = new StoragePerformanceInfo();
            perfInfo.StorageName = storage.name;

            perfInfo.ReadIOPS = "0.00";

            perfInfo.WriteIOPS = "0.00";

            perfInfo.TotalIOPS = "0.00";

            perfInfo.OtherIOPS = "0.00";

            perfInfo.ReadThroughput = "0.00";

            perfInfo.WriteThroughput = "0.00";

            perfInfo.TotalThroughput = "0.00";

            perfInfo.ReadCacheHitResponseTime = "0.00";

            perfInfo.WriteCacheHitResponseTime = "0.00";

            perfInfo.ReadResponseTime = "0.00";

            perfInfo.WriteResponseTime = "0.00";

            perfInfo.TotalResponseTime = "0.00";

            perfInfo.ReadCacheHitRatio = "0.00";

            perfInfo.WriteCacheHitRatio = "0.00";

            perfInfo.PowerConsumption = "0.00";

            perfInfo.Temperature = "0.00";

            perfInfo.CPUUsedRatio = "0.00";

            WriteObject(perfInfo);
        }

        // Cmdlet の主処理
        protected override void ProcessRecord()
        {
            // These registry reads come before the try block, so a failure here is not written to
            // the log by the handlers below.
            RegistryKey root = Registry.LocalMachine;
            RegistryKey regKey = root.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            string strVarPath = regKey.GetValue("varPathName").ToString();
            string LogPath = strVarPath + "\\var\\Log";
            if (!System.IO.Directory.Exists(LogPath))
            {
                System.IO.Directory.CreateDirectory(LogPath);
            }
            // One log file per day; every handler below appends to the same path under var\Log.
            string logFileName = "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            DateTime startTime = DateTime.Now;
            setSSLCertificate();
            // The port is read before regKey.Close, and both service URLs reuse it.
            string port = regKey.GetValue("edasport1").ToString();
            regKey.Close();
            StorageInformation storageInfo = new StorageInformation();
            storageInfo.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";
            try
            {
                // On a null list the method returns, but the finally block still logs the elapsed
                // time.
                StorageSystemConfig[] storageList = storageInfo.getStorageSystemList();
                if (storageList == null)
                {
                    return;
                }

                StoragePerformance storagePerform = new StoragePerformance();

                storagePerform.Url = "https://127.0.0.1:" + port + "/edms/services/StoragePerformance?wsdl";

                foreach (StorageSystemConfig storage in storageList)
                {
                    PerformanceHeader performanceHeader = storagePerform.getPerformanceHeader(storage.addess);

                    if (performanceHeader == null)
                    {
                        InitialStoragePerform(storage);
                        continue;
                    }

                    // The gap between the two update times is the divisor for every rate below.
                    // When it is zero, the rates are written as "0.00" rather than dividing.
                    long diffDate = performanceHeader.latestUpdateTime - performanceHeader.previousUpdateTime;

                    StorageSystemPerformance storagePerformResult = storagePerform.getStorageSystemPerformance(storage.addess, performanceHeader.generationId);

                    if (storagePerformResult == null)
                    {
                        InitialStoragePerform(storage);
                        continue;
                    }

                    StoragePerformanceInfo perfInfo = new StoragePerformanceInfo();

                    perfInfo.StorageName = storage.name;

                    if (diffDate == 0)
                    {
                        perfInfo.ReadIOPS = "0.00";

                        perfInfo.WriteIOPS = "0.00";

                        perfInfo.TotalIOPS = "0.00";

                        perfInfo.OtherIOPS = "0.00";

                        perfInfo.ReadThroughput = "0.00";

                        perfInfo.WriteThroughput = "0.00";

                        perfInfo.TotalThroughput = "0.00";
                    }
                    else
                    {
                        // Rate = counter / diffDate; e.g. readIoCount "1200" over diffDate 60
                        // gives "20.00".
                        perfInfo.ReadIOPS = (decimal.Parse(storagePerformResult.readIoCount) / diffDate).ToString("f2");

                        perfInfo.WriteIOPS = (decimal.Parse(storagePerformResult.writeIoCount) / diffDate).ToString("f2");

                        perfInfo.TotalIOPS = (decimal.Parse(storagePerformResult.totalIoCount) / diffDate).ToString("f2");

                        perfInfo.OtherIOPS = (decimal.Parse(storagePerformResult.otherIo) / diffDate).ToString("f2");

                        // Block count times 512, divided by 1048576 (2^20), then by diffDate; e.g.
                        // 245760 blocks gives 125829120 / 1048576 = 120, and 120 / 60 = "2.00".
                        perfInfo.ReadThroughput = (decimal.Parse(storagePerformResult.readBlockCount) * 512 / 1048576 / diffDate).ToString("f2");

                        perfInfo.WriteThroughput = (decimal.Parse(storagePerformResult.writeBlockCount) * 512 / 1048576 / diffDate).ToString("f2");

                        perfInfo.TotalThroughput = (decimal.Parse(storagePerformResult.totalBlockCount) * 512 / 1048576 / diffDate).ToString("f2");
                    }


                    // Average time = time counter / matching count. The guard compares strings and
                    // matches only the exact text "0", so this case is chosen only when the count
                    // is literally "0".
                    perfInfo.ReadCacheHitResponseTime = storagePerformResult.readHitCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.readHitIoTimeCounter) / decimal.Parse(storagePerformResult.readHitCount)).ToString("f2");

                    perfInfo.WriteCacheHitResponseTime = storagePerformResult.writeHitCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.writeHitIoTimeCounter) / decimal.Parse(storagePerformResult.writeHitCount)).ToString("f2");

                    perfInfo.ReadResponseTime = storagePerformResult.readIoCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.readIoTimeCounter) / decimal.Parse(storagePerformResult.readIoCount)).ToString("f2");

                    perfInfo.WriteResponseTime = storagePerformResult.writeIoCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.writeIoTimeCounter) / decimal.Parse(storagePerformResult.writeIoCount)).ToString("f2");

                    perfInfo.TotalResponseTime = storagePerformResult.totalIoCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.totalIoTimeCounter) / decimal.Parse(storagePerformResult.totalIoCount)).ToString("f2");

                    // Hit ratio as a percentage; e.g. readHitCount 300 of readIoCount 1200 gives
                    // 0.25 * 100 = "25.00".
                    perfInfo.ReadCacheHitRatio = storagePerformResult.readIoCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.readHitCount) / decimal.Parse(storagePerformResult.readIoCount) * 100).ToString("f2");

                    perfInfo.WriteCacheHitRatio = storagePerformResult.writeIoCount.Equals("0") ? "0.00" : (decimal.Parse(storagePerformResult.writeHitCount) / decimal.Parse(storagePerformResult.writeIoCount) * 100).ToString("f2");

                    // int.MinValue is treated as "no reading" and shown as "0.00"; any other int
                    // is formatted with two decimals, e.g. 35 becomes "35.00".
                    if (storage.powerConsumption == int.MinValue)
                    {
                        perfInfo.PowerConsumption = "0.00";
                    }
                    else
                    {
                        perfInfo.PowerConsumption = storage.powerConsumption.ToString("f2");
                    }

                    if (storage.temperature == int.MinValue)
                    {
                        perfInfo.Temperature = "0.00";
                    }
                    else
                    {
                        perfInfo.Temperature = storage.temperature.ToString("f2");
                    }

                    // Uses the same generationId as the system-level query, so both sets of
                    // figures come from the same header.
                    ControllerModulePerformance[] cmPerform = storagePerform.getControllerModulePerformance(storage.addess, performanceHeader.generationId);
                    if (cmPerform == null)
                    {
                        perfInfo.CPUUsedRatio = "0.00";
                    }
                    else
                    {
                        // Sums the CPU times of all controller modules before taking one ratio.
                        // E.g. totals 1000 and 1000 with idle 600 and 1000 give (2000 - 1600) /
                        // 2000 * 100 = "20.00". The decimal cast keeps the division from being
                        // done in integers.
                        long totalCPUTime = 0;
                        long idleCPUTime = 0;
                        foreach (ControllerModulePerformance cm in cmPerform)
                        {
                            totalCPUTime += cm.totalCpuTime;
                            idleCPUTime += cm.idleCpuTime;
                        }
                        // An empty module array leaves totalCPUTime at 0, which this check turns
                        // into "0.00".
                        perfInfo.CPUUsedRatio = totalCPUTime == 0 ? "0.00" : ((decimal)(totalCPUTime - idleCPUTime) / totalCPUTime * 100).ToString("f2");
                    }

                    WriteObject(perfInfo);
                }
            }
            catch (PipelineStoppedException se)
            {
                // This clause must come before the general Exception clause, which would otherwise
                // catch a stopped pipeline. It logs the event and rethrows, so PowerShell still
                // sees the stop.
                System.IO.FileStream fs = new System.IO.FileStream(LogPath + logFileName, System.IO.FileMode.Append);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " InnerException" + se.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " message " + se.Message);
                sw.Close();
                fs.Close();
                throw;
            }
            catch (Exception ex)
            {

                // FileMode.Append creates the file if it does not exist yet. The full exception
                // text is logged before the rethrow passes the error to the caller.
                System.IO.FileStream fs = new System.IO.FileStream(LogPath + logFileName, System.IO.FileMode.Append);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " Can't get Storage Performance");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " Error Message" + ex.ToString());
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " InnerExpcetion" + ex.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToString(), " Source" + ex.Source);
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                // Runs after success, the early return, and either rethrow, so every run leaves a
                // timing line. The int cast truncates to whole seconds, e.g. 4.9 s is logged as 4.
                DateTime endTime = DateTime.Now;
                TimeSpan timeSpan = (endTime - startTime);
                int interval = (int)timeSpan.TotalSeconds;
                System.IO.FileStream fs = new System.IO.FileStream(LogPath + logFileName, System.IO.FileMode.Append);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToString(), " The execution of Storage Performance costs", interval + " sec");
                sw.Close();
                fs.Close();
            }
        }
    }
}
namespace CmdLetTest
{
    /// <summary>
    /// RunInstaller(true) lets the installer tool register this snap-in, which must happen before
    /// the cmdlet can be loaded.
    /// </summary>
    [RunInstaller(true)]
    public class GetStoragePerformListSnapIn : PSSnapIn
    {
        public GetStoragePerformListSnapIn()
        {
        }

        /// <summary>
        /// This is the name used to add the snap-in to a session, and it differs from the cmdlet's
        /// Get/StoragePerformList verb-noun pair only by sharing its text.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Get-StoragePerformList";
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
                return "Pelvitia ETERNUS Storage System Performance";
            }
        }
    }
}
