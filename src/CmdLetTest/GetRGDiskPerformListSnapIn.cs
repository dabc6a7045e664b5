/*
 * Defines a Windows PowerShell snap-in whose fixed name, vendor and description are read when the
 * snap-in is registered.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    /// <summary>
    /// With RunInstaller(true), running InstallUtil on the assembly runs this PSSnapIn installer,
    /// which registers the snap-in under Name.
    /// </summary>
    [RunInstaller(true)]
    public class GetRGDiskPerformListSnapIn : PSSnapIn
    {
        public GetRGDiskPerformListSnapIn()
        {
        }

        public override string Name
        {
            get
            {
                return "Get-RGDiskPerformList";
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
                return "Pelvitia ETERNUS Raid Group Disk Performance";
            }
        }
    }
}
