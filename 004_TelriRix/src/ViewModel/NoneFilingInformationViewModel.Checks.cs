/*
 * Checks for the no-information filing view model, both passed to DeclaWuxxInfoBiz: one finds
 * selected declarations that are already filed, the other counts filing records for a period and
 * batch.
 */
using System.Windows;
using ETRIMP_BusinessLogic.Business;

namespace TelriRix.ViewModel
{
    public partial class NoneFilingInformationViewModel
    {
        /// <summary>
        /// 检查所选报关单是否已有无信息备案（报关单重复）
        /// </summary>
        private void checkWuxxBgdRepeate()
        {
            L_BgdDuplicate = DeclaWuxxInfoBiz.GetRepeatBgdNo(SelectBgdList);
            // The duplicate warning shows only when at least one duplicate number is returned.
            BgdDuplicateVisibility = L_BgdDuplicate.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// 所属期、批次下审核通过（passed）或未完成审核的条数
        /// </summary>
        private int checkSbInfoCount(string tableName, string sbYm, bool passed, string sbPc)
        {
            return DeclaWuxxInfoBiz.CountSbInfo(tableName, sbYm, passed, sbPc);
        }
    }
}
