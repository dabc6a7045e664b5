/*
 * Registers the cmdlet with Windows PowerShell as a snap-in; RunInstaller(true) lets the installer
 * utility find this class, and the properties supply the registered name, vendor and description.
 */
using System.Management.Automation;
using System.ComponentModel;
 
namespace GetCMList  // namespace
{
    [RunInstaller (true)]
    public class GetCMListSnapin : PSSnapIn
    {
        public GetCMListSnapin()
            : base()
        {
        }

        public override string Name
        {
            get { return "Get-CMList"; }
        }

 
        public override string Vendor
        {
            get { return "Pelvitia"; }
        }

 
        public override string Description
        {
            get { return "Pelvitia ETERNUS CM Information"; }
        }
    }
}
