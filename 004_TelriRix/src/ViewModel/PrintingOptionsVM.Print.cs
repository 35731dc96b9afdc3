/*
 * Prints export declarations. Input is checked on the UI thread, the data comes from
 * printFromShow, and the report print window is opened. The print count goes up once the print
 * finishes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ElraDor.Helper;
using ETRIMP_ControlLibrary;
using MahApps.Metro.Controls;
using Microsoft.Reporting.WinForms;

namespace TelriRix.ViewModel
{
    public partial class PrintingOptionsVM
    {
        /// <summary>
        /// 打印按钮
        /// </summary>
        public ICommand GddyBtnOk
        {
            // A new command is built on each read; its parameter is the MetroWindow passed on to
            // printBill.
            get { return new RelayCommand(new Action<MetroWindow>(printBill)); }
        }

        /// <summary>
        /// 打印：检查输入，取数据（printFromShow），直接打印并打开报表打印窗口；打印后打印次数加一（提示框与窗口在界面线程）
        /// </summary>
        private string Print()
        {
            bool isValid = false;
            // Dispatcher.Invoke waits for the UI thread, so isValid is set before it is tested
            // below.
            Application.Current.Dispatcher.Invoke(new Action(() => { SbpcLostFocus(); isValid = inputCheck(); }));
            if (!isValid)
            {
                // Invalid input returns the same empty string as a successful print.
                return "";
            }

            string mess = printFromShow();
            // A non-empty message from printFromShow stops the print and is returned to the
            // caller.
            if (mess.Length > 0)
            {
                return mess;
            }

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                printSourceDownload();
                Frm_PrintDialog frmPrint = new Frm_PrintDialog();
                frmPrint.PrintReport("出口报关单", list, "CustomsDeclarationForExport", new ReportParameter[0], GalleVio.GlobalSystemParam.CurrentSBVersionType.ToString(), null);
                // The handler is attached before Show, and it updates the print count of every
                // ckbgd_ID in list only when the print finishes.
                frmPrint.OnPrintFinish += () => customerDeclarationQuery.UpdatePrintCount(list.Select(p => p.ckbgd_ID));
                frmPrint.Show();
            }));
            return "";
        }
    }
}
