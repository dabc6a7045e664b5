/*
 * Implements a cmdlet that reads a log root and a port from the registry, then walks each storage
 * system reported by a web service on the local machine, emitting one TPPLUN object for each
 * volume whose link type is TPP. setSSLCertificate installs a process-wide certificate callback
 * before the service is called, and customCertificateValidation then judges each HTTPS handshake.
 * ProcessRecord does all the work in one pass: failures are appended to a dated log file and
 * rethrown, and once the service calls have begun, the finally block appends the elapsed time to
 * the same file whether they succeed or fail.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using System.Web;
using Microsoft.Win32;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
 

namespace GetTPPLUNList
{
    /// <summary>
    /// No parameters are declared, so with no pipeline input ProcessRecord runs once per
    /// invocation.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,"TPPLUNList")]
    public class GetTPPLUNList: Cmdlet
    {
        private static void setSSLCertificate()
        {
            // The handler is added to the process-wide ServicePointManager only when no callback
            // is set, so repeated calls stack no duplicates.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(customCertificateValidation);            
        }
        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            // 僅信任本機 WebService 之憑證
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord()
        {
            // Taken first, so the logged elapsed time also covers the registry reads and the log
            // directory setup.
            DateTime scriptStartTime = DateTime.Now; // 起始時間
            RegistryKey HKLM = Registry.LocalMachine;
            // Both the log root and the service port come from this key, which stays open until
            // the port is read and is then closed.
            RegistryKey reg = HKLM.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string ECMvarPath = reg.GetValue("varPathName").ToString();
            String logPath = ECMvarPath + @"\var\Log"; // Log 目錄
            String logName;
            FileStream mylog;
            StreamWriter myswlog;
            string edasport1;
            StorageInformation SI;
            StorageSystemConfig[] storagelist;
            VolumeConfig[] volumelist;
            ThinProvisioningPoolConfig[] tpplist;
            TPPLUN tppLUNInfo;
            int index,linknumber;
            
            if (!Directory.Exists(logPath))  //如果logPath路徑不存在時建立
            {
                Directory.CreateDirectory(logPath);
            }
            // The leading backslash joins the name to logPath, and every run on the same day
            // appends to the same file.
            logName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // WebService 所用之SSL 安全驗證
    
            setSSLCertificate();

            // 配合使用之Port號碼
            edasport1 = reg.GetValue("edasport1").ToString();
            reg.Close();

            // Storage 資訊
            SI = new StorageInformation();
            
            // The service is reached over HTTPS on the loopback address at the port read from the
            // registry, so the callback set above applies to these calls.
            SI.Url = "https://127.0.0.1:" + edasport1 + "/edms/services/StorageInformation?wsdl";


            try
            {
                // A null list ends the record with no output, and the finally block still logs the
                // elapsed time.
                storagelist = SI.getStorageSystemList(); // 取得storage 清單
                if (storagelist == null)
                    return;
                foreach (StorageSystemConfig storage_i in storagelist) // 依序取得
                {
                    if (!storage_i.managementStatus.Equals("OK"))
                        continue;
                    // A null volume or pool list skips only this storage system, not the rest.
                    volumelist = SI.getVolumeList(storage_i.addess); // 取得Volume List
                    if (volumelist == null)
                        continue;
                    tpplist = SI.getThinProvisioningPoolList(storage_i.addess);
                    if (tpplist == null)
                        continue;
                    foreach (VolumeConfig volume_i in volumelist) // 取得Volume的資訊
                    {             
                        if (volume_i.linkType == "TPP") // TPP評估為Virtual Volume類型
                        {
                            // 將Storage 名稱與Volume 名稱合併於一字串中作為顯示之名稱
                            tppLUNInfo = new TPPLUN();
                            // For a storage named DX1 and a volume named Vol0, this gives "[DX1]
                            // Vol0".
                            tppLUNInfo.ObjectName = "[" + storage_i.name + "] " + volume_i.name;
                            tppLUNInfo.Number = volume_i.number;
                            tppLUNInfo.State = volume_i.status;
                            tppLUNInfo.Type = volume_i.type;
                            tppLUNInfo.ExtremeCache = volume_i.extremeCache;
                            tppLUNInfo.UID = volume_i.uid;
                            // A value of -1 in either capacity means it is unknown, and a zero total
                            // gives no rate, so all three size fields are left empty.
                            if (volume_i.usedCapacity ==-1 || volume_i.totalCapacity == -1 || volume_i.totalCapacity == 0)
                            {
                                tppLUNInfo.UsedCap = "";
                                tppLUNInfo.TotalCap = "";
                                tppLUNInfo.UsedRate = "";
                            }
                            else
                            {
                                // The decimal cast keeps the fraction, so 3072 divided by 1024 is
                                // formatted as "3.00".
                                tppLUNInfo.UsedCap = ((decimal)volume_i.usedCapacity / 1024).ToString("f2");
                                tppLUNInfo.TotalCap = ((decimal)volume_i.totalCapacity / 1024).ToString("f2");
                                // Rate is used over total times 100, e.g. 512 used of 2048 gives
                                // 25.00.
                                tppLUNInfo.UsedRate = ((decimal)volume_i.usedCapacity / volume_i.totalCapacity * 100).ToString("f2");
                            }
                            index = 0;
                            // The array has one slot per link number and is filled left to right
                            // as matches are found; any slot left over by a null or unmatched link
                            // number stays null at the end.
                            tppLUNInfo.TPPName = new string[volume_i.linkNumbers.Length];
                            foreach (int? num in volume_i.linkNumbers)
                            {                                                               // 將Storage 名稱與TPP 名稱合併於一字串中
                                // A null link number names no pool.
                                if (num == null)
                                    continue;
                                linknumber = (int)num;                                       // 作為顯示之名稱
                                foreach (ThinProvisioningPoolConfig tpp_i in tpplist)
                                {
                                    if (tpp_i.number == linknumber)
                                        tppLUNInfo.TPPName[index++]="[" + storage_i.name + "] " + tpp_i.name;
                                }
                            }
                            tppLUNInfo.StorageName = storage_i.name;
                            // Each object goes down the pipeline as soon as it is built; if a
                            // downstream command stops the pipeline, this call throws
                            // PipelineStoppedException, which is caught below.
                            WriteObject(tppLUNInfo);
                        }
                    }
                }
                
            }
            catch (PipelineStoppedException pe)
            {
                // A stopped pipeline, for example from Select-Object -First, is logged, then
                // rethrown so that the pipeline stops.
                mylog = new FileStream(logPath + logName, FileMode.Append);
                myswlog = new StreamWriter(mylog);
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (pe.InnerException == null ? "" : pe.InnerException.ToString()));
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + pe.Message);
                myswlog.Close();
                mylog.Close();
                // The rethrow skips the general catch below, but the finally block still runs.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, including errors from the service calls, is written with its
                // full exception text and then rethrown so that PowerShell reports it.
                mylog = new FileStream(logPath + logName, FileMode.Append);
                myswlog = new StreamWriter(mylog);
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get TPP LUN Information");
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + e.ToString());
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerExpcetion" + (e.InnerException == null ? "" : e.InnerException.ToString()));
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Source" + e.Source);
                myswlog.Close();
                mylog.Close();
                throw;
            }
            finally
            {
                // 	資料寫到log檔
                DateTime scriptEndTime = DateTime.Now;
                TimeSpan scriptExecTime = scriptEndTime - scriptStartTime;
                // The cast truncates, so a run of 2.9 seconds is logged as 2 sec.
                int sec = (int)scriptExecTime.TotalSeconds;
                // The file is reopened here in append mode, after any catch block has closed its
                // own stream.
                mylog = new FileStream(logPath + logName, FileMode.Append);
                myswlog = new StreamWriter(mylog);
                // The first three columns are left-aligned at widths 15, 20 and 45, and {3,8}
                // right-aligns the seconds in eight characters.
                myswlog.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of TPP LUN Information costs", sec.ToString() + " sec");
                myswlog.Close();
                mylog.Close();
            }



        }

    }

}
