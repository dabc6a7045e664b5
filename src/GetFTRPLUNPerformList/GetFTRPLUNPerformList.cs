/*
 * Implements a PowerShell cmdlet that reports performance figures for FTRP-linked storage volumes,
 * read through two local web services. ProcessRecord reads the service port and log folder from
 * the registry and installs the certificate callback. It then lists the storage systems, and for
 * each one reporting OK it fetches a performance header, the volume list and per-volume counters.
 * The counters become rates per update interval, averages per I/O and hit ratios, formatted as
 * two-decimal strings and written to the pipeline. InitialFTRPLUNPerform writes all-zero rows when
 * the header or counters are missing, and errors and elapsed time go to a dated log file.
 */
using System;
using System.Management.Automation;
using Microsoft.Win32;
using System.IO;

namespace GetFTRPLUNPerformList
{
    /// <summary>
    /// Exposed to PowerShell as Get-FTRPLUNPerformList; it declares no parameters, so each
    /// processed record runs the whole query once.
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "FTRPLUNPerformList")]
    public class GetFTRPLUNPerformList : Cmdlet
    {
        private static void setSSLCertificate()
        {
            // Sets a process-wide static callback for the whole process, only when none is set, so
            // a callback already set keeps its verdict and later runs add no copies.
            if (System.Net.ServicePointManager.ServerCertificateValidationCallback == null)
                System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
        }

        /// <summary>
        /// Accepts any certificate with no policy errors; otherwise it accepts only when the sender
        /// is an HttpWebRequest whose URI is loopback, as the service URLs built in ProcessRecord
        /// are, and rejects every other sender.
        /// </summary>
        public static bool customCertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Writes one placeholder row per FTRP-linked volume with every metric set to "0.00", so a
        /// system with no header or counters still lists its volumes; other link types are skipped
        /// and an empty array writes nothing.
        /// </summary>
        protected void InitialFTRPLUNPerform(VolumeConfig[] volumes, StorageSystemConfig storage)
        {
            foreach (VolumeConfig volume in volumes)
            {
                if (volume.linkType == "FTRP")
                {
                    VolumePerformInfo vpi = new VolumePerformInfo();
                    // Uses the same name format as ProcessRecord, e.g. system "S1" and volume "V2"
                    // give "[S1] V2", so placeholder and measured rows match.
                    vpi.VolumeName = "[" + storage.name + "] " + volume.name;
                    vpi.ReadIOPS = "0.00";
                    vpi.WriteIOPS = "0.00";
                    vpi.TotalIOPS = "0.00";
                    vpi.OtherIOPS = "0.00";
                    vpi.ReadThroughput = "0.00";
                    vpi.WriteThroughput = "0.00";
                    vpi.TotalThroughput = "0.00";
                    vpi.ReadCacheHitResponseTime = "0.00";
                    vpi.WriteCacheHitResponseTime = "0.00";
                    vpi.ReadResponseTime = "0.00";
                    vpi.WriteResponseTime = "0.00";
                    vpi.TotalResponseTime = "0.00";
                    vpi.ReadCacheHitRatio = "0.00";
                    vpi.WriteCacheHitRatio = "0.00";
                    WriteObject(vpi);                    
                }
            }
        }

        /// <summary>
        /// The registry key must exist and hold varPathName and edasport1, since both values are
        /// read and converted with ToString before anything else runs.
        /// </summary>
        protected override void ProcessRecord()
        {
            RegistryKey hklm = Registry.LocalMachine;
            RegistryKey regkey = hklm.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            string varPath = regkey.GetValue("varPathName").ToString();
            // All log output goes under varPathName plus \var\Log, and the folder is created on
            // first use.
            string logPath = varPath + "\\var\\Log";

            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            // One log file per day, named yyyy-MM-dd.log; the leading backslash is needed because
            // logPath has none at its end.
            string logFile = "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            DateTime startTime = System.DateTime.Now;

            // The callback must be installed before the first HTTPS call below, since both
            // services are reached over loopback HTTPS.
            setSSLCertificate();
            string edasportstr = regkey.GetValue("edasport1").ToString();
            regkey.Close();
            StorageInformation siObject = new StorageInformation();
            siObject.Url = "https://127.0.0.1:" + edasportstr + "/edms/services/StorageInformation?wsdl";
            try
            {
                // A null list ends the run early; the finally block still logs the elapsed time.
                StorageSystemConfig[] systems = siObject.getStorageSystemList();
                if (systems == null)
                {
                    return;
                }
                foreach (StorageSystemConfig system in systems)
                {
                    // A system whose status is anything but OK is skipped and produces no output.
                    if (!system.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    StoragePerformance spObject = new StoragePerformance();
                    spObject.Url = "https://127.0.0.1:" + edasportstr + "/edms/services/StoragePerformance?wsdl";
                    // The header and the volume list are both fetched before the null checks,
                    // because a missing header still needs the volumes for placeholder rows.
                    PerformanceHeader ph = spObject.getPerformanceHeader(system.addess);
                    VolumeConfig[] volumes = siObject.getVolumeList(system.addess);
                    if (volumes == null)
                    {
                        continue;
                    }
                    if (ph == null)
                    {
                        InitialFTRPLUNPerform(volumes, system);  
                        continue;
                    }
                    // Length of the sampling interval in the header's own time units; the counters
                    // are divided by it to give rates.
                    long updateinterval = ph.latestUpdateTime - ph.previousUpdateTime;

                    VolumePerformance[] volumePerformances = spObject.getVolumePerformance(system.addess, ph.generationId);
                    if (volumePerformances == null)
                    {
                        InitialFTRPLUNPerform(volumes, system);   
                        continue;
                    }

                    // Pairs each FTRP volume with counters of the same volume number; a volume
                    // with no match writes nothing, and each matching counter entry writes its own
                    // row.
                    foreach (VolumeConfig volume in volumes)
                    {
                        if (volume.linkType == "FTRP")
                        {
                            foreach (VolumePerformance vp in volumePerformances)
                            {
                                if (vp.volumeNo == volume.number)
                                {
                                    VolumePerformInfo vpi = new VolumePerformInfo();
                                    vpi.VolumeName = "[" + system.name + "] " + volume.name;
                                    // A zero interval would divide by zero, so the rates fall back
                                    // to "0.00"; the response times and ratios below do not use
                                    // the interval and are still computed.
                                    if (updateinterval == 0)
                                    {
                                        vpi.ReadIOPS = "0.00";
                                        vpi.WriteIOPS = "0.00";
                                        vpi.TotalIOPS = "0.00";
                                        vpi.OtherIOPS = "0.00";
                                        vpi.ReadThroughput = "0.00";
                                        vpi.WriteThroughput = "0.00";
                                        vpi.TotalThroughput = "0.00";
                                    }
                                    else
                                    {
                                        // The decimal cast keeps the fraction: 150 reads over an
                                        // interval of 60 give 2.50 where integer division would
                                        // give 2; "f2" formats to two decimals in the current
                                        // culture.
                                        vpi.ReadIOPS = ((decimal)vp.readIoCount / updateinterval).ToString("f2");
                                        vpi.WriteIOPS = ((decimal)vp.writeIoCount / updateinterval).ToString("f2");
                                        vpi.TotalIOPS = ((decimal)vp.totalIoCount / updateinterval).ToString("f2");
                                        vpi.OtherIOPS = ((decimal)vp.otherIo / updateinterval).ToString("f2");
                                        // Blocks are counted as 512 bytes and converted to MiB:
                                        // 20480 blocks are 10485760 bytes, that is 10 MiB, and
                                        // over an interval of 10 this gives 1.00.
                                        vpi.ReadThroughput = ((decimal)vp.readBlockCount * 512 / 1048576 / updateinterval).ToString("f2");
                                        vpi.WriteThroughput = ((decimal)vp.writeBlockCount * 512 / 1048576 / updateinterval).ToString("f2");
                                        vpi.TotalThroughput = ((decimal)vp.totalBlockCount * 512 / 1048576 / updateinterval).ToString("f2");
                                    }
                                    // Average time per cache-hit I/O is the time counter over the
                                    // hit count, e.g. 300 over 100 gives 3.00; a zero count gives
                                    // "0.00" instead of dividing by zero.
                                    vpi.ReadCacheHitResponseTime = vp.readHitCount == 0 ? "0.00" : ((decimal)vp.readHitIoTimeCounter / vp.readHitCount).ToString("f2");
                                    vpi.WriteCacheHitResponseTime = vp.writeHitCount == 0 ? "0.00" : ((decimal)vp.writeHitIoTimeCounter / vp.writeHitCount).ToString("f2");
                                    vpi.ReadResponseTime = vp.readIoCount == 0 ? "0.00" : ((decimal)vp.readIoTimeCounter / vp.readIoCount).ToString("f2");
                                    vpi.WriteResponseTime = vp.writeIoCount == 0 ? "0.00" : ((decimal)vp.writeIoTimeCounter / vp.writeIoCount).ToString("f2");
                                    vpi.TotalResponseTime = vp.totalIoCount == 0 ? "0.00" : ((decimal)vp.totalIoTimeCounter / vp.totalIoCount).ToString("f2");
                                    // Percentage of reads that hit cache: 80 hits out of 100 reads
                                    // give 80.00, and zero reads give "0.00".
                                    vpi.ReadCacheHitRatio = vp.readIoCount == 0 ? "0.00" : ((decimal)vp.readHitCount / vp.readIoCount * 100).ToString("f2");
                                    vpi.WriteCacheHitRatio = vp.writeIoCount == 0 ? "0.00" : ((decimal)vp.writeHitCount / vp.writeIoCount * 100).ToString("f2");
                                    WriteObject(vpi);
                                }
                            }
                        }
                    }
                }
            }
            catch(PipelineStoppedException se)
            {
                // A stopped pipeline is logged separately from other failures; both are logged,
                // then rethrown to the caller.
                FileStream stream = new FileStream(logPath + logFile, FileMode.Append);
                // Appends to the day's log file, which FileMode.Append creates if absent,
                // recording the stop, its inner exception and its message.
                StreamWriter writer = new StreamWriter(stream);
                writer.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                writer.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (se.InnerException == null ? "" : se.InnerException.ToString()));
                writer.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + se.Message);
                writer.Close();
                stream.Close();
                // A bare throw keeps the original stack trace, so PowerShell still sees the stop
                // after it has been logged.
                throw;
            }
            catch (Exception se)
            {
                // Any other failure is logged with its full ToString text, stack trace included,
                // and then rethrown.
                FileStream stream = new FileStream(logPath + logFile, FileMode.Append);
                StreamWriter writer = new StreamWriter(stream);
                writer.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get FTRP LUN Performance");
                writer.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + se.ToString());
                writer.Close();
                stream.Close();
                throw;
            }
            finally
            {
                // Runs on every exit, including the early return and after a rethrow, so each run
                // logs its duration.
                DateTime EndTime = System.DateTime.Now;
                TimeSpan ExTime = EndTime - startTime;
                // The cast truncates to whole seconds, so 2.9 seconds is logged as 2 sec.
                int IntervalSec = (int)(ExTime.TotalSeconds);
                FileStream stream = new FileStream(logPath + logFile, FileMode.Append);
                StreamWriter writer = new StreamWriter(stream);
                // Columns are left-aligned and padded to 15, 20 and 45 characters, with the
                // duration right-aligned in 8.
                writer.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of FTRP LUN Performance costs", IntervalSec.ToString() + " sec");
                writer.Close();
                stream.Close();
            }
        }
    }
}
