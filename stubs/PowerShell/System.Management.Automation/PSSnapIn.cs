// Stand-in for Windows PowerShell's PSSnapIn class, which does not run here. As there, installutil
// runs it as an Installer, and Install registers the snap-in under its Name in the key that
// Add-PSSnapin reads.
using System.Collections;
using System.Configuration.Install;
using Microsoft.Win32;

namespace System.Management.Automation
{
    public abstract class PSSnapIn : Installer
    {
        public const string SnapInsKey = @"SOFTWARE\Microsoft\PowerShell\1\PowerShellSnapIns\";

        public abstract string Name { get; }

        public abstract string Vendor { get; }

        public abstract string Description { get; }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SnapInsKey + Name))
            {
                key.SetValue("ModuleName", GetType().Assembly.Location);
                key.SetValue("Vendor", Vendor);
                key.SetValue("Description", Description);
            }
        }
    }
}
