/*
 * Registers the Get-UnassignedDiskList cmdlet assembly with PowerShell as a snap-in.
 * RunInstaller(true) lets the install utility run this installer, and the overridden properties
 * supply the name, vendor and description it records.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest {
    [RunInstaller(true)]
    public class GetUnassignedDiskListSnapIn : PSSnapIn {
        public GetUnassignedDiskListSnapIn() : base() {
        }

        public override string Name {
            get { return "Get-UnassignedDiskList"; }
        }

        public override string Vendor {
            get { return "Pelvitia"; }
        }

        public override string Description {
            // 此 snap-in 的说明
            get { return "Pelvitia ETERNUS UnassignedDisk Informtion"; }
        }
    }
}
