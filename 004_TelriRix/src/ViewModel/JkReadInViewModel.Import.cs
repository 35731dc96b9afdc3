/*
 * Imports the rows of a chosen Excel file into the t_ckbgd_info table on a background worker.
 * ImportCommand calls OpenFile and then StartImport. ImportDataBackGroundWork looks up the table's
 * entity definition, resets the counters and error text, and starts bgMeet_DoWork with FilePath.
 * bgMeet_DoWork reads the rows against that definition and validates them. It then inserts them
 * one by one, counting each row as imported or skipped.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using ElraDor.Helper;
using ElraDor.ViewModel;
using ETRIMP_ExcelHelper;

namespace TelriRix.ViewModel
{
    public partial class JkReadInViewModel
    {
        /// <summary>
        /// 读入的表（实体定义 EntieyPropertyExtension.xml 中的报关单表，主键 ckbgd_ID）
        /// </summary>
        private const string ImportTableName = "t_ckbgd_info";

        /// <summary>
        /// 确定：选择 Excel 文件后开始导入
        /// </summary>
        public RelayCommand ImportCommand
        {
            get
            {
                // A new command object is built each time the property is read.
                return new RelayCommand(() =>
                {
                    OpenFile();
                    StartImport();
                });
            }
        }

        /// <summary>
        /// 后台导入：读实体定义，清空上次结果，启动后台线程
        /// </summary>
        private void ImportDataBackGroundWork()
        {
            // bgMeet_DoWork hands this definition to the Excel reader, so it must be set before
            // the worker starts.
            _entityAttribute = ExportViewModelBase.XmlManager.GetEntityProperty(ExportViewModelBase.EntityXmlDirectory)[ImportTableName];
            _tempErroText = new StringBuilder();
            // The counts start again from zero so that a second import does not add to the first
            // one's totals.
            _dataCount = _importRowCount = _skipCount = 0;
            DoWorkStop = false;
            ImportErrowVisibility = Visibility.Collapsed;
            FlyImportResultIsOpen = false;

            backGroundWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
            backGroundWorker.DoWork += bgMeet_DoWork;
            backGroundWorker.RunWorkerCompleted += bgMeet_RunWorkerCompleted;
            // FilePath is read at this point and reaches the worker as e.Argument.
            backGroundWorker.RunWorkerAsync(FilePath);
        }

        /// <summary>
        /// 读 Excel，字段验证通过后逐行写入（已存在的跳过）
        /// </summary>
        private void bgMeet_DoWork(object sender, DoWorkEventArgs e)
        {
            Dictionary<string, Dictionary<string, string>> rows = new ExcelHelper().NPOIReadExcel((string)e.Argument, _entityAttribute);
            // This counts every row that was read, including rows that are later skipped.
            _dataCount = rows.Count;
            // If field validation fails, the method returns without inserting any row, and the
            // errors stay in _tempErroText.
            if (!BusinessFieldDataProcessing(_tempErroText, rows))
            {
                return;
            }
            foreach (Dictionary<string, string> row in rows.Values)
            {
                // Cancellation is checked only between rows, so rows inserted before it stay
                // written.
                if (backGroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // True counts the row as imported and false counts it as skipped. For example, 10
                // rows with 3 false results give 7 imported and 3 skipped.
                if (cdq.InsertImportData(_primaryKey, row))
                {
                    _importRowCount++;
                }
                else
                {
                    _skipCount++;
                }
            }
        }
    }
}
