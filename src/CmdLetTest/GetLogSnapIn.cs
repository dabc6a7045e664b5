/*
 * Registers a PowerShell snap-in with installation tooling through RunInstaller; its Name, Vendor
 * and Description properties return fixed strings.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    #region デフォルトの生成コード

    [RunInstaller(true)]
    public class GetLogSnapIn : PSSnapIn
    {
        public GetLogSnapIn()
        {
        }

        public override string Name
        {
            get { return "Get-Log"; }
        }


        public override string Vendor
        {
            get { return "Pelvitia"; }
        }

        public override string Description
        {
            get { return "Manage ETERNUS Log"; }
        }
    }

    #endregion
}
