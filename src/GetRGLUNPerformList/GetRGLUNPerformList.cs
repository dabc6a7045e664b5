/*
 * Implements a PowerShell cmdlet that reads an install path and a port from the local machine
 * registry, queries a local HTTPS web service for storage systems, and writes one performance
 * record to the pipeline for each RAID-linked volume. Each storage system whose management status
 * is "OK" has its RAID group list, volume list and performance header fetched, and rates are
 * derived by dividing counters by the seconds between the header's two update times. When the
 * header or the volume performance data is null, InitialRGLUNPerform writes zero-filled records
 * for the same volumes instead. Errors are appended to a daily log file and rethrown, and the
 * finally block appends how long the run took. A snap-in class registers the cmdlet under a fixed
 * name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace GetRGLUNPerformList
{
    /// <summary>
    /// Exposed to PowerShell as Get-RGLUNPerformList, and each call of ProcessRecord writes zero or
    /// more VolumePerformInfo objects to the output.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "RGLUNPerformList")]
    public class GetRGLUNPerformList : Cmdlet
    {
        
        /// <summary>
        /// Runs once for each pipeline input record, or once when the cmdlet gets no pipeline
        /// input.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Captured before any registry or service work so that the logged duration covers the
            // whole run.
            DateTime beforeDT = System.DateTime.Now;
            // Loading log configration
            RegistryKey regLocalKey = Registry.LocalMachine;
            // If this key or a value read from it is absent, the calls that follow throw before
            // the try block begins, so nothing is written to the log for that failure.
            RegistryKey regKey = regLocalKey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string strVarPathName = regKey.GetValue("varPathName").ToString();
            // Derived from the registry value, for example a varPathName of C:\X gives
            // C:\X\var\Log.
            string strLogPath = strVarPathName + @"\var\Log";

            // check log path
            if (!System.IO.Directory.Exists(strLogPath))
            {
                // CreateDirectory also creates any missing parent directories.
                System.IO.Directory.CreateDirectory(strLogPath);
            }
            // One log file per local calendar day, named with the yyyy-MM-dd pattern, and the
            // leading backslash joins it onto strLogPath.
            string strLogName = @"\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // set ssl certificate
            setSSLCertificate();

            // Get EDAS Port
            string edasPort = regKey.GetValue("edasport1").ToString();
            // The key stays open only until the port is read, and no registry reads follow.
            regKey.Close();

            // Create Web Service Objects StorageInformation
            StorageInformation siws = new StorageInformation();
            // The endpoint is always the loopback address on the configured port, and
            // customCertificateValidation relies on that to accept a certificate that has policy
            // errors.
            siws.Url = @"https://127.0.0.1:" + edasPort + @"/edms/services/StorageInformation?wsdl";

            try
            {
                // A null list ends the cmdlet with no output, but the finally block still logs the
                // duration.
                StorageSystemConfig[] sscs = siws.getStorageSystemList();
                if (sscs == null)
                {
                    return;
                }

                foreach (StorageSystemConfig ssc in sscs)
                {
                    // Only storage whose management status is OK
                    // can perform following steps
                    if (!ssc.managementStatus.Equals("OK"))
                    {
                        // Equals is case-sensitive, so any status other than exactly "OK" yields
                        // no records, and a null status throws, which the general catch logs and
                        // rethrows.
                        continue;
                    }

                    // Create Web Service Objects StoragePerformance
                    StoragePerformance spws = new StoragePerformance();
                    // A new performance proxy is made for each storage system, pointing at the
                    // same local port.
                    spws.Url = @"https://127.0.0.1:" + edasPort + @"/edms/services/StoragePerformance?wsdl";

                    // RG Config List
                    RAIDGroupConfig[] rgcs = siws.getRAIDGroupList(ssc.addess);
                    // A null RAID group list skips this storage system entirely, with not even
                    // zero-filled records written.
                    if (rgcs == null)
                    {
                        continue;
                    }

                    // Volume Config List
                    VolumeConfig[] vcs = siws.getVolumeList(ssc.addess);
                    // A null volume list also skips the system, because every record is keyed by a
                    // volume.
                    if (vcs == null)
                    {
                        continue;
                    }

                    // Get the RG & Volume's performance info
                    PerformanceHeader ph = spws.getPerformanceHeader(ssc.addess);
                    if (ph == null)
                    {
                        // With no header there is no sample to compute from, so every RAID-linked
                        // volume is still written with all metrics at "0.00".
                        InitialRGLUNPerform(vcs,ssc);
                        continue;
                    }

                    // get the elapsed time[sec]
                    long elapsedTime = ph.latestUpdateTime - ph.previousUpdateTime;

                    // VolumePerformance
                    VolumePerformance[] volumePerformance = spws.getVolumePerformance(ssc.addess,ph.generationId);
                    // The generation id taken from the header selects which sample set the volume
                    // counters come from.
                    if (volumePerformance == null)
                    {
                        InitialRGLUNPerform(vcs,ssc);
                        continue;
                    }

                    // Volume
                    foreach (VolumeConfig vc in vcs)
                    {
                        // Volumes whose linkType is anything other than "RAID" are skipped. The
                        // same filter is applied in InitialRGLUNPerform so both paths emit the same
                        // volumes.
                        if (vc.linkType != "RAID")
                        {
                            // Only RAID Group Volume will be showed
                            continue;
                        }

                        // Volume Performance info
                        foreach (VolumePerformance vp in volumePerformance)
                        {
                            // Matching is by volume number, and each matching entry produces a
                            // record, so two performance entries with the same volumeNo produce
                            // two records for one volume.
                            if (vc.number != vp.volumeNo)
                            {
                                continue;
                            }

                            // A fresh object is made for each match, so no values carry over
                            // between records.
                            VolumePerformInfo volPerformInfo = new VolumePerformInfo();

                            // Volume Name
                            volPerformInfo.VolumeName = "[" + ssc.name + "] " + vc.name;

                            // IOPS[I/O/sec], Throughput[MB/s]
                            if (elapsedTime == 0)
                            {
                                // A zero elapsed time would divide by zero, so only the rate
                                // fields fall back to "0.00". The response times and hit ratios
                                // below do not depend on time and are still computed.
                                volPerformInfo.ReadIOPS = "0.00";
                                volPerformInfo.WriteIOPS = "0.00";
                                volPerformInfo.TotalIOPS = "0.00";
                                volPerformInfo.OtherIOPS = "0.00";
                                volPerformInfo.ReadThroughput = "0.00";
                                volPerformInfo.WriteThroughput = "0.00";
                                volPerformInfo.TotalThroughput = "0.00";
                            }
                            else
                            {
                                // The decimal cast keeps the fraction, and f2 rounds to two places
                                // using the current culture's decimal separator, so 1500 reads
                                // over 60 seconds gives "25.00".
                                volPerformInfo.ReadIOPS = ((decimal)vp.readIoCount / elapsedTime).ToString("f2");
                                volPerformInfo.WriteIOPS = ((decimal)vp.writeIoCount / elapsedTime).ToString("f2");
                                volPerformInfo.TotalIOPS = ((decimal)vp.totalIoCount / elapsedTime).ToString("f2");
                                volPerformInfo.OtherIOPS = ((decimal)vp.otherIo / elapsedTime).ToString("f2");

                                // Throughput = block count * 1block(512byte) / (1024 * 1024) / elapsed time
                                volPerformInfo.ReadThroughput = ((decimal)vp.readBlockCount * 512 / (1024 * 1024) / elapsedTime).ToString("f2");
                                // For example, 2048000 blocks times 512 is 1048576000 bytes, which
                                // is 1000 MB, and over 100 seconds that gives "10.00".
                                volPerformInfo.WriteThroughput = ((decimal)vp.writeBlockCount * 512 / (1024 * 1024) / elapsedTime).ToString("f2");
                                volPerformInfo.TotalThroughput = ((decimal)vp.totalBlockCount * 512 / (1024 * 1024) / elapsedTime).ToString("f2");
                            }

                            // Response Time[ms] = IoTime / IoCount
                            volPerformInfo.ReadCacheHitResponseTime = vp.readHitCount == 0 ? "0.00"
                                : ((decimal)vp.readHitIoTimeCounter / vp.readHitCount).ToString("f2");
                            // Each response time is guarded by its own count, so 900 time units
                            // over 300 write hits gives "3.00", and zero hits gives "0.00".
                            volPerformInfo.WriteCacheHitResponseTime = vp.writeHitCount == 0 ? "0.00"
                                : ((decimal)vp.writeHitIoTimeCounter / vp.writeHitCount).ToString("f2");
                            volPerformInfo.ReadResponseTime = vp.readIoCount == 0 ? "0.00"
                                : ((decimal)vp.readIoTimeCounter / vp.readIoCount).ToString("f2");
                            volPerformInfo.WriteResponseTime = vp.writeIoCount == 0 ? "0.00"
                                : ((decimal)vp.writeIoTimeCounter / vp.writeIoCount).ToString("f2");
                            volPerformInfo.TotalResponseTime = vp.totalIoCount == 0 ? "0.00"
                                : ((decimal)vp.totalIoTimeCounter / vp.totalIoCount).ToString("f2");
                                
                            // Hit[%] = hit count / IO count * 100
                            volPerformInfo.ReadCacheHitRatio = vp.readIoCount == 0 ? "0.00"
                                : ((decimal)vp.readHitCount / vp.readIoCount * 100).ToString("f2");
                            // The ratio divides hits by all I/O in that direction, so 45 write
                            // hits out of 60 writes gives "75.00".
                            volPerformInfo.WriteCacheHitRatio = vp.writeIoCount == 0 ? "0.00"
                                : ((decimal)vp.writeHitCount / vp.writeIoCount * 100).ToString("f2");

                            // Write at output stream
                            WriteObject(volPerformInfo);
                        }
                    }
                }
            }
            catch (PipelineStoppedException pse)
            {
                // PipelineStoppedException is caught before the general handler so its inner
                // exception and message are logged separately. In both cases the error is written
                // to the daily log file and then rethrown.
                FileStream fs = new FileStream(strLogPath + strLogName, FileMode.Append);
                // FileMode.Append creates the file if it does not exist and positions writes at
                // its end.
                StreamWriter sw = new StreamWriter(fs);
                // Pads the tag to 15 characters, the timestamp to 20 and the message to 45 so that
                // log columns line up.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]",System.DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]",System.DateTime.Now.ToLocalTime().ToString(), " InnerException" + pse.InnerException);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]",System.DateTime.Now.ToLocalTime().ToString(), " message " + pse.Message);
                sw.Close();
                fs.Close();
                // The bare throw rethrows the same exception with its stack, so PowerShell still
                // sees the pipeline stop.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as a service fault or a null field, is logged with its
                // full ToString text and then rethrown.
                FileStream fs = new FileStream(strLogPath + strLogName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Can't get RG LUN Performance");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Error Message" + e.ToString());
                sw.Close();
                fs.Close();
                throw;
            }
            finally
            {
                DateTime afterDT = System.DateTime.Now;
                TimeSpan ts = afterDT.Subtract(beforeDT);
                // The cast truncates to whole seconds, so a run of 0.9 seconds is logged as "0
                // sec".
                int esTime = (int)ts.TotalSeconds;

                // Runs after normal completion, after the early return and after either catch
                // block.
                FileStream fs = new FileStream(strLogPath + strLogName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // Right-aligns the "N sec" text in eight characters after the padded message.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", System.DateTime.Now.ToLocalTime().ToString(), " The execution of RG LUN Performance costs",
                    esTime + " sec");
                sw.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// The callback is installed only when none is registered, so a callback that is already
        /// set in the process is left unchanged. ServicePointManager applies the setting to the
        /// whole process.
        /// </summary>
        private static void setSSLCertificate()
        {
            // Address IDN issue , →パッチをappしないと動かない(4x→4.5, 3x→3.5)
            // bypass SLL authentication for the local management service
            // Do not have to process design when SSL certificate is official authentified
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(customCertificateValidation);
        }
        public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // accept an unverified certificate only from the local service
            HttpWebRequest request = sender as HttpWebRequest;
            // A sender that is not an HttpWebRequest, or a request with no URI, yields false.
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }
        /// <summary>
        /// Writes the same volumes with the same naming as the measured path in ProcessRecord, but
        /// with every metric set to "0.00", for use when no performance sample is available.
        /// </summary>
        protected void InitialRGLUNPerform(VolumeConfig[] volumes,StorageSystemConfig storage)
        {
            foreach (VolumeConfig vc in volumes)
            {
                // The comparison is case-sensitive, and a null linkType is also skipped.
                if (vc.linkType != "RAID")
                {
                    // Only RAID Group Volume will be showed
                    continue;
                }
                else
                {
                    VolumePerformInfo volPerformInfo = new VolumePerformInfo();

                    // Volume Name
                    volPerformInfo.VolumeName = "[" + storage.name + "] " + vc.name;

                    // IOPS[I/O/sec], Throughput[MB/s]
                    volPerformInfo.ReadIOPS = "0.00";
                    volPerformInfo.WriteIOPS = "0.00";
                    volPerformInfo.TotalIOPS = "0.00";
                    volPerformInfo.OtherIOPS = "0.00";
                    volPerformInfo.ReadThroughput = "0.00";
                    volPerformInfo.WriteThroughput = "0.00";
                    volPerformInfo.TotalThroughput = "0.00";

                    // Response Time[ms] = IoTime / IoCount
                    volPerformInfo.ReadCacheHitResponseTime = "0.00";
                    volPerformInfo.WriteCacheHitResponseTime = "0.00";
                    volPerformInfo.ReadResponseTime = "0.00";
                    volPerformInfo.WriteResponseTime = "0.00";
                    volPerformInfo.TotalResponseTime = "0.00";

                    // Hit[%] = hit count / IO count * 100
                    volPerformInfo.ReadCacheHitRatio = "0.00";
                    volPerformInfo.WriteCacheHitRatio = "0.00";

                    // Write at output stream
                    WriteObject(volPerformInfo);
                }
            }
        }
    }
}

namespace CmdLetTest
{
    /// <summary>
    /// RunInstaller lets installer tools find and register this snap-in.
    /// </summary>
    [RunInstaller(true)]
    public class GetRGLUNPerformListSnapIn : PSSnapIn
    {
        public GetRGLUNPerformListSnapIn()
        {
        }
        /// <summary>
        /// The name that Add-PSSnapin uses to load the snap-in.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Get-RGLUNPerformList";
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
                return "Pelvitia ETERNUS Raid Group LUN Performance";
            }
        }
    }
}
