/*
 * Lists unassigned disks by reading an install folder and a port from the local machine registry,
 * then calling a loopback HTTPS web service for storage systems and their disks. One PowerShell
 * object is written per disk whose linkNumber is -1, on systems whose management status is "OK".
 * Failures are appended to a per-day log file under the install's var\Log folder and rethrown.
 * Every run that reaches the try block also logs its elapsed seconds. setSSLCertificate must run
 * before the first service call so the process-wide callback is in place.
 */
using System;
using System.Management.Automation;
using ZENVAFEN;
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;

namespace GetUnassignedDiskList {
    [Cmdlet(VerbsCommon.Get, "UnassignedDiskList")]
    public class GetUnassignedDiskList : Cmdlet {
        private static void setSSLCertificate() {
            // Set only when no callback is registered, since a combined delegate returns only the
            // last result; the process-wide setting then applies to every HTTPS request made afterwards.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
                ServicePointManager.ServerCertificateValidationCallback +=
                  new RemoteCertificateValidationCallback(customCertificateValidation);

        }

        public static bool customCertificateValidation(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
            if (sslPolicyErrors == SslPolicyErrors.None) {
                return true;
            }
            // Only the local management service may use its own certificate
            HttpWebRequest request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        protected override void ProcessRecord() {
            // 统计运行时间
            DateTime starttime = System.DateTime.Now;
            // The registry reads happen before the try block, so a missing key or value throws out
            // of the cmdlet with no log line and no timing entry.
            RegistryKey rootKey = Registry.LocalMachine;

            // API-CLI installation folder
            RegistryKey regKey = rootKey.OpenSubKey(@"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion");
            string sPathName = regKey.GetValue("varPathName").ToString();

            // Log folder
            string folderPath = sPathName+@"\var\Log";

            // Log file name on each day
            string fileName;

            // log file on current  day
            if (!Directory.Exists(folderPath)) {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(folderPath);
            }
            // The name starts with a backslash so it can be appended straight to folderPath,
            // giving a path ending in \var\Log\yyyy-MM-dd.log; every later write reuses this
            // start-date name.
            fileName = @"\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";

            // Using for accessing https URL
            setSSLCertificate();

            // Retrieving URL of ETERNUSMgr Web API
            string port = regKey.GetValue("edasport1").ToString();
            // The key is closed only after the port is read, because both values come from the
            // same key.
            regKey.Close();
            StorageInformation si = new StorageInformation();
            si.Url = @"https://127.0.0.1:" + port + @"/edms/services/StorageInformation?wsdl";

            try {
                // A null list returns at once; the finally block still logs the duration.
                StorageSystemConfig[] sts = si.getStorageSystemList();
                if (sts == null) {
                    return;
                }
                foreach (StorageSystemConfig st in sts) {
                    // The comparison is exact and case-sensitive, so "ok" is skipped.
                    if (!(st.managementStatus.Equals("OK"))) {
                        continue;
                    }
                    DiskConfig[] dcs = si.getDiskList(st.addess);
                    if (dcs == null) {
                        continue;
                    }
                    foreach (DiskConfig dc in dcs) {
                        UnassignedDisk disk = new UnassignedDisk();
                        // The disk object is already created here, but for any other linkNumber it
                        // is discarded without being written.
                        if (dc.linkNumber != -1) {
                            continue;
                        }
                        // For example, system "DX1", enclosure "CE" and slot 3 give "[DX1]
                        // Enclosure#CE Slot#3".
                        disk.ObjectName = "[" + st.name + "]" + " Enclosure#" + dc.enclosure + " Slot#" + dc.slot;
                        disk.State = dc.status;
                        disk.Type = dc.type;
                        disk.Speed = dc.speed;
                        disk.DiskSize = dc.size;
                        disk.StorageName = st.name;
                        // Each disk goes down the pipeline at once, so earlier objects are already
                        // output if a later call fails.
                        WriteObject(disk);

                    }

                }
            } catch (PipelineStoppedException pse) {

                // Stopping the pipeline downstream surfaces here from WriteObject and is logged,
                // then rethrown.
                FileStream fs = new FileStream(folderPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // The columns are left-aligned and padded to 15, 20 and 45 characters.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " PipelineStoppedException");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " InnerException" + (pse.InnerException != null ? pse.InnerException.ToString() : ""));
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " message " + pse.Message);
                sw.Close();
                fs.Close();
                // A bare throw keeps the original stack trace.
                throw;
            } catch (Exception e) {
                // Any other failure is logged and rethrown, so the caller sees the error after
                // the objects already written.
                FileStream fs = new FileStream(folderPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Can't get Unassigned Disk Information");
                sw.WriteLine("{0,-15}{1,-20}{2,-45}", "[Error]", DateTime.Now.ToLocalTime().ToString(), " Error Messagge:" + e.ToString());
                sw.Close();
                fs.Close();
                throw;
            } finally {
                // 结束运行时间
                DateTime endTime = DateTime.Now;
                TimeSpan ts = endTime - starttime;
                // The cast truncates, so 2.9 seconds is logged as 2.
                int sec = (int)ts.TotalSeconds;
                // The finally block runs after success, early return or rethrow alike.
                FileStream fs = new FileStream(folderPath + fileName, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // {3,8} right-aligns the seconds text, such as "2 sec", in eight characters.
                sw.WriteLine("{0,-15}{1,-20}{2,-45}{3,8}", "[Information]", DateTime.Now.ToLocalTime().ToString(), " The execution of Unassigned Disk Info costs", sec + " sec");
                sw.Close();
                fs.Close();
            }
        }
    }
}
