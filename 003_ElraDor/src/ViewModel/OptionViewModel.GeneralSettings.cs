/*
 * Holds the settings-page tag enum and three helpers for the options view model. The first calls
 * UpdateSyscfgInfo when the saved export path is null or empty. The second, run before saving,
 * copies a newly typed password over the stored one. The third is a folder picker that returns the
 * old path when the user cancels.
 */
namespace ElraDor.ViewModel
{
    /// <summary>
    /// 设置中心的页（选项窗口各页的 Tag）
    /// </summary>
    public enum OptionMenu
    {
        General,
        ExportForm,
        ExchangeRate,
        Certification,
        MatchingDocuments,
        DetailCollection,
        GuideBilling,
        RiskControl,
        FTCS,
        UserManager
    }

    public partial class OptionViewModel
    {
        /// <summary>
        /// 申报系统导出路径：选项中没有保存时取本地配置中的
        /// </summary>
        private void GetDeclareSystemExportPath()
        {
            // Null and empty both count as unset, so a path cleared to empty also triggers
            // UpdateSyscfgInfo.
            if (string.IsNullOrEmpty(GeneralSettingsModel.DeclareSystemExportPath))
            {
                UpdateSyscfgInfo();
            }
        }

        /// <summary>
        /// 保存前处理：输入了新的报关单用户密码时，以新密码替换原密码
        /// </summary>
        private void DealAndChk()
        {
            if (!string.IsNullOrEmpty(GeneralSettingsModel.LoginUserPassWordNew))
            {
                GeneralSettingsModel.LoginUserPassWord = GeneralSettingsModel.LoginUserPassWordNew;
                // The new-password field is cleared after the copy, so calling this again before
                // the user types a new value leaves LoginUserPassWord unchanged.
                GeneralSettingsModel.LoginUserPassWordNew = null;
            }
        }

        /// <summary>
        /// 选择文件夹，取消时保留原路径
        /// </summary>
        private static string SelectFolder(string path)
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.SelectedPath = path ?? "";
                // On cancel the original path comes back unchanged, null included; only OK returns
                // the dialog's choice.
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : path;
            }
        }
    }
}
