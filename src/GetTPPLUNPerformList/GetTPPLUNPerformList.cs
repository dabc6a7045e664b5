/*
 * Emits one VolumePerformInfo object for each volume whose linkType is "TPP", across the storage
 * systems a local StorageInformation web service reports with status "OK". ProcessRecord reads the
 * service port and log folder from the registry and installs a certificate callback. For each
 * system it fetches the volumes, a PerformanceHeader and the VolumePerformance counters for that
 * header's generation, then turns the counters into two-decimal strings. When the header or
 * counters are missing, InitialTPPLUNPerform writes all-zero rows instead. Errors are appended to
 * a daily log file and rethrown, and every run, failed or not, ends with an elapsed-time line in
 * that file.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Web.Services;
using System.Xml.Serialization;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.IO;
using Microsoft.Win32;

namespace GetTPPLUNPerformList
{
    [Cmdlet(VerbsCommon.Get, "TPPLUNPerformList")]
    public class GetTPPLUNPerformList : Cmdlet
    {
        /// <summary>
        /// Sets a process-wide ServicePointManager callback, so it affects every HTTPS request in
        /// the AppDomain; it must run before the first web service call.
        /// </summary>
        private static void setSSLCertificate()
        {
            // Installed only when no callback is, since a chained check would override the
            // verdict of a callback already installed.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback +=
                    new RemoteCertificateValidationCallback(customCertificateValidation);
        }
        public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Fallback used when a storage system has no header or no counters: every TPP volume still
        /// yields one row, with all fourteen metrics set to "0.00".
        /// </summary>
        protected void InitialTPPLUNPerform(VolumeConfig[] volumes, StorageSystemConfig storage)
        {
            foreach (VolumeConfig volume in volumes)
            {
                // Exact, case-sensitive comparison; volumes with any other linkType produce no
                // output here or in ProcessRecord.
                if (volume.linkType == "TPP")
                {
                    VolumePerformInfo tppLunPerformInfo = new VolumePerformInfo();
                    tppLunPerformInfo.VolumeName = "[" + storage.name + "] " + volume.name;
                    tppLunPerformInfo.ReadIOPS = "0.00";
                    tppLunPerformInfo.WriteIOPS = "0.00";
                    tppLunPerformInfo.TotalIOPS = "0.00";
                    tppLunPerformInfo.OtherIOPS = "0.00";
                    tppLunPerformInfo.ReadThroughput = "0.00";
                    tppLunPerformInfo.WriteThroughput = "0.00";
                    tppLunPerformInfo.TotalThroughput = "0.00";
                    tppLunPerformInfo.ReadCacheHitResponseTime = "0.00";
                    tppLunPerformInfo.WriteCacheHitResponseTime = "0.00";
                    tppLunPerformInfo.ReadResponseTime = "0.00";
                    tppLunPerformInfo.WriteResponseTime = "0.00";
                    tppLunPerformInfo.TotalResponseTime = "0.00";
                    tppLunPerformInfo.ReadCacheHitRatio = "0.00";
                    tppLunPerformInfo.WriteCacheHitRatio = "0.00";
                    WriteObject(tppLunPerformInfo);
                }
            }
        }

        /// <summary>
        /// Runs once per input record; the registry reads, log setup and callback installation are
        /// repeated on every call.
        /// </summary>
        protected override void ProcessRecord()
        {
            RegistryKey hklm = Registry.LocalMachine;
            // Both the log folder and the service port come from this key, so it is read before
            // the try and the catch and finally blocks can already use logPath.
            RegistryKey hklmSoftware = hklm.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string varPathName = hklmSoftware.GetValue("varPathName").ToString();
            string logPath = varPathName + @"\var\Log";


            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            // One log file per local calendar day, named with the yyyy-MM-dd pattern; the leading
            // backslash lets it be appended directly to logPath.
            string fileName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // Taken before any service call, so the logged duration covers every web request made
            // below.
            DateTime ExecStartTime = System.DateTime.Now;


            setSSLCertificate();

            // Last value read from the key, which is why the key is closed right after.
            String port = hklmSoftware.GetValue("edasport1").ToString();
            hklmSoftware.Close();
            
            StorageInformation siService = new StorageInformation();
            siService.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";
            
            
            try
            {
                StorageSystemConfig[] storageSystems = siService.getStorageSystemList();

                // No storage systems means no output; the finally block still writes the timing
                // line.
                if (storageSystems == null)
                {
                    return;
                }

                StoragePerformance spService = new StoragePerformance();
                spService.Url = "https://127.0.0.1:" + port + "/edms/services/StoragePerformance?wsdl";
                foreach (StorageSystemConfig storageSystem in storageSystems)
                {
                    // Systems with any other status are skipped without output or logging.
                    if (storageSystem.managementStatus.Equals("OK"))
                    {
                        VolumeConfig[] volumes = siService.getVolumeList(storageSystem.addess);

                        if (volumes == null)
                        {
                            continue;
                        }

                        // The header's generationId selects which counter set getVolumePerformance
                        // returns below.
                        PerformanceHeader header = spService.getPerformanceHeader(storageSystem.addess);
                        if (header == null)
                        {
                            //初期化
                            InitialTPPLUNPerform(volumes, storageSystem);
                            continue;
                        }
                        else
                        {
                            // Elapsed time between the two header updates, used as the divisor for
                            // all rate metrics; e.g. latestUpdateTime 1300 and previousUpdateTime
                            // 1000 give 300.
                            long SampleInterval = header.latestUpdateTime - header.previousUpdateTime;

                            VolumePerformance[] volumePerformances = spService.getVolumePerformance(storageSystem.addess, header.generationId);
                            if (volumePerformances == null)
                            {
                                InitialTPPLUNPerform(volumes,storageSystem);
                                continue;
                            }
                            else
                            {
                                // Each TPP volume is matched against every counter entry by volume
                                // number, so a TPP volume with no matching entry yields no row,
                                // and duplicate volumeNo entries yield one row each.
                                foreach (VolumeConfig volume in volumes)
                                {
                                    if (volume.linkType == "TPP")
                                    {
                                        foreach (VolumePerformance volumePerformance in volumePerformances)
                                        {
                                            if (volumePerformance.volumeNo == volume.number)
                                            {
                                                VolumePerformInfo tppLunPerformInfo = new VolumePerformInfo();
                                                tppLunPerformInfo.VolumeName = "[" + storageSystem.name + "] " + volume.name;
                                                // A zero interval would divide by zero, so only the
                                                // seven rate fields fall back to "0.00"; response
                                                // times and ratios are still computed from the
                                                // counters.
                                                if (SampleInterval == 0)
                                                {
                                                    tppLunPerformInfo.ReadIOPS = "0.00";
                                                    tppLunPerformInfo.WriteIOPS = "0.00";
                                                    tppLunPerformInfo.TotalIOPS = "0.00";
                                                    tppLunPerformInfo.OtherIOPS = "0.00";
                                                    tppLunPerformInfo.ReadThroughput = "0.00";
                                                    tppLunPerformInfo.WriteThroughput = "0.00";
                                                    tppLunPerformInfo.TotalThroughput = "0.00";
                                                }
                                                else
                                                {
                                                    // Decimal division keeps fractional results before
                                                    // "f2" rounds to two places; e.g. readIoCount 1500
                                                    // over an interval of 300 gives "5.00".
                                                    tppLunPerformInfo.ReadIOPS = ((Decimal)volumePerformance.readIoCount / SampleInterval).ToString("f2");
                                                    tppLunPerformInfo.WriteIOPS = ((Decimal)volumePerformance.writeIoCount / SampleInterval).ToString("f2");
                                                    tppLunPerformInfo.TotalIOPS = ((Decimal)volumePerformance.totalIoCount / SampleInterval).ToString("f2");
                                                    tppLunPerformInfo.OtherIOPS = ((Decimal)volumePerformance.otherIo / SampleInterval).ToString("f2");
                                                    // Blocks are taken as 512 bytes and divided by
                                                    // 1024*1024 to give MiB; e.g. readBlockCount 614400
                                                    // over an interval of 300 gives
                                                    // 614400*512/1048576/300 = "1.00".
                                                    tppLunPerformInfo.ReadThroughput = (((Decimal)volumePerformance.readBlockCount * 512) / (1024 * 1024) / SampleInterval).ToString("f2");
                                                    tppLunPerformInfo.WriteThroughput = (((Decimal)volumePerformance.writeBlockCount * 512) / (1024 * 1024) / SampleInterval).ToString("f2");
                                                    tppLunPerformInfo.TotalThroughput = (((Decimal)volumePerformance.totalBlockCount * 512) / (1024 * 1024) / SampleInterval).ToString("f2");
                                                }
                                                // Average time per operation is the time counter
                                                // divided by the matching count, with a zero count
                                                // reported as "0.00"; e.g. readHitIoTimeCounter 500
                                                // over readHitCount 250 gives "2.00".
                                                tppLunPerformInfo.ReadCacheHitResponseTime = volumePerformance.readHitCount == 0 ? "0.00" : ((Decimal)volumePerformance.readHitIoTimeCounter / volumePerformance.readHitCount).ToString("f2");
                                                tppLunPerformInfo.WriteCacheHitResponseTime = volumePerformance.writeHitCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeHitIoTimeCounter / volumePerformance.writeHitCount).ToString("f2");
                                                tppLunPerformInfo.ReadResponseTime = volumePerformance.readIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.readIoTimeCounter / volumePerformance.readIoCount).ToString("f2");
                                                tppLunPerformInfo.WriteResponseTime = volumePerformance.writeIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeIoTimeCounter / volumePerformance.writeIoCount).ToString("f2");
                                                tppLunPerformInfo.TotalResponseTime = volumePerformance.totalIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.totalIoTimeCounter / volumePerformance.totalIoCount).ToString("f2");
                                                // Hit ratio as a percentage of all reads; e.g.
                                                // readHitCount 30 and readIoCount 40 give 30/40*100
                                                // = "75.00".
                                                tppLunPerformInfo.ReadCacheHitRatio = volumePerformance.readIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.readHitCount / volumePerformance.readIoCount * 100).ToString("f2");
                                                tppLunPerformInfo.WriteCacheHitRatio = volumePerformance.writeIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeHitCount / volumePerformance.writeIoCount * 100).ToString("f2");
                                                WriteObject(tppLunPerformInfo);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (PipelineStoppedException pse)
            {
                // FileMode.Append creates the daily file if it does not exist, and entries are
                // added to the end of it.
                var logStream = new FileStream((logPath + fileName), FileMode.Append);

                var logWriter = new StreamWriter(logStream);

                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + pse.InnerException);
                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + pse.Message);
                logWriter.Close();
                logStream.Close();
                // Bare throw rethrows the same exception with its stack trace; the finally block
                // still adds the timing line after this entry.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including SOAP or network errors from the service calls, is
                // logged with its full ToString text and then rethrown to the caller.
                var logStream = new FileStream((logPath + fileName), FileMode.Append);

                var logWriter = new StreamWriter(logStream);

                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get TPP LUN Performance");
                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + ex.ToString());

                logWriter.Close();
                logStream.Close();
                throw;
            }
            finally
            {
                // Runs after a normal finish, the early return or either catch; the cast
                // truncates, so 2.9 seconds is logged as 2.
                System.DateTime ExecEndTime = System.DateTime.Now;
                System.TimeSpan ExecTimeSpan = ExecEndTime - ExecStartTime;
                int ExecTimeSecond = (int)ExecTimeSpan.TotalSeconds;

                var logStream = new FileStream((logPath + fileName), FileMode.Append);

                var logWriter = new StreamWriter(logStream);

                // Columns are left-aligned and padded to 15, 20 and 45 characters, and the seconds
                // value is right-aligned in 8, matching the layout of the error lines.
                logWriter.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of TPP LUN Performacne costs", ExecTimeSecond + " sec");

                logWriter.Close();
                logStream.Close();
            }
        }
    }
}
