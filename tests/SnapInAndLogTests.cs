/*
 * Checks the cmdlets from outside their listings: snap-in registration through installutil run
 * under Mono, and the run-time line each cmdlet writes to the log. It also checks error logging
 * when the service cannot be reached, certificate checking, and GetLog's pruning of old log files.
 * Checks that point the program at another folder or port through SetKey restore the fixture's
 * VarPath and Port in a finally block, because every class in the "storage service" collection
 * shares that setting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Net.Security;
using Microsoft.Win32;
using Xunit;
using static CmdLetTest.Tests.StorageServiceFixture;

namespace CmdLetTest.Tests
{
    [Collection("storage service")]
    public class SnapInAndLogTests
    {
        private readonly StorageServiceFixture service;

        /// <summary>
        /// xUnit passes in the collection's shared fixture, which supplies the log file, folder and
        /// port that are read and restored below.
        /// </summary>
        public SnapInAndLogTests(StorageServiceFixture service)
        {
            this.service = service;
        }

        private static string Mono(string program, string arguments)
        {
            // The program path is quoted so that a path containing spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so a child that fills the pipe
                // cannot leave both processes waiting. The output then serves as the failure
                // message.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void InstallutilRegistersEverySnapInForAddPSSnapin()
        {
            // installutil.exe is taken from the folder of the runtime's own core library.
            string installutil = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");
            Mono(installutil, "CmdLetTest.dll");
            using (RegistryKey snapIns = Registry.LocalMachine.OpenSubKey(PSSnapIn.SnapInsKey))
            using (RegistryKey snapIn = snapIns.OpenSubKey("Get-RGDiskPerformList"))
            {
                GetRGDiskPerformListSnapIn expected = new GetRGDiskPerformListSnapIn();
                // Nineteen snap-ins are expected under the key. One of them is checked against the
                // Vendor and Description its class reports.
                Assert.Equal(19, snapIns.GetSubKeyNames().Length);
                Assert.Equal(expected.Vendor, snapIn.GetValue("Vendor"));
                Assert.Equal(expected.Description, snapIn.GetValue("Description"));
            }
            // PowerShell is started the same way: it adds one snap-in by name and runs its cmdlet,
            // whose formatted output must list array A's adapter.
            string output = Mono("powershell.exe", "-Command \"Add-PSSnapin Get-CAList; Get-CAList\"");
            Assert.Contains("ObjectName : [A] CM#0 CA#1", output);
        }

        [Fact]
        public void EachRunLogsItsRunTime()
        {
            // Lines already in the log are skipped, so only this run's lines are checked; a
            // missing file counts as zero lines.
            int before = File.Exists(service.LogFile) ? File.ReadAllLines(service.LogFile).Length : 0;
            new GetCMList.GetCMList().Invoke();
            string[] added = File.ReadAllLines(service.LogFile).Skip(before).ToArray();
            // One run adds exactly one line: an Information line naming the CM listing and its
            // cost in seconds.
            Assert.Single(added);
            Assert.StartsWith("[Information]", added[0]);
            Assert.Contains(" The execution of CM Information costs", added[0]);
            Assert.EndsWith("0 sec", added[0]);
        }

        [Fact]
        public void AnUnreachableServiceIsLoggedAsErrorsAndReportedToTheCaller()
        {
            string varPath = NewFolder();
            // A fresh folder and a free port make every cmdlet fail to connect and write to a new
            // log.
            SetKey(varPath, FreePort());
            try
            {
                Type[] cmdlets = typeof(GetCAList.GetCA).Assembly.GetTypes()
                    .Where(t => typeof(Cmdlet).IsAssignableFrom(t) && t != typeof(GetLog.GetLog)).ToArray();
                // Every cmdlet but GetLog talks to the service. Exactly seventeen are expected, so
                // adding a cmdlet changes this count.
                Assert.Equal(17, cmdlets.Length);
                foreach (Type cmdlet in cmdlets)
                {
                    Assert.ThrowsAny<Exception>(() => ((Cmdlet)Activator.CreateInstance(cmdlet)).Invoke());
                }
            }
            finally
            {
                SetKey(service.VarPath, service.Port);
            }
            // The log is named after today's date in year-month-day form, under var/Log of the
            // folder set by SetKey.
            string[] lines = File.ReadAllLines(Path.Combine(varPath, "var", "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Contains(lines, l => l.StartsWith("[Error]") && l.Contains(" Can't get Unassigned Disk Information"));
            // Each failing run still writes its Information line, one per cmdlet. The last line is
            // one of these, so a run's error comes before its closing line.
            Assert.Equal(17, lines.Count(l => l.StartsWith("[Information]")));
            Assert.StartsWith("[Information]", lines.Last());
        }

        [Fact]
        public void ACertificateCallbackAlreadySetKeepsItsVerdict()
        {
            // This callback passes only certificates that have no policy errors.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None;
            // A pooled connection would skip the check.
            ServicePointManager.FindServicePoint(new Uri("https://127.0.0.1:" + service.Port + "/")).CloseConnectionGroup("");
            try
            {
                // The call must fail, which shows the cmdlet keeps a callback that was set before
                // it rather than installing its own.
                Assert.ThrowsAny<Exception>(() => new GetUnassignedDiskList.GetUnassignedDiskList().Invoke());
            }
            finally
            {
                // Resetting the callback to null keeps it from reaching other checks in the same
                // process.
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }

        [Fact]
        public void GetLogDeletesTheOldestLogsUntilSevenRemain()
        {
            string varPath = NewFolder();
            string logs = Path.Combine(varPath, "var", "Log");
            Directory.CreateDirectory(logs);
            // Mono reads a file's creation time as its earliest time stamp, so dated write times order them.
            for (int day = 1; day <= 10; day++)
            {
                // Ten empty logs are made, one per day, with write times one day apart.
                string log = Path.Combine(logs, "2026-01-" + day.ToString("00") + ".log");
                File.WriteAllText(log, "");
                File.SetLastWriteTime(log, new DateTime(2026, 1, day));
            }
            SetKey(varPath, service.Port);
            try
            {
                new GetLog.GetLog().Invoke();
                // Ten files less the three oldest leaves days four to ten, the seven newest. The
                // names are sorted because GetFiles gives them in no set order.
                Assert.Equal(Enumerable.Range(4, 7).Select(d => "2026-01-" + d.ToString("00") + ".log"),
                    Directory.GetFiles(logs).Select(Path.GetFileName).OrderBy(n => n));
                new GetLog.GetLog().Invoke();
                // A second run with only seven logs left deletes nothing.
                Assert.Equal(7, Directory.GetFiles(logs).Length);
            }
            finally
            {
                SetKey(service.VarPath, service.Port);
            }
        }
    }
}
