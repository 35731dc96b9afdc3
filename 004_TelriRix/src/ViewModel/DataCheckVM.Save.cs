/*
 * Prepares and starts a save. AddBgdsz sets the record-count text on matching confirmation rows,
 * then drops rows without a Bgd_no. DataCoverage calls Order_sbno_ssym once per distinct table
 * among the duplicate rows, but only when isDataCoverage is set. EstablishData checks and updates
 * the data before starting the background worker, and shows an error box on any failure.
 */
using ElraDor.WPFWindow;
using System;
using System.Text;
using TelriRix.Model;
using ElraDor.Helper;

namespace TelriRix.ViewModel
{
    public partial class DataCheckVM : ObservableObject
    {
        private void AddBgdsz()
        {
            foreach (var item in ConfirmationData)
            {
                // All three branches write the same zero-count text; rows with any other Dbfcode
                // keep their current BgdCount.
                if (item.Dbfcode == "01")
                {
                    item.BgdCount = 0 + "条记录";
                }
                else if (item.Dbfcode == "02" || item.Dbfcode == "08")
                {
                    item.BgdCount = 0 + "条记录";
                }
                else if (item.Dbfcode == "04" || item.Dbfcode == "07")
                {
                    item.BgdCount = 0 + "条记录";
                }
            }

            // Walking backwards lets RemoveAt run without shifting rows not yet visited; a forward
            // loop would skip the row after each removal.
            for (int i = ConfirmationData.Count - 1; i >= 0; i--)
            {
                if (ConfirmationData[i].Bgd_no == null)
                {
                    ConfirmationData.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// 替换数据
        /// </summary>
        private void DataCoverage()
        {
            if (isDataCoverage)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in DuplicateData)
                {
                    // Wrapping names in commas stops one table name from matching inside a longer
                    // one. Only the first duplicate row of each table supplies its SbYearName.
                    if (!sb.ToString().Contains("," + item.TabName + ","))
                    {
                        Order_sbno_ssym(item.TabName, item.SbYearName);
                        sb.Append("," + item.TabName + ",");
                    }
                }
            }
        }
        /// <summary>
        /// 保存参数获取
        /// </summary>
        private void EstablishData()
        {
            try
            {
                // UpdateCmcodeData runs only after SaveCheck passes, and the worker starts only if
                // both succeed.
                if (SaveCheck())
                {
                    if (!UpdateCmcodeData())
                    {
                        BELMETRA_MessageBoxWPF.Show(null, "处理失败，请检查后重试！", BELMETRA_MessageBoxCaption.Information, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                    }
                    else
                    {
                        backGroundWorker.RunWorkerAsync();
                    }
                }
                else
                {
                    BELMETRA_MessageBoxWPF.Show(null, "发现有未处理的商品码或不退税的商品码，请检查处理后重试！", BELMETRA_MessageBoxCaption.Information, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, such as starting the worker while it is still busy, are shown
                // as a message box.
                BELMETRA_MessageBoxWPF.Show(null, ex.Message, BELMETRA_MessageBoxCaption.Information, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
            }
        }
    }
}
