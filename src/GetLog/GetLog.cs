/*
 * Trims a log folder, found under a path read from a machine-wide registry value, until at most
 * seven files remain, deleting the oldest by creation time on each pass.
 */
using System;
using System.IO;
using System.Management.Automation;
using Microsoft.Win32;

namespace GetLog
{
    //
    // Cmdlet
    //
    [Cmdlet(VerbsCommon.Get, "Log")]
    public class GetLog : Cmdlet
    {
        protected override void ProcessRecord()
        {
            RegistryKey lmKey = Registry.LocalMachine;
            RegistryKey Key = lmKey.OpenSubKey("SOFTWARE\\Pelvitia\\ETERNUS DX API\\CurrentVersion");
            string varPath = Key.GetValue("varPathName").ToString();
            Key.Close();
            varPath = varPath + "\\var\\Log";

            if (Directory.Exists(varPath) == true)
            {
                DirectoryInfo Folder = new DirectoryInfo(varPath);
                FileInfo[] fi = Folder.GetFiles("*.*");
                
                // Each pass removes one file and re-reads the listing, so a folder with ten files
                // takes three passes to reach seven.
                while(fi.Length > 7)
                {
                    FileInfo delfi = fi[0];
                    DateTime TimeOldest = fi[0].CreationTime;

                    // A linear scan keeps the earliest creation time; on ties the earlier array
                    // entry stays the one chosen.
                    for (int i = 1; i < fi.Length; i++)
                    {
                        DateTime TimeCreated = fi[i].CreationTime; 
                        if (DateTime.Compare(TimeCreated, TimeOldest) < 0)
                        {
                            TimeOldest = TimeCreated;
                            delfi = fi[i];
                        }                            
                    }
                    if (File.Exists(delfi.FullName) == true)
                    {
                        File.Delete(delfi.FullName);
                    }
                    // Re-listing makes the loop count reflect the deletion.
                    fi = Folder.GetFiles("*.*");
                }
            }
        }
    }
}
