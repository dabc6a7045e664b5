using System;
using System.Management.Automation;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;

namespace GetCmPerformList
{
[Cmdlet(VerbsCommon.Get, "CmPerformList")]
public class GetCmPerformList : Cmdlet
{
    private static void setSSLCertificate()
    {
        // The callback is process-wide; it is added only when none is set, so a callback already
        // set keeps its verdict and later ProcessRecord calls add no copies.
        if (ServicePointManager.ServerCertificateValidationCallback == null)
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(customCertificateValidation);
    }

    public static bool customCertificateValidation(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
    {
        if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
        {
            return true;
        }
        HttpWebRequest request = sender as HttpWebRequest;
        return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
    }

    /// <summary>
    /// Writes placeholder rows for a storage system whose performance data could not be read: one
    /// object per configured controller module, named like the real rows (storage "DX1", module 0
    /// gives "[DX1] CM#0"), with every metric "0.00". A null module list writes nothing.
    /// </summary>
    protected void InitialCMPerform(StorageInformation storageInformation, StorageSystemConfig storage)
    {
        ControllerModuleConfig[] controllerModules = storageInformation.getControllerModuleList(storage.addess);

        if (controllerModules != null)
        {
            foreach (ControllerModuleConfig controllerModule in controllerModules)
            {
                CmPerformanceInfo cp = new CmPerformanceInfo();
                cp.ObjectName = "[" + storage.name + "] CM#" + controllerModule.number;
                cp.StorageName = storage.name;
                cp.ReadIOPS = "0.00";
                cp.WriteIOPS = "0.00";
                cp.TotalIOPS = "0.00";
                cp.OtherIOPS = "0.00";
                cp.ReadThroughput = "0.00";
                cp.WriteThroughput = "0.00";
                cp.TotalThroughput = "0.00";
                cp.ReadCacheHitResponseTime = "0.00";
                cp.WriteCacheHitResponseTime = "0.00";
                cp.ReadResponseTime = "0.00";
                cp.WriteResponseTime = "0.00";
                cp.TotalResponseTime = "0.00";
                cp.ReadCacheHitRatio = "0.00";
                cp.WriteCacheHitRatio = "0.00";
                cp.CPUUsedRatio = "0.00";
                cp.CopyRemainCount = "0.00";
                base.WriteObject(cp);
            }
        }
    }

    protected override void ProcessRecord()
    {
        RegistryKey keyHKLM = Microsoft.Win32.Registry.LocalMachine;
        RegistryKey subKey = keyHKLM.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
        // These registry reads sit outside the try, so a missing key or value throws before any
        // error or timing line is logged.
        string varpath = subKey.GetValue("varPathName").ToString();
        string directory = varpath + @"\var\Log";
        string filename;
        FileStream fs;
        StreamWriter sw;
        if (!Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory);
        }
        // The name is fixed from the start date and begins with a backslash so it can be appended
        // to directory; a run that crosses midnight keeps writing to the earlier day's file.
        filename = @"\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".log";
        DateTime startTime = System.DateTime.Now;
        // Installed before the first HTTPS call so that the loopback rule in
        // customCertificateValidation applies to these requests.
        setSSLCertificate();
        string portTemp = subKey.GetValue("edasport1").ToString();
        subKey.Close();
        StorageInformation storageinformation = new StorageInformation();
        storageinformation.Url = @"https://127.0.0.1:" + portTemp + "/edms/services/StorageInformation?wsdl";
        try
        {
            StorageSystemConfig[] storages = storageinformation.getStorageSystemList();
            
            // A null list ends the run with no output, but the finally block still logs the
            // elapsed time.
            if (storages == null)
            {
                return;
            }

            //StoragePerformance
            StoragePerformance storageperformance = new StoragePerformance();
            storageperformance.Url = @"https://127.0.0.1:" + portTemp + "/edms/services/StoragePerformance?wsdl";


            foreach (StorageSystemConfig storage in storages)
            {
                // Systems that do not report "OK" produce no rows at all, not even zero rows.
                if (!storage.managementStatus.Equals("OK"))
                {
                    continue;
                }

                PerformanceHeader pinfoHeader = storageperformance.getPerformanceHeader(storage.addess);
                if (pinfoHeader == null)
                {
                    InitialCMPerform(storageinformation, storage);
                    continue;
                }

                // Interval between the two latest updates; the IOPS and throughput counts below
                // are divided by it.
                long generationTime = pinfoHeader.latestUpdateTime - pinfoHeader.previousUpdateTime;

                ControllerModulePerformance[] controllerModules = storageperformance.getControllerModulePerformance(storage.addess, pinfoHeader.generationId);

                if (controllerModules == null)
                {
                    InitialCMPerform(storageinformation, storage);
                    continue;
                }

                foreach(ControllerModulePerformance controllerModule in controllerModules){
                    CmPerformanceInfo cp = new CmPerformanceInfo();
                    cp.ObjectName = "[" + storage.name + "] CM#" + controllerModule.cmNo;
                    cp.StorageName = storage.name;

                    // A zero interval would make the decimal divisions throw
                    // DivideByZeroException, so the rate fields are set to zero instead.
                    if (generationTime == 0)
                    {
                        cp.ReadIOPS = "0.00";
                        cp.TotalIOPS = "0.00";
                        cp.WriteIOPS = "0.00";
                        cp.OtherIOPS = "0.00";
                        cp.ReadThroughput = "0.00";
                        cp.WriteThroughput = "0.00";
                        cp.TotalThroughput = "0.00";
                    }
                    else
                    {
                        // Example: readIoCount "600" over an interval of 60 gives "10.00";
                        // ToString("f2") rounds to two decimals.
                        cp.ReadIOPS = (decimal.Parse(controllerModule.readIoCount) / generationTime).ToString("f2");
                        cp.TotalIOPS = (decimal.Parse(controllerModule.totalIoCount) / generationTime).ToString("f2");
                        cp.WriteIOPS = (decimal.Parse(controllerModule.writeIoCount) / generationTime).ToString("f2");
                        cp.OtherIOPS = (decimal.Parse(controllerModule.otherIo) / generationTime).ToString("f2");
                        // Block counts are multiplied by 512 bytes and divided by 1024*1024 to get
                        // mebibytes, then divided by the interval: 20480 blocks is 10 MiB, which
                        // over an interval of 5 gives "2.00".
                        cp.ReadThroughput = (decimal.Parse(controllerModule.readBlockCount) * 512 / (1024 * 1024) / generationTime).ToString("f2");
                        cp.WriteThroughput = (decimal.Parse(controllerModule.writeBlockCount) * 512 / (1024 * 1024) / generationTime).ToString("f2");
                        cp.TotalThroughput = (decimal.Parse(controllerModule.totalBlockCount) * 512 / (1024 * 1024) / generationTime).ToString("f2");
                    }

                    // Computed outside the interval check, so it is filled even when
                    // generationTime is zero; "3145728" gives "3.00".
                    decimal d = decimal.Parse(controllerModule.copyRemainCount) / (1024 * 1024);
                    cp.CopyRemainCount = d.ToString("f2");

                    // Average time per operation is the time counter divided by the operation
                    // count, so 500 over 100 gives "5.00"; comparing the count with "0" keeps the
                    // division from throwing on a zero count.
                    cp.ReadCacheHitResponseTime = controllerModule.readHitCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.readHitIoTimeCounter) / decimal.Parse(controllerModule.readHitCount)).ToString("f2");
                    cp.WriteCacheHitResponseTime = controllerModule.writeHitCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.writeHitIoTimeCounter) / decimal.Parse(controllerModule.writeHitCount)).ToString("f2");
                    cp.ReadResponseTime = controllerModule.readIoCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.readIoTimeCounter) / decimal.Parse(controllerModule.readIoCount)).ToString("f2");
                    cp.WriteResponseTime = controllerModule.writeIoCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.writeIoTimeCounter) / decimal.Parse(controllerModule.writeIoCount)).ToString("f2");
                    cp.TotalResponseTime = controllerModule.totalIoCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.totalIoTimeCounter) / decimal.Parse(controllerModule.totalIoCount)).ToString("f2");

                    // Hit ratio is hits over all reads or writes as a percentage: 30 hits out of
                    // 120 reads gives "25.00".
                    cp.ReadCacheHitRatio = controllerModule.readIoCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.readHitCount) / decimal.Parse(controllerModule.readIoCount) * 100).ToString("f2");
                    cp.WriteCacheHitRatio = controllerModule.writeIoCount.Equals("0") ? "0.00" : (decimal.Parse(controllerModule.writeHitCount) / decimal.Parse(controllerModule.writeIoCount) * 100).ToString("f2");

                    if (controllerModule.totalCpuTime == 0)
                    {
                        cp.CPUUsedRatio = "0.00";
                    }
                    else
                    {
                        // Casting the difference to decimal makes the whole division decimal, so a
                        // total of 200 with 150 idle gives "25.00".
                        cp.CPUUsedRatio = ((decimal)(controllerModule.totalCpuTime - controllerModule.idleCpuTime) / controllerModule.totalCpuTime * 100).ToString("f2");
                    }
                    // WriteObject throws PipelineStoppedException when the caller stops the
                    // pipeline, which the first catch logs and rethrows.
                    base.WriteObject(cp);
                }
            }
        }
        catch (PipelineStoppedException pae)
        {
            // Each handler opens the day's log in append mode, creating it if absent, writes
            // left-aligned columns 15, 20 and 45 characters wide, and closes it; the bare throw
            // keeps the original stack trace.
            fs = new FileStream(directory + filename, FileMode.Append);
            sw = new StreamWriter(fs);
            sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]", System.DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
            sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]", System.DateTime.Now.ToLocalTime().ToString(), " InnerException" + pae.InnerException);
            sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]", System.DateTime.Now.ToLocalTime().ToString(), " message " + pae.Message);
            sw.Close();
            fs.Close();
            throw;
        }
        catch (Exception e)
        {
            // Any other failure, such as a service call or decimal.Parse error, is logged with its
            // full ToString text, which includes the stack trace.
            fs = new FileStream(directory + filename, FileMode.Append);
            sw = new StreamWriter(fs);
            sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Can't get CM Performance");
            sw.WriteLine("{0,-15}{1,-20}{2,-45}","[Error]", System.DateTime.Now.ToLocalTime().ToString(), " Error Message" + e.ToString());
            sw.Close();
            fs.Close(); 
            throw;
        }
        finally
        {
            // Runs after normal completion, the early return and either catch, so each run that
            // enters the try adds one timing line; the cast truncates, so 2.9 seconds is logged as
            // 2 sec.
            DateTime endTime = System.DateTime.Now;
            TimeSpan timeSpan = endTime - startTime;
            int costTime = (int)timeSpan.TotalSeconds;
            fs = new FileStream(directory + filename, FileMode.Append);
            sw = new StreamWriter(fs);
            sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}","[Information]", System.DateTime.Now.ToLocalTime().ToString(), " The execution of CM Performance costs", costTime + " sec");
            sw.Close();
            fs.Close(); 
        }
    }
}
}
