/*
 * Registers a PowerShell snap-in whose Name, Vendor and Description properties return fixed
 * strings, and the RunInstaller attribute lets installer tools find this class when the assembly
 * is installed.
 */
using System.ComponentModel;
using System.Management.Automation;
using Microsoft.Win32;

namespace CmdLetTest
{
    //Snap-in
    [RunInstaller(true)]
    public class GetTPPListSnapIn : PSSnapIn
    {
        public GetTPPListSnapIn()
            : base()
        {
        }

        /// <summary>
        /// The name PowerShell reports for this snap-in.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Get-TPPList";
            }
        }

        public override string Vendor
        {
            get
            {
                return "Pelvitia";
            }
        }

        //説明文
        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS TPP Information";
            }
        }


    }
}
