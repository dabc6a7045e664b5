/*
 * Registers the cmdlet assembly as a PowerShell snap-in: RunInstallerAttribute(true) lets an
 * installer tool pick up this PSSnapIn subclass, whose three overridden properties return fixed
 * strings for the snap-in's name, vendor and description.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    [RunInstallerAttribute(true)]
    public class GetTPPLUNListSnapIn : PSSnapIn
    {
        // for Powershell Count 5.
        public override string Name
        {
            get
            {
                return "Get-TPPLUNList";
            }
        }

        // for Powershell Count 5.
        public override string Vendor
        {
            get
            {
                return "Pelvitia";
            }
        }

        // for Powershell Count 5.
        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS TPP LUN Information";
            }
        }
    }
}
