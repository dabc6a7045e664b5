using System.ComponentModel;
using System.Management.Automation;


namespace CmdLetTest
{
    /// <summary>
    /// Lets the installer utility register this snap-in so the shell can load it.
    /// </summary>
    [RunInstaller(true)]
    public class GetTPPLUNPerformListSnapIn : PSSnapIn
    {
        public GetTPPLUNPerformListSnapIn()
        {
        }

        /// <summary>
        /// Returns the name of this snapin.
        /// </summary>
        /// <returns>The name of this snapin.</returns>
        public override string Name
        {
            // This is the name used when the snap-in is added; it matches the cmdlet's verb-noun
            // name.
            get { return "Get-TPPLUNPerformList"; }
        }


        /// <summary>
        /// Provides a description about this snapin.
        /// </summary>
        public override string Description
        {
            get { return "Fujitsu ETERNUS TPP LUN Performance"; }
        }

        /// <summary>
        /// Returns the vendor of the cmdlet.
        /// </summary>
        public override string Vendor
        {
            get { return "Fujitsu"; }
        }
    }
}
