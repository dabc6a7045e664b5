using System.ComponentModel;
using System.Management.Automation;

namespace CmdLetTest
{
    /// <summary>
    /// Get-StorageSystemList のスナップインクラス
    /// </summary>
    [RunInstaller(true)]
    public class GetStorageSystemListSnapIn : PSSnapIn
    {
        /// <summary>
        /// Get-StorageSystemList コンストラクタ
        /// </summary>
        public GetStorageSystemListSnapIn()
        {
        }
        /// <summary>
        /// スナップインの名前
        /// </summary>
        /// <returns>name of snap-in</returns>
        public override string Name
        {
            get
            {
                // This is the name given to Add-PSSnapin after the assembly is registered through
                // the installer.
                return "Get-StorageSystemList";
            }
        }
        /// <summary>
        /// スナップインのベンダー
        /// </summary>
        /// <returns>vendor of snap-in</returns>
        public override string Vendor
        {
            get
            {
                // Shown by Get-PSSnapin as the snap-in vendor.
                return "Pelvitia";
            }
        }
        /// <summary>
        /// スナップインの説明
        /// </summary>
        public override string Description
        {
            get
            {
                return "Pelvitia ETERNUS Storage System Information";
            }
        }
    }
}
