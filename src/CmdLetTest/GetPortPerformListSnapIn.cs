/*
 * Registers a PowerShell snap-in whose name, vendor and description come from the overridden
 * properties; the RunInstaller attribute lets the installer tool register it with the shell.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    [RunInstaller(true)]
     public class GetPortPerformListSnapIn : PSSnapIn
    {
         public GetPortPerformListSnapIn()
         { }

         public override string Name
         {
             get { return "Get-PortPerformList"; }
         }

         public override string Vendor
         {
             get { return "Pelvitia"; }
         }

         public override string Description
         {
             get { return "Pelvitia ETERNUS Port Performance"; }

         }
    }
}
