/*
 * Describes a PowerShell snap-in through its overridden Name, Vendor and Description properties;
 * RunInstaller(true) marks the class for pickup by installer tools that register it.
 */
using System.Management.Automation;
using System.ComponentModel;

namespace CmdLetTest
{
    [RunInstaller(true)]
    public class GetFTRPListSnapIn : PSSnapIn
    {
        public GetFTRPListSnapIn()
            : base()
        {
        }

        public override string Name
        {
            get
            {
                // The name the snap-in is registered under.
                return "Get-FTRPList";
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
                return "Pelvitia ETERNUS FTRP Information";
            }
        }

    }
}
