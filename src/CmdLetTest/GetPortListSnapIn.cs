using System.ComponentModel;
using System.Management.Automation;
using Microsoft.Win32;

namespace CmdLetTest
{
    // Name your PSSnapin class
    [RunInstaller(true)]
    public class GetPortListSnapIn : PSSnapIn
    {
        /// <summary>
        /// PowerShell needs a public parameterless constructor to register the snap-in.
        /// </summary>
        public GetPortListSnapIn()
            : base()
        {
        }

        // Specify the snapin's name
        public override string Name
        {
            get
            {
                // Registration name used when the snap-in is added; the cmdlet itself is
                // Get-PortList from its attribute.
                return "Get-PortList";
            }
        }

        // Specify the name of the company providing you the snapin
        public override string Vendor
        {
            get
            {
                return "Pelvitia";
            }
        }

        // Provide a short description for the snapin
        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS Port Information";
            }
        }
    }
}
