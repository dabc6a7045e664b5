/*
 * Defines a PowerShell snap-in that installer tooling can register, because of RunInstaller(true).
 * Its overridden properties return the fixed name, vendor and description strings shown for it.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    [RunInstaller(true)]
    public class GetCmPerformListSnapIn : PSSnapIn
    {
        public GetCmPerformListSnapIn()
        {
        }

        public override string Name
        {
            get { return "Get-CmPerformList"; }
        }

        public override string Vendor
        {
            get { return "Pelvitia"; }
        }

        public override string Description
        {
            get { return "Pelvitia ETERNUS CM Performance"; }
        }
    }
}
