/*
 * Registers the cmdlet assembly as a PowerShell snap-in. RunInstaller(true) lets installer tooling
 * find this class, and the overridden properties give the snap-in its fixed name, vendor and
 * description.
 */
using System.ComponentModel;
using System.Management.Automation;//for PSSnapIn
using System.ServiceProcess;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;

namespace CmdLetTest
{
    [RunInstaller(true)]
    public class GetFTSPListSnapIn  : PSSnapIn
    {
        public GetFTSPListSnapIn()
            : base()
        {
        }

        public override string Name
        {
            get { return "Get-FTSPList"; }
        }

        public override string Vendor
        {
            get { return "Pelvitia"; }
        }

        public override string Description
        {
            get { return "Pelvitia ETERNUS FTSP Information";  }
        }
    }

}
