/*
 * Checks declarations against the third-party service. DetectData walks a copy of DataCollection,
 * asks XXJC_Query for each number's status, stores it on the item and in the local database, and
 * counts progress in BgdCount. UI properties change through the dispatcher. On success the window
 * closes with DialogResult true; on error the number checked so far is shown. IsDetecting is
 * cleared in every case.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ElraDor.Helper;
using ElraDor.WPFWindow;
using Entities;
using GalleVio;

namespace TelriRix.ViewModel
{
    public partial class InformationDetectionVM
    {
        /// <summary>
        /// 开始检测（参数为检测完成后要关闭的窗口）
        /// </summary>
        public ICommand StartDetectCommand
        {
            get { return new RelayCommand<Window>(StartDetect); }
        }

        /// <summary>
        /// 检测数据：列表中的报关单逐条向第三方服务查询申报状态并写回本地库，完成后关闭窗口（DialogResult 为 true，首页刷新）
        /// </summary>
        private void DetectData()
        {
            try
            {
                Application.Current.Dispatcher.Invoke(new Action(() => ProgressBarVisibility = Visibility.Visible));
                BgdCount = 0;
                // ToList takes a snapshot, so changes to DataCollection during the run don't break
                // the enumeration.
                foreach (BgdInfoDetectEntity item in DataCollection.ToList())
                {
                    item.sbzt = _cdd.XXJC_Query(item.bgd_no);
                    dataOperationFunctions.UpdateXxjc(item.bgd_no, item.sbzt);
                    BgdCount++;
                }
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressBarVisibility = Visibility.Collapsed;
                    thisWin.DialogResult = true;
                }));
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "关单助手-信息检测");
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressBarVisibility = Visibility.Collapsed;
                    BELMETRA_MessageBoxWPF.Show(thisWin, "信息检测失败！已检测" + BgdCount + "条。");
                }));
            }
            finally
            {
                IsDetecting = false;
            }
        }
    }
}
