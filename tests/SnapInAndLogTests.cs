using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;
using Microsoft.Win32;
using Xunit;
using static CmdLetTest.Tests.StorageServiceFixture;

namespace CmdLetTest.Tests
{
    [Collection("storage service")]
    public class SnapInAndLogTests
    {
        private readonly StorageServiceFixture service;

        public SnapInAndLogTests(StorageServiceFixture service)
        {
            this.service = service;
        }

        private static string Mono(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void InstallutilRegistersEverySnapInForAddPSSnapin()
        {
            string installutil = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");
            Mono(installutil, "CmdLetTest.dll");
            using (RegistryKey snapIns = Registry.LocalMachine.OpenSubKey(PSSnapIn.SnapInsKey))
            using (RegistryKey snapIn = snapIns.OpenSubKey("Get-RGDiskPerformList"))
            {
                GetRGDiskPerformListSnapIn expected = new GetRGDiskPerformListSnapIn();
                Assert.Equal(19, snapIns.GetSubKeyNames().Length);
                Assert.Equal(expected.Vendor, snapIn.GetValue("Vendor"));
                Assert.Equal(expected.Description, snapIn.GetValue("Description"));
            }
            string output = Mono("powershell.exe", "-Command \"Add-PSSnapin Get-CAList; Get-CAList\"");
            Assert.Contains("ObjectName : [A] CM#0 CA#1", output);
        }

        [Fact]
        public void EachRunLogsItsRunTime()
        {
            int before = File.Exists(service.LogFile) ? File.ReadAllLines(service.LogFile).Length : 0;
            new GetCMList.GetCMList().Invoke();
            string[] added = File.ReadAllLines(service.LogFile).Skip(before).ToArray();
            Assert.Single(added);
            Assert.StartsWith("[Information]", added[0]);
            Assert.Contains(" The execution of CM Information costs", added[0]);
            Assert.EndsWith("0 sec", added[0]);
        }

        [Fact]
        public void AnUnreachableServiceIsLoggedAsErrorsAndWritesNothing()
        {
            string varPath = NewFolder();
            SetKey(varPath, FreePort());
            try
            {
                Assert.Empty(Run<object>(new GetUnassignedDiskList.GetUnassignedDiskList()));
            }
            finally
            {
                SetKey(service.VarPath, service.Port);
            }
            string[] lines = File.ReadAllLines(Path.Combine(varPath, "var", "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Contains(lines, l => l.StartsWith("[Error]") && l.Contains(" Can't get Unassigned Disk Information"));
            Assert.StartsWith("[Information]", lines.Last());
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
                string log = Path.Combine(logs, "2026-01-" + day.ToString("00") + ".log");
                File.WriteAllText(log, "");
                File.SetLastWriteTime(log, new DateTime(2026, 1, day));
            }
            SetKey(varPath, service.Port);
            try
            {
                new GetLog.GetLog().Invoke();
                Assert.Equal(Enumerable.Range(4, 7).Select(d => "2026-01-" + d.ToString("00") + ".log"),
                    Directory.GetFiles(logs).Select(Path.GetFileName).OrderBy(n => n));
                new GetLog.GetLog().Invoke();
                Assert.Equal(7, Directory.GetFiles(logs).Length);
            }
            finally
            {
                SetKey(service.VarPath, service.Port);
            }
        }
    }
}
