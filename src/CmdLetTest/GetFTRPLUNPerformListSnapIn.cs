/*
 * Registers the cmdlet assembly as a PowerShell snap-in; the RunInstaller attribute lets an
 * installer run it, and the overridden properties supply fixed name, vendor and description
 * strings.
 */
using System.Management.Automation;
using System.ComponentModel;

namespace CmdLetTest
{
    /// <summary>
    /// GetFTRPLUNPerformList 用の PSSnapin。
    /// </summary>
    [RunInstaller(true)]
    public class GetFTRPLUNPerformListSnapIn : PSSnapIn
    {
        public GetFTRPLUNPerformListSnapIn()
        {
        }

        public override string Name
        {
            get
            {
                return "Get-FTRPLUNPerformList";
            }
        }

        public override string Vendor
        {
            get { return "Pelvitia"; }
        }

        public override string Description
        {
            get { return "Pelvitia ETERNUS FTRP LUN Performance"; }
        }
    }
}
