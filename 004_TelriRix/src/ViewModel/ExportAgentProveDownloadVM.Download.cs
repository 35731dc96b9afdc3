/*
 * Downloads agency-certificate feedback and loads it into the declaration system tables. Download
 * fetches the encrypted feedback by the query number uuid, writes it to a zip under tempDlzm in
 * the program directory, decrypts and unpacks it, and reads each extracted file with ReadInXml,
 * summing the rows. ReadInXml turns one XML file into a DataTable named after the file and passes
 * it to Update_vfp. A failed write throws, so Download logs it and shows the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using ElraDor.Helper;
using GalleVio;

namespace TelriRix.ViewModel
{
    public partial class ExportAgentProveDownloadVM
    {
        /// <summary>
        /// 用 key 解密企业代理证明反馈信息 fkxx，写入文件 filename（申报系统的解密库，不在本程序中）
        /// </summary>
        [DllImport("FkDecrypt.dll")]
        private static extern void Fk_Decrypt_EntAgencyData(string fkxx, string key, string filename);

        public ICommand QueryCommand
        {
            get
            {
                return new SimpleCommand { ExecuteDelegate = x => QueryCommand_Execute(x as Window) };
            }
        }

        /// <summary>
        /// 下载：按查询号取回反馈信息，解密成压缩包并解压，各xml读入申报系统表
        /// </summary>
        private void Download()
        {
            try
            {
                FkxxText = customsDiSanFang.DLZM_Download(uuid);
                string folder = Create_folder(AppDomain.CurrentDomain.BaseDirectory, "tempDlzm", true);
                zipTargFileName = Path.Combine(folder, uuid + ".zip");
                zipTargFilePath = Create_folder(folder, "file", true);
                DownLoadFK(FkxxText, zipTargFileName);

                // Starting at -1 means only an explicit 0 from Fk_Decry_zip counts as success.
                int result = -1;
                List<string> fileList = Fk_Decry_zip(zipTargFileName, zipTargFilePath, ref result);
                if (result != 0)
                {
                    ZtText = "反馈信息解密失败!";
                    return;
                }
                // The count is reset before reading, so the status shows only this download's
                // rows.
                readInRows = 0;
                foreach (string file in fileList)
                {
                    readInRows += ReadInXml(Path.Combine(zipTargFilePath, file));
                }
                ZtText = "下载完成，共读入" + readInRows + "条数据";
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "出口代理证明下载");
                ZtText = "下载失败：" + ex.Message;
            }
            finally
            {
                // Runs after success, failure and the early return alike, re-enabling selection
                // and hiding the progress bar.
                IsSelectEnable = true;
                ProgressBarVisibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 读入一个反馈xml：文件名为表名（itempro、edi_mc1），根节点下每个节点一行，其子节点按 EditColumnName 对应到列；返回读入行数
        /// </summary>
        private int ReadInXml(string filename)
        {
            string table = Path.GetFileNameWithoutExtension(filename).ToLower();
            // With XmlResolver set to null, external resources referenced by the XML are not
            // resolved while loading.
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(ReplaceXml(SolveXml(filename)));
            // Each child element of the root is one row; the table name is the lowercased file
            // name, so ItemPro.xml gives itempro.
            XmlNodeList rows = doc.DocumentElement.SelectNodes("*");

            DataTable dt = new DataTable(table);
            // Columns are gathered from every row first, so a field that appears only in later
            // rows still gets a column; Contains keeps each column once.
            foreach (XmlNode cell in rows.Cast<XmlNode>().SelectMany(r => r.SelectNodes("*").Cast<XmlNode>()))
            {
                string column = EditColumnName(cell.Name, table);
                // A field that EditColumnName maps to an empty string is dropped.
                if (column != "" && !dt.Columns.Contains(column)) dt.Columns.Add(column);
            }
            // A file with no mappable fields reads 0 rows and writes nothing.
            if (dt.Columns.Count == 0) return 0;

            foreach (XmlNode row in rows)
            {
                DataRow dr = dt.NewRow();
                foreach (XmlNode cell in row.SelectNodes("*"))
                {
                    string column = EditColumnName(cell.Name, table);
                    // Fields missing from a row stay DBNull.
                    if (column != "") dr[column] = cell.InnerText;
                }
                dt.Rows.Add(dr);
            }

            bool bTran = false;
            string error = Update_vfp(dt, table, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(), ref bTran);
            // Update_vfp reports success through bTran; when it is false, the error text becomes
            // an exception that Download catches and shows.
            if (!bTran) throw new Exception(error);
            return dt.Rows.Count;
        }
    }
}
