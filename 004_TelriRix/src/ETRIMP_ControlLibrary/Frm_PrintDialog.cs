/*
 * Shows a local RDLC report in a form and prints it. The constructor places a print button above a
 * ReportViewer, and PrintReport loads the report file, data and parameters. The button opens the
 * print dialog. OnPrintFinish fires only when that dialog returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ETRIMP_ControlLibrary
{
    /// <summary>
    /// 报表打印窗口：ReportViewer 显示本地报表（程序目录 Report\申报系统\报表名.rdlc），打印后通知调用方
    /// </summary>
    public class Frm_PrintDialog : Form
    {
        public delegate void PrintFinish();

        /// <summary>
        /// 打印完成
        /// </summary>
        public event PrintFinish OnPrintFinish;

        private readonly ReportViewer reportViewer = new ReportViewer { Dock = DockStyle.Fill };

        public Frm_PrintDialog()
        {
            Text = "打印";
            Button btnPrint = new Button { Text = "打印", Dock = DockStyle.Top };
            btnPrint.Click += BtnPrint_Click;
            // The fill-docked viewer is added before the top-docked button. WinForms docks the
            // last-added control first, so the button takes the top strip and the viewer fills the
            // rest.
            Controls.Add(reportViewer);
            Controls.Add(btnPrint);
        }

        /// <summary>
        /// 装载报表
        /// </summary>
        /// <param name="reportName">报表名（不带扩展名）</param>
        /// <param name="dataSource">数据</param>
        /// <param name="dataSourceName">报表中的数据集名</param>
        /// <param name="parameters">报表参数</param>
        /// <param name="sbType">申报系统，报表所在的子目录</param>
        /// <param name="reportDirectory">报表目录，为空时为程序目录下 Report\申报系统</param>
        public void PrintReport(string reportName, object dataSource, string dataSourceName, ReportParameter[] parameters, string sbType, string reportDirectory)
        {
            // Only null falls back to the default folder. For example, sbType "A" and reportName
            // "R" give the path <program folder>\Report\A\R.rdlc.
            string dir = reportDirectory ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", sbType);
            reportViewer.LocalReport.ReportPath = Path.Combine(dir, reportName + ".rdlc");
            // Data sources are added, not replaced, so calling PrintReport again on the same form
            // keeps the earlier source as well.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(dataSourceName, dataSource));
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.RefreshReport();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // A cancelled dialog, or an event with no subscriber, skips the notification.
            if (reportViewer.PrintDialog() == DialogResult.OK && OnPrintFinish != null)
            {
                OnPrintFinish();
            }
        }
    }
}
