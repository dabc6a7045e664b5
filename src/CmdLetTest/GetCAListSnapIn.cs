/*
 * Registers the Get-CAList cmdlets with PowerShell as a snap-in, supplying the name, vendor and
 * description shown when the snap-in is listed.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    /// <summary>
    /// RunInstaller(true) lets installutil pick up this class when the assembly is installed.
    /// </summary>
    [RunInstaller(true)]
    public class GetCAListSnapIn : PSSnapIn
    {
        public GetCAListSnapIn()
            : base()
        {
        }

        public override string Name
        {
            get
            {
                return "Get-CAList";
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
                return "Pelvitia ETERNUS CA Information";
            }
        }
    }
}
