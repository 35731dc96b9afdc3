/*
 * Writes DataTables and lists of customs declarations to .xlsx files with NPOI, and reads a
 * worksheet back into dictionaries, one per row. The declaration exports build a DataTable from
 * the Columns template by reflecting over CustomsDeclarationForExport properties. They turn the
 * column captions into a ChineseName map and pass both to the general writer,
 * NPOIXSLXExportAllExcel. NPOIReadExcel maps the other way, matching header text against field
 * names or ChineseName values. Columns, Declarations and ExportDirectory must be set before
 * CreateExcel or CreateJKBGD_Excel is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CustomsDeclaration;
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
        /// <summary>
        /// Uses the table's name as the sheet name and passes ExportSettings.None; an empty
        /// TableName becomes Sheet1 in the main overload.
        /// </summary>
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
            // The workbook is built in memory and written to disk only at the end, so a failure
            // before that point creates no file.
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            ICreationHelper creationHelper = workbook.GetCreationHelper();
            // A single drawing patriarch per sheet holds every header comment.
            IDrawing drawing = sheet.CreateDrawingPatriarch();
            // Created once and reused for every required header cell instead of making a style per
            // cell.
            ICellStyle mustStyle = workbook.CreateCellStyle();
            IFont mustFont = workbook.CreateFont();
            mustFont.Color = IndexedColors.Red.Index;
            mustStyle.SetFont(mustFont);

            IRow header = sheet.CreateRow(0);
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in dt.Columns)
            {
                string name = column.ColumnName;
                // IgnoreProperties, AttachProperties, MustProperties and Comments are read without
                // null checks, so the settings object must provide all four.
                if (settings.IgnoreProperties.Contains(name))
                {
                    continue;
                }

                string title, comment;
                Dictionary<string, string> member;
                // Example: column spxh, absent from AttachProperties but with ChineseName 序号 in
                // entityXml, gets the header 序号; with neither mapping, it gets spxh.
                if (!settings.AttachProperties.TryGetValue(name, out title)
                    && !(entityXml != null && entityXml.TryGetValue(name, out member) && member.TryGetValue("ChineseName", out title)))
                {
                    title = name;
                }

                // columns.Count is the next free sheet column, so ignored columns leave no gaps:
                // with three columns and the second ignored, the third lands in column B.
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
                // Data starts on sheet row 1 below the header, and j indexes the kept columns, so
                // values line up with their headers.
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = dt.Rows[i][columns[j]];
                    // Numeric types are written as numbers converted to double. Everything else,
                    // including dates, bools, short, byte and DBNull, is written as text through
                    // Convert.ToString, so DBNull becomes an empty cell text.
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

            // File.Create overwrites any existing file at path.
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
            return path;
        }

        /// <summary>
        /// 导出的列：ColumnName 为字段名，Caption 为表头（由创建者给出）
        /// </summary>
        public DataTable Columns { get; set; }

        /// <summary>
        /// 导出的报关单（由创建者给出）
        /// </summary>
        public IEnumerable<CustomsDeclarationForExport> Declarations { get; set; }

        /// <summary>
        /// 导出目录
        /// </summary>
        public string ExportDirectory { get; set; }

        /// <summary>
        /// 导出报关单 Excel
        /// </summary>
        /// <param name="count">报关单份数（相同报关单号算一份）</param>
        /// <returns>导出文件路径</returns>
        public string CreateExcel(int count)
        {
            // count is supplied separately from Declarations and only affects the file name.
            return CreateDeclarationExcel(Declarations, count);
        }

        /// <summary>
        /// 导出进口报关单 Excel，数据按报关单号分组
        /// </summary>
        /// <returns>导出文件路径</returns>
        public string CreateJKBGD_Excel(List<IGrouping<string, CustomsDeclarationForExport>> exports)
        {
            // count is the number of groups, that is, of distinct declaration numbers; the rows
            // are flattened in group order.
            return CreateDeclarationExcel(exports.SelectMany(i => i), exports.Count);
        }

        /// <summary>
        /// 按 Columns 的列取各报关单的同名属性，写成 ExportDirectory 下的 xlsx，文件名带份数
        /// </summary>
        private string CreateDeclarationExcel(IEnumerable<CustomsDeclarationForExport> declarations, int count)
        {
            // Clone copies the column layout without rows, so the Columns template itself is not
            // changed.
            DataTable dt = Columns.Clone();
            Dictionary<string, Dictionary<string, string>> entityXml = new Dictionary<string, Dictionary<string, string>>();
            foreach (DataColumn column in dt.Columns)
            {
                // Captions become ChineseName entries, which the writer then uses as headers.
                entityXml[column.ColumnName] = new Dictionary<string, string> { { "ChineseName", column.Caption } };
            }
            foreach (CustomsDeclarationForExport declaration in declarations)
            {
                DataRow row = dt.NewRow();
                foreach (DataColumn column in dt.Columns)
                {
                    // A column with no public property of that name stays DBNull in every row, and
                    // null property values are stored as DBNull too.
                    System.Reflection.PropertyInfo property = typeof(CustomsDeclarationForExport).GetProperty(column.ColumnName);
                    if (property != null)
                    {
                        row[column] = property.GetValue(declaration, null) ?? DBNull.Value;
                    }
                }
                dt.Rows.Add(row);
            }
            // The file name embeds the count and the local time down to the second; count 3 gives
            // 报关单(3份)_ followed by the yyyyMMddHHmmss stamp.
            string path = Path.Combine(ExportDirectory, string.Format("报关单({0}份)_{1:yyyyMMddHHmmss}.xlsx", count, DateTime.Now));
            return NPOIXSLXExportAllExcel(path, "报关单", dt, entityXml);
        }

        /// <summary>
        /// 读取 Excel（xlsx/xls）首个工作表：首行为表头（实体定义的 ChineseName 或字段名，即导出/模板的表头），其下每行一条。
        /// 表头不在实体定义中的列不读，整行为空的行跳过。
        /// </summary>
        /// <returns>Excel 行号 -> 字段名 -> 单元格文本</returns>
        public Dictionary<string, Dictionary<string, string>> NPOIReadExcel(string path, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            IWorkbook workbook;
            using (FileStream stream = File.OpenRead(path))
            {
                // WorkbookFactory recognises xls or xlsx from the content, and the stream is
                // closed once the workbook has loaded.
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            // The invariant culture keeps number and date text independent of the machine's
            // regional settings.
            DataFormatter formatter = new DataFormatter(System.Globalization.CultureInfo.InvariantCulture);
            Dictionary<int, string> fields = new Dictionary<int, string>();
            // The header is the first physical row; Cells yields only cells that exist, so blank
            // header cells are skipped.
            foreach (ICell cell in sheet.GetRow(sheet.FirstRowNum).Cells)
            {
                string title = formatter.FormatCellValue(cell).Trim();
                string chineseName;
                // A header matches a field when it equals the key or that key's ChineseName; when
                // several match, the first dictionary entry wins, and unmatched headers are
                // dropped.
                string field = entityXml.Where(m => m.Key == title || (m.Value.TryGetValue("ChineseName", out chineseName) && chineseName == title))
                    .Select(m => m.Key).FirstOrDefault();
                if (field != null)
                {
                    fields[cell.ColumnIndex] = field;
                }
            }

            Dictionary<string, Dictionary<string, string>> rows = new Dictionary<string, Dictionary<string, string>>();
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                // Every mapped field gets a value, because a missing cell comes back null and is
                // formatted as "". If two header columns map to the same field, ToDictionary
                // throws ArgumentException.
                Dictionary<string, string> values = fields.ToDictionary(f => f.Value, f => formatter.FormatCellValue(row.GetCell(f.Key)).Trim());
                if (values.Values.Any(v => v.Length > 0))
                {
                    // The key is the 1-based Excel row number: sheet index 4 is stored as "5", the
                    // number a user sees in Excel.
                    rows[(i + 1).ToString()] = values;
                }
            }
            return rows;
        }

        /// <summary>
        /// 用系统关联的程序打开文件（或目录）
        /// </summary>
        public void OpenExcelFiles(string path)
        {
            // Returns without waiting for the opened program to exit.
            Process.Start(path);
        }
    }

    /// <summary>
    /// 一个工作表及其数据
    /// </summary>
    public class SheetAndDataTable
    {
        /// <summary>
        /// Plain public fields that stay null until a caller assigns them.
        /// </summary>
        public string sheelName;

        public DataTable dataTable;
    }
}
