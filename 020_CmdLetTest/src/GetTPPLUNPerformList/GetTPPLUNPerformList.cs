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
        private static void setSSLCertificate()
        {
            // Installed only when no callback is, since a chained check would override the
            // verdict of a callback already installed.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback = 
                    (RemoteCertificateValidationCallback)Delegate.
                    Combine(ServicePointManager.ServerCertificateValidationCallback, 
                    new RemoteCertificateValidationCallback(customCertificateValidation));
        }
        public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Any certificate that passes normal validation is accepted unchanged.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // A certificate with errors is accepted only when the request goes to a loopback
            // address, as the service URLs below do; a sender that is not an HttpWebRequest is
            // rejected.
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        /// <summary>
        /// Writes one all-zero record for every volume whose linkType is "TPP", so those volumes
        /// still show up when the array has no performance header or data.
        /// </summary>
        protected void IntialTPPLUNPerform(VolumeConfig[] volumes, StorageSystemConfig storage)
        {
            foreach (VolumeConfig volume in volumes)
            {
                if (volume.linkType == "TPP")
                {
                    VolumePerformInfo meraTPPLun = new VolumePerformInfo();
                    // Names follow the form "[storage] volume", the same as the measured records,
                    // so rows from either path look alike.
                    meraTPPLun.VolumeName = "[" + storage.name + "] " + volume.name;
                    meraTPPLun.ReadIOPS = "0.00";
                    meraTPPLun.WriteIOPS = "0.00";
                    meraTPPLun.TotalIOPS = "0.00";
                    meraTPPLun.OtherIOPS = "0.00";
                    meraTPPLun.ReadThroughput = "0.00";
                    meraTPPLun.WriteThroughput = "0.00";
                    meraTPPLun.TotalThroughput = "0.00";
                    meraTPPLun.ReadCacheHitResponseTime = "0.00";
                    meraTPPLun.WriteCacheHitResponseTime = "0.00";
                    meraTPPLun.ReadResponseTime = "0.00";
                    meraTPPLun.WriteResponseTime = "0.00";
                    meraTPPLun.TotalResponseTime = "0.00";
                    meraTPPLun.ReadCacheHitRatio = "0.00";
                    meraTPPLun.WriteCacheHitRatio = "0.00";
                    WriteObject(meraTPPLun);
                }
            }
        }

        protected override void ProcessRecord()
        {
            RegistryKey hklm = Registry.LocalMachine;
            // Throws if this key or the values read below are missing, and that happens before the
            // try block, so nothing is logged.
            RegistryKey hklmSoftware = hklm.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string varPathName = hklmSoftware.GetValue("varPathName").ToString();
            string logPath = varPathName + @"\var\Log";


            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            // One log file per local calendar day, and all runs on that day append to it; the name
            // starts with a separator because logPath has no trailing one.
            string fileName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            DateTime ExecStartTime = System.DateTime.Now;


            setSSLCertificate();

            String port = hklmSoftware.GetValue("edasport1").ToString();
            hklmSoftware.Close();
            
            StorageInformation siService = new StorageInformation();
            // The web service listens only on the local host, on the port stored in the registry.
            siService.Url = "https://127.0.0.1:" + port + "/edms/services/StorageInformation?wsdl";
            
            
            try
            {
                StorageSystemConfig[] storageSystems = null;

                storageSystems = siService.getStorageSystemList();

                // An empty result from the service ends the command with no output, but the
                // finally block still logs the run time.
                if (storageSystems == null)
                {
                    return;
                }

                StoragePerformance spService = new StoragePerformance();
                spService.Url = "https://127.0.0.1:" + port + "/edms/services/StoragePerformance?wsdl";
                foreach (StorageSystemConfig storageSystem in storageSystems)
                {
                    // Arrays whose status is anything but "OK" are skipped without any record; a
                    // null status throws here and sends control to the general error handler.
                    if (storageSystem.managementStatus.Equals("OK"))
                    {
                        VolumeConfig[] volumes = null;

                        volumes = siService.getVolumeList(storageSystem.addess);

                        if (volumes == null)
                        {
                            continue;
                        }

                        PerformanceHeader header = spService.getPerformanceHeader(storageSystem.addess);
                        if (header == null)
                        {
                            //初期化
                            IntialTPPLUNPerform(volumes, storageSystem);
                            continue;
                        }
                        else
                        {
                            // Counters are deltas between the two most recent samples. Dividing by
                            // this gap gives rates per time unit, in the same unit the header uses
                            // for its timestamps.
                            long SampleInterval = header.latestUpdateTime - header.previousUpdateTime;

                            VolumePerformance[] volumePerformances = spService.getVolumePerformance(storageSystem.addess, header.generationId);
                            if (volumePerformances == null)
                            {
                                IntialTPPLUNPerform(volumes,storageSystem);
                                continue;
                            }
                            else
                            {
                                foreach (VolumeConfig volume in volumes)
                                {
                                    if (volume.linkType == "TPP")
                                    {
                                        // A TPP volume with no matching performance entry produces
                                        // no record at all. Duplicate volume numbers produce one
                                        // record for each match.
                                        foreach (VolumePerformance volumePerformance in volumePerformances)
                                        {
                                            if (volumePerformance.volumeNo == volume.number)
                                            {
                                                VolumePerformInfo meraTPPLun = new VolumePerformInfo();
                                                meraTPPLun.VolumeName = "[" + storageSystem.name + "] " + volume.name;
                                                // When the two timestamps are equal there is no
                                                // interval to divide by, so the rates are reported
                                                // as zero.
                                                if (SampleInterval == 0)
                                                {
                                                    meraTPPLun.ReadIOPS = "0.00";
                                                    meraTPPLun.WriteIOPS = "0.00";
                                                    meraTPPLun.TotalIOPS = "0.00";
                                                    meraTPPLun.OtherIOPS = "0.00";
                                                    meraTPPLun.ReadThroughput = "0.00";
                                                    meraTPPLun.WriteThroughput = "0.00";
                                                    meraTPPLun.TotalThroughput = "0.00";
                                                }
                                                else
                                                {
                                                    meraTPPLun.ReadIOPS = ((Decimal)volumePerformance.readIoCount / (Decimal)SampleInterval).ToString("f2");
                                                    meraTPPLun.WriteIOPS = ((Decimal)volumePerformance.writeIoCount / (Decimal)SampleInterval).ToString("f2");
                                                    meraTPPLun.TotalIOPS = ((Decimal)volumePerformance.totalIoCount / (Decimal)SampleInterval).ToString("f2");
                                                    meraTPPLun.OtherIOPS = ((Decimal)volumePerformance.otherIo / (Decimal)SampleInterval).ToString("f2");
                                                    // Blocks are 512 bytes and the result is in MiB. For
                                                    // example, 20480 blocks over an interval of 10 gives
                                                    // 20480×512/1048576/10 = 1.00.
                                                    meraTPPLun.ReadThroughput = (((Decimal)volumePerformance.readBlockCount * new Decimal(512)) / new Decimal(1024 * 1024) / (Decimal)SampleInterval).ToString("f2");
                                                    meraTPPLun.WriteThroughput = (((Decimal)volumePerformance.writeBlockCount * new Decimal(512)) / new Decimal(1024 * 1024) / (Decimal)SampleInterval).ToString("f2");
                                                    meraTPPLun.TotalThroughput = (((Decimal)volumePerformance.totalBlockCount * new Decimal(512)) / new Decimal(1024 * 1024) / (Decimal)SampleInterval).ToString("f2");
                                                }
                                                // Response times are the accumulated time counter
                                                // divided by the number of operations, with a zero
                                                // count giving "0.00". For example, 500 over 50 hits
                                                // gives 10.00.
                                                meraTPPLun.ReadCacheHitResponseTime = volumePerformance.readHitCount == 0 ? "0.00" : ((Decimal)volumePerformance.readHitIoTimeCounter / (Decimal)volumePerformance.readHitCount).ToString("f2");
                                                meraTPPLun.WriteCacheHitResponseTime = volumePerformance.writeHitCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeHitIoTimeCounter / (Decimal)volumePerformance.writeHitCount).ToString("f2");
                                                meraTPPLun.ReadResponseTime = volumePerformance.readIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.readIoTimeCounter / (Decimal)volumePerformance.readIoCount).ToString("f2");
                                                meraTPPLun.WriteResponseTime = volumePerformance.writeIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeIoTimeCounter / (Decimal)volumePerformance.writeIoCount).ToString("f2");
                                                meraTPPLun.TotalResponseTime = volumePerformance.totalIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.totalIoTimeCounter / (Decimal)volumePerformance.totalIoCount).ToString("f2");
                                                // This is the percentage of reads that hit the
                                                // cache. For example, 30 hits out of 40 reads gives
                                                // 75.00.
                                                meraTPPLun.ReadCacheHitRatio = volumePerformance.readIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.readHitCount / (Decimal)volumePerformance.readIoCount * 100).ToString("f2");
                                                meraTPPLun.WriteCacheHitRatio = volumePerformance.writeIoCount == 0 ? "0.00" : ((Decimal)volumePerformance.writeHitCount / (Decimal)volumePerformance.writeIoCount * 100).ToString("f2");
                                                WriteObject(meraTPPLun);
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
                var dahetiLUNListLogFilePath = new FileStream((logPath + fileName), FileMode.Append);

                var DahetiLUNListLogFile = new StreamWriter(dahetiLUNListLogFilePath);

                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + pse.InnerException);
                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + pse.Message);
                DahetiLUNListLogFile.Close();
                dahetiLUNListLogFilePath.Close();
                throw;
            }
            catch (Exception ex)
            {
                var dahetiLUNListLogFilePath = new FileStream((logPath + fileName), FileMode.Append);

                var DahetiLUNListLogFile = new StreamWriter(dahetiLUNListLogFilePath);

                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get TPP LUN Performance");
                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Message" + ex.ToString());

                DahetiLUNListLogFile.Close();
                dahetiLUNListLogFilePath.Close();
                throw;
            }
            finally
            {
                // Runs on every path out of the try block, including the early return, so each run
                // gets one timing line. The elapsed time is cut down to whole seconds.
                System.DateTime ExecEndTime = System.DateTime.Now;
                System.TimeSpan ExecTimeSpan = ExecEndTime - ExecStartTime;
                int ExecTimeSecond = (int)ExecTimeSpan.TotalSeconds;

                var dahetiLUNListLogFilePath = new FileStream((logPath + fileName), FileMode.Append);

                var DahetiLUNListLogFile = new StreamWriter(dahetiLUNListLogFilePath);

                DahetiLUNListLogFile.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of TPP LUN Performacne costs", ExecTimeSecond + " sec");

                DahetiLUNListLogFile.Close();
                dahetiLUNListLogFilePath.Close();
            }
        }
    }
}
