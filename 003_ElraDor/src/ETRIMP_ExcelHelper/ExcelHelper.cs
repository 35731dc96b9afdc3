using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using ElraDor.ViewModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ETRIMP_ExcelHelper
{
    /// <summary>
    /// Excel(.xlsx)导出，基于 NPOI
    /// </summary>
    public class ExcelHelper
    {
        public string NPOIXSLXExportAllExcel(string path, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            return NPOIXSLXExportAllExcel(path, dt.TableName, dt, entityXml, ExportSettings.None);
        }

        public string NPOIXSLXExportAllExcel(string path, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml, ExportSettings settings)
        {
            return NPOIXSLXExportAllExcel(path, dt.TableName, dt, entityXml, settings);
        }

        public string NPOIXSLXExportAllExcel(string path, string sheetName, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            return NPOIXSLXExportAllExcel(path, sheetName, dt, entityXml, ExportSettings.None);
        }

        /// <summary>
        /// 将 dt 写成 path 处只有一个工作表的 xlsx：首行表头，其下每行数据。
        /// 表头依次取 AttachProperties 的映射、实体定义的 ChineseName、列名；IgnoreProperties 的列不导出，
        /// 必填列(MustProperties)表头红字，Comments 为表头批注。
        /// </summary>
        /// <returns>导出文件路径</returns>
        public string NPOIXSLXExportAllExcel(string path, string sheetName, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml, ExportSettings settings)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            ICreationHelper creationHelper = workbook.GetCreationHelper();
            IDrawing drawing = sheet.CreateDrawingPatriarch();
            ICellStyle mustStyle = workbook.CreateCellStyle();
            IFont mustFont = workbook.CreateFont();
            mustFont.Color = IndexedColors.Red.Index;
            mustStyle.SetFont(mustFont);

            IRow header = sheet.CreateRow(0);
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in dt.Columns)
            {
                string name = column.ColumnName;
                if (settings.IgnoreProperties.Contains(name))
                {
                    continue;
                }

                string title, comment;
                Dictionary<string, string> member;
                if (!settings.AttachProperties.TryGetValue(name, out title)
                    && !(entityXml != null && entityXml.TryGetValue(name, out member) && member.TryGetValue("ChineseName", out title)))
                {
                    title = name;
                }

                ICell cell = header.CreateCell(columns.Count);
                cell.SetCellValue(title);
                if (settings.MustProperties.Contains(name))
                {
                    cell.CellStyle = mustStyle;
                }
                if (settings.Comments.TryGetValue(name, out comment))
                {
                    IComment cellComment = drawing.CreateCellComment(creationHelper.CreateClientAnchor());
                    cellComment.String = creationHelper.CreateRichTextString(comment);
                    cell.CellComment = cellComment;
                }
                columns.Add(column);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = dt.Rows[i][columns[j]];
                    if (value is decimal || value is double || value is float || value is int || value is long)
                    {
                        row.CreateCell(j).SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        row.CreateCell(j).SetCellValue(Convert.ToString(value));
                    }
                }
            }

            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
            return path;
        }

        /// <summary>
        /// 用系统关联的程序打开文件（或目录）
        /// </summary>
        public void OpenExcelFiles(string path)
        {
            Process.Start(path);
        }
    }

    /// <summary>
    /// 一个工作表及其数据
    /// </summary>
    public class SheetAndDataTable
    {
        public string sheelName;

        public DataTable dataTable;
    }
}
