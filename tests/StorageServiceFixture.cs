using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using Xunit;

namespace CmdLetTest.Tests
{
    /// <summary>
    /// Starts the storage service stand-in on a free port with the tests' own arrays, and points the
    /// CurrentVersion key that every cmdlet reads at it and at a temporary log folder.
    /// </summary>
    public sealed class StorageServiceFixture : IDisposable
    {
        public const string CurrentVersionKey = @"SOFTWARE\Pelvitia\ETERNUS DX API\CurrentVersion";

        /// <summary>
        /// Static, so folders that tests create through NewFolder without a fixture instance are
        /// also deleted in Dispose.
        /// </summary>
        private static readonly List<string> folders = new List<string>();

        private readonly Process service;

        public StorageServiceFixture()
        {
            // Mono keeps HKEY_LOCAL_MACHINE under this folder; the tests never write the machine's own.
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewFolder());
            }
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent folder per pass; if no solution file exists above, root ends up
            // null and Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "CmdLetTest.sln")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // When several builds exist, such as Debug and Release, the most recently written one
            // is used.
            string serviceDll = Directory.GetFiles(Path.Combine(root, "stubs", "StorageService", "bin"), "StorageService.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTime).First();
            Port = FreePort();
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "arrays.xml");
            service = Process.Start(new ProcessStartInfo("dotnet", "\"" + serviceDll + "\" " + Port + " \"" + data + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The stand-in prints its first line once it listens.
            service.StandardOutput.ReadLine();
            VarPath = NewFolder();
            SetKey(VarPath, Port);
        }

        public int Port { get; }

        public string VarPath { get; }

        /// <summary>
        /// The file name comes from the local date as yyyy-MM-dd, so a test that runs across
        /// midnight reads a different file.
        /// </summary>
        public string LogFile => Path.Combine(VarPath, "var", "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cmdlettest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            return folder;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener releases the port number so the service process can bind to
            // it.
            listener.Stop();
            return port;
        }

        public static void SetKey(string varPath, int port)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CurrentVersionKey))
            {
                key.SetValue("varPathName", varPath);
                // The port is written as a string value, not as a registry number.
                key.SetValue("edasport1", port.ToString());
            }
        }

        /// <summary>Runs a cmdlet as the host does and returns what it wrote.</summary>
        public static List<T> Run<T>(Cmdlet cmdlet)
        {
            // Invoke runs lazily, so ToList is what executes the cmdlet, and Cast throws on the
            // first output object that is not a T.
            return cmdlet.Invoke().Cast<T>().ToList();
        }

        public void Dispose()
        {
            service.Kill();
            service.WaitForExit();
            // Each folder is deleted recursively, including log files written under VarPath.
            folders.ForEach(folder => Directory.Delete(folder, true));
        }
    }

    [CollectionDefinition("storage service")]
    public class StorageServiceCollection : ICollectionFixture<StorageServiceFixture>
    {
    }
}
