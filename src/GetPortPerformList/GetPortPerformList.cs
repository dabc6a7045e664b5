/*
 * Emits one PortPerform object per storage port to the PowerShell pipeline, computed from counters
 * fetched over HTTPS from a service on the local machine. ProcessRecord reads the install path and
 * service port from the registry, sets the certificate callback, then lists storage systems. For
 * each managed system it fetches a performance header, the port list and per-port counters, and
 * turns the counters into rates, averages and ratios. When a header or counter set is missing,
 * InitialPortPerform emits zero-valued rows instead. Errors and the run time are appended to a
 * daily log file.
 */
using System;
using System.Management.Automation;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
namespace GetPortPerformList
{
    /// <summary>
    /// Exposes the class to PowerShell as the Get-PortPerformList command.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "PortPerformList")]
    public class GetPortPerformList : Cmdlet

    {
        /// <summary>
        /// Sets the process-wide ServicePointManager callback when none is set, so it affects every
        /// HTTPS request in this process, not only the calls below.
        /// </summary>
        private static void setSSLCertificate()
        {
            // サーバ証明書検証処理設定
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback
        += new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
        }

        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }
            // The management service on the local machine uses its own certificate
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Writes one row per configured port with every metric at "0.00", so ports still appear in
        /// the output when no header or no counters are available. Object and CA names use the same
        /// format as the computed rows.
        /// </summary>
        protected void InitialPortPerform(PortConfig[] ports, StorageSystemConfig storage)
        {
            foreach (PortConfig port in ports)
            {
                PortPerform pp_ref = new PortPerform
              {
                  ObjectName = "[" + storage.name + "] CM#" + port.cmNumber + " CA#" + port.caNumber + " Port#" + port.portNumber,
                  CAName = "[" + storage.name + "] CM#" + port.cmNumber + " CA#" + port.caNumber,
                  ReadIOPS = "0.00",
                  WriteIOPS = "0.00",
                  TotalIOPS = "0.00",
                  OtherIOPS = "0.00",
                  ReadThroughput = "0.00",
                  WriteThroughput = "0.00",
                  TotalThroughput = "0.00",
                  ReadResponseTime = "0.00",
                  WriteResponseTime = "0.00",
                  TotalResponseTime = "0.00",
                  ReadCacheHitResponseTime = "0.00",
                  WriteCacheHitResponseTime = "0.00",
                  ReadCacheHitRatio = "0.00",
                  WriteCacheHitRatio = "0.00"
              };
                WriteObject(pp_ref);
            }

        }

        protected override void ProcessRecord()
        {
            RegistryKey rkLM = Registry.LocalMachine;
            // The install path and the service port are both read from this key, which is closed
            // after the port is read; any further registry reads must come before that Close.
            RegistryKey rkSubKeyAPI = rkLM.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            //Obtain the installation path from registry
            string path = rkSubKeyAPI.GetValue("varPathName").ToString();
            //Make the directory of log output
            string logPath = path + @"\var\Log";

            System.String monitor_filename;
            FileStream fs;
            StreamWriter sw;

            Boolean isExists_dir = System.IO.Directory.Exists(logPath);
            if (!isExists_dir)
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
            //Make a log file
            monitor_filename = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // Start of the timed span reported in the finally block.
            DateTime start = DateTime.Now;

            // Must run before the first HTTPS call below, or certificate errors on the local
            // service would fail the request.
            setSSLCertificate();
            //Call CWAPI

            //retrive EDMS port
            string EDMSport = rkSubKeyAPI.GetValue("edasport1").ToString();
            rkSubKeyAPI.Close();

            // si serves both the storage system list and each system's port list; sp serves
            // headers and counters.
            StorageInformation si = new StorageInformation();
            si.Url = "https://127.0.0.1:" + EDMSport + @"/edms/services/StorageInformation?wsdl";
            //The list of the ETERNUS
            StorageSystemConfig[] ssc_refs;

            try
            {
                ssc_refs = si.getStorageSystemList();

                // An early return still runs the finally block, so the timing line is logged even
                // when no systems are returned.
                if (ssc_refs == null)
                {
                    return;
                }
                StoragePerformance sp = new StoragePerformance();
                sp.Url = "https://127.0.0.1:" + EDMSport + @"/edms/services/StoragePerformance?wsdl";
                foreach (StorageSystemConfig ssc in ssc_refs)
                {
                    // Only systems whose status is exactly "OK" are processed; the rest produce no
                    // rows at all.
                    if (!ssc.managementStatus.Equals("OK"))
                    {
                        continue;
                    }
                    PerformanceHeader ph = sp.getPerformanceHeader(ssc.addess);

                    PortConfig[] ports = si.getPortList(ssc.addess);
                    // A system with no port list produces no rows, even zero rows, because
                    // InitialPortPerform needs the port list.
                    if (ports == null)
                        continue;
                    if (ph == null)
                    {
                        InitialPortPerform(ports,ssc);
                        continue;
                    }
                    // Length of the sampling interval; every rate below is per unit of these
                    // timestamps.
                    System.Int64 duration = ph.latestUpdateTime - ph.previousUpdateTime;

                    // The generationId ties the counters to the interval described by the header.
                    PortPerformance[] pp_refs = sp.getPortPerformance(ssc.addess, ph.generationId);

                    if (pp_refs == null)
                    {
                        InitialPortPerform(ports, ssc);
                        continue;
                    }
                    foreach (PortPerformance pp in pp_refs)
                    {
                        PortPerform pp_ref = new PortPerform();
                        pp_ref.ObjectName = "[" + ssc.name + "] CM#" + pp.cm + " CA#" + pp.ca + " Port#" + pp.port;
                        pp_ref.CAName = "[" + ssc.name + "] CM#" + pp.cm + " CA#" + pp.ca;
                        const int sectorSize = 512;
                        // Dividing a decimal by a zero duration would throw, so rates fall back to
                        // "0.00"; response times and hit ratios below do not use duration and are
                        // still computed.
                        if (duration == 0)
                        {
                            pp_ref.ReadIOPS = "0.00";
                            pp_ref.WriteIOPS = "0.00";
                            pp_ref.TotalIOPS = "0.00";
                            pp_ref.OtherIOPS = "0.00";
                            pp_ref.ReadThroughput = "0.00";
                            pp_ref.WriteThroughput = "0.00";
                            pp_ref.TotalThroughput = "0.00";
                        }
                        else
                        {
                            // Counts arrive as strings and are parsed, divided by the interval and
                            // formatted with two decimals, for example readIoCount "600" over
                            // duration 60 gives "10.00".
                            pp_ref.ReadIOPS = (Decimal.Parse(pp.readIoCount) / duration).ToString("f2");
                            pp_ref.WriteIOPS = (Decimal.Parse(pp.writeIoCount) / duration).ToString("f2");
                            pp_ref.TotalIOPS = (Decimal.Parse(pp.totalIoCount) / duration).ToString("f2");
                            pp_ref.OtherIOPS = (Decimal.Parse(pp.otherIo) / duration).ToString("f2");
                            // Block counts are 512-byte sectors converted to MiB per time unit;
                            // for example readBlockCount "2048" with duration 2 gives
                            // 2048*512/1048576 = 1, then 1/2 = "0.50".
                            pp_ref.ReadThroughput = (Decimal.Parse(pp.readBlockCount) * sectorSize / (1024 * 1024) / duration).ToString("f2");
                            pp_ref.WriteThroughput = (Decimal.Parse(pp.writeBlockCount) * sectorSize / (1024 * 1024) / duration).ToString("f2");
                            pp_ref.TotalThroughput = (Decimal.Parse(pp.totalBlockCount) * sectorSize / (1024 * 1024) / duration).ToString("f2");

                        }
                        // Average time per I/O is the time counter divided by the I/O count; the
                        // guard matches only the literal text "0".
                        pp_ref.ReadResponseTime = pp.readIoCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.readIoTimeCounter) / Decimal.Parse(pp.readIoCount)).ToString("f2");
                        pp_ref.WriteResponseTime = pp.writeIoCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.writeIoTimeCounter) / Decimal.Parse(pp.writeIoCount)).ToString("f2");
                        pp_ref.TotalResponseTime = pp.totalIoCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.totalIoTimeCounter) / Decimal.Parse(pp.totalIoCount)).ToString("f2");
                        pp_ref.ReadCacheHitResponseTime = pp.readHitCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.readHitIoTimeCounter) / Decimal.Parse(pp.readHitCount)).ToString("f2");
                        pp_ref.WriteCacheHitResponseTime = pp.writeHitCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.writeHitIoTimeCounter) / Decimal.Parse(pp.writeHitCount)).ToString("f2");
                        // Hit ratio as a percentage, for example readHitCount "30" and readIoCount
                        // "120" give 30/120*100 = "25.00".
                        pp_ref.ReadCacheHitRatio = pp.readIoCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.readHitCount) / Decimal.Parse(pp.readIoCount) * 100).ToString("f2");
                        pp_ref.WriteCacheHitRatio = pp.writeIoCount.Equals("0") ? "0.00" :
                      (Decimal.Parse(pp.writeHitCount) / Decimal.Parse(pp.writeIoCount) * 100).ToString("f2");

                        // Each row is written as soon as it is built rather than after all systems
                        // are processed.
                        WriteObject(pp_ref);
                    }

                }
            }
            catch (PipelineStoppedException e1)
            {
                // PipelineStoppedException is logged, then rethrown so that the pipeline stops.
                fs = new FileStream(logPath + monitor_filename, FileMode.Append);
                sw = new StreamWriter(fs);

                // Columns are left-aligned at widths 15, 20 and 45 so log lines line up.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (e1.InnerException == null ? "" : e1.InnerException.ToString()));
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + e1.Message);

                sw.Close();
                fs.Close();
                // A bare throw keeps the original stack trace.
                throw;
            }
            catch (Exception e2)
            {
                // Any other failure is logged, then rethrown. Rows already written stay in the
                // output, and the caller sees the error.
                fs = new FileStream(logPath + monitor_filename, FileMode.Append);
                sw = new StreamWriter(fs);

                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get Port Performance");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + e2.ToString());
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                // Runs after success, after the early return and after either catch block, so in
                // the error case the timing line follows the error lines.
                DateTime end = DateTime.Now;
                TimeSpan time = end - start;
                // The cast truncates, so 2.9 seconds is logged as 2.
                int second = (int)time.TotalSeconds;

                fs = new FileStream(logPath + monitor_filename, FileMode.Append);
                sw = new StreamWriter(fs);

                // The elapsed time goes in a right-aligned column eight characters wide.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of Port Performance costs", second + " sec");

                sw.Close();
                fs.Close();
            }

        }
    }
}
