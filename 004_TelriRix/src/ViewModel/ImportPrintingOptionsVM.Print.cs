/*
 * Prints import declarations. The input check and the report window run on the UI thread through
 * Dispatcher.Invoke, while the data fetch runs on the calling thread. A failed check returns an
 * empty message without fetching.
 */
using System;
using System.Windows;

namespace TelriRix.ViewModel
{
    public partial class ImportPrintingOptionsVM
    {
        /// <summary>
        /// 打印：检查输入，按关单编号或结关日期取数据，打印报表（提示框与报表窗口在界面线程）
        /// </summary>
        private string Print()
        {
            bool isValid = false;
            Application.Current.Dispatcher.Invoke(new Action(() => isValid = inputCheck()));
            if (!isValid)
            {
                return "";
            }

            list = customerDeclarationQuery.GetImportDataPrint(BgdNoChecked, Bgd_no, Lj_Date_Start, Lj_Date_End);

            string printMsg = "";
            Application.Current.Dispatcher.Invoke(new Action(() => printMsg = printFromShow()));
            return printMsg;
        }
    }
}
