/*
 * Reads and writes the local export declaration table t_ckbgd_info through DataOperate. It builds
 * SQL text with positional placeholders @p0, @p1… and passes the values in the same order. Query
 * methods return DataTables, which the shared ToList turns into entities by matching column names
 * to writable properties. The private Where helper wraps condition strings and trims a trailing
 * AND. Import runs in two steps: CheckImportData validates and normalises the parsed Excel rows in
 * place, then InsertImportData writes each row unless its declaration number and item sequence are
 * already stored. Other methods serve paged queries, print data and updates to print count and
 * business type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using CustomsDeclaration;
using ETRIMP_DataAccessHelper;
using TelriRix.Model;

namespace SolroLixAppBizLogic
{
    /// <summary>
    /// 客户报关单查询（本地申报库 t_ckbgd_info）
    /// </summary>
    public class CustomerDeclarationQuery
    {
        /// <summary>
        /// 出口报关单表
        /// </summary>
        private const string CkbgdTable = "t_ckbgd_info";

        /// <summary>
        /// 取符合条件的数据（只取 columns 列）
        /// </summary>
        public ICollection<DeclarationBase> GetQueryDataToCustomsDeclaration(Inquire cargoOrProduct, string where, string columns)
        {
            // columns and where are spliced into the SQL verbatim and no parameter values are
            // passed, so where must carry literal values; Where drops a trailing AND and adds the
            // WHERE keyword only when text remains.
            return ToList<DeclarationBase>(new DataOperate().GetDataTable("SELECT " + columns + " FROM " + CkbgdTable + Where(where)));
        }

        /// <summary>
        /// 按报关单号取其全部商品行（打印/查看）
        /// </summary>
        public IList<CustomsDeclarationForExport> GetBgdDataByBgdnoPrint(string bgdNo, string tableName)
        {
            // tableName is inserted as given while the number goes in as @p0; spxh is cast to
            // INTEGER so item 10 sorts after 9 rather than after 1.
            return ToList<CustomsDeclarationForExport>(new DataOperate().GetDataTable("SELECT * FROM " + tableName + " WHERE bgd_no=@p0 ORDER BY CAST(spxh AS INTEGER)", bgdNo));
        }

        /// <summary>
        /// 取表中符合条件的行：每个条件为 列名 -> 可取的值（值为 "" 时含空值），各条件同时满足
        /// </summary>
        public IList<T> GetTable<T>(string tableName, Dictionary<string, List<string>> data) where T : new()
        {
            // values is shared across all columns, so placeholder numbers keep rising: for
            // {a:[x,y], b:[""]} the clause is ifnull(a,'') IN (@p0,@p1) AND ifnull(b,'') IN (@p2).
            List<object> values = new List<object>();
            List<string> where = new List<string>();
            foreach (KeyValuePair<string, List<string>> item in data)
            {
                List<string> names = new List<string>();
                foreach (string value in item.Value)
                {
                    names.Add("@p" + values.Count);
                    values.Add(value);
                }
                where.Add("ifnull(" + item.Key + ",'') IN (" + string.Join(",", names) + ")");
            }
            // With an empty dictionary the joined text is empty and Where adds no WHERE clause, so
            // every row of the table is returned.
            return ToList<T>(new DataOperate().GetDataTable("SELECT * FROM " + tableName + Where(string.Join(" AND ", where)), values.ToArray()));
        }

        /// <summary>
        /// 分页查询报关单：where 为条件（值用 @p0…，依次取 values），pageIndex 从1起；total 为符合条件的总条数
        /// </summary>
        public IList<CustomsDeclarationForExport> QueryCustomsDeclaration(string where, object[] values, int pageSize, int pageIndex, out int total)
        {
            DataOperate db = new DataOperate();
            // 备案状态 wuxx 按无信息备案 t_wuxx_info：无记录为未备案，sh_flag '1' 为已备案，其余为待备案
            object[] paged = values.Concat(new object[] { pageSize, (Math.Max(pageIndex, 1) - 1) * pageSize, "未备案", "已备案", "待备案" }).ToArray();
            // Format arguments {1}, {2}, {3} become n+2, n+3, n+4, so the label order in paged
            // must stay unassigned, registered, pending. The derived table exposes wuxx to the
            // caller's where text.
            string table = string.Format("(SELECT *, ifnull((SELECT CASE sh_flag WHEN '1' THEN @p{2} ELSE @p{3} END FROM t_wuxx_info WHERE t_wuxx_info.bgd_no={0}.bgd_no), @p{1}) AS wuxx FROM {0})", CkbgdTable, values.Length + 2, values.Length + 3, values.Length + 4);
            // The count uses the same derived table, where text and value array as the page query,
            // so total is the filtered count before LIMIT and OFFSET.
            total = Convert.ToInt32(db.GetDataScalar("SELECT count(*) FROM " + table + Where(where), paged));
            // Ordering by departure date, declaration number and numeric item sequence gives the
            // same row order on every page.
            string sql = string.Format("SELECT * FROM {0}{1} ORDER BY lj_date, bgd_no, CAST(spxh AS INTEGER) LIMIT @p{2} OFFSET @p{3}", table, Where(where), values.Length, values.Length + 1);
            return ToList<CustomsDeclarationForExport>(db.GetDataTable(sql, paged));
        }

        /// <summary>
        /// 读入的各行（Excel 行号 -> 字段名 -> 值）检查：非空值须能转成报关单实体中该字段的类型，不能的记入 errors；
        /// 日期字段的值改写为 yyyy-MM-dd（本地库按此格式比较、排序）
        /// </summary>
        /// <param name="entityAttribute">实体定义：字段名 -> 属性（ChineseName）</param>
        public bool CheckImportData(StringBuilder errors, Dictionary<string, Dictionary<string, string>> rows, Dictionary<string, Dictionary<string, string>> entityAttribute)
        {
            // The starting length lets the method return true only if this call appended nothing,
            // even when errors already held text.
            int count = errors.Length;
            foreach (KeyValuePair<string, Dictionary<string, string>> row in rows)
            {
                // ToList copies the fields first, so the loop may overwrite date entries in
                // row.Value without breaking the enumeration.
                foreach (KeyValuePair<string, string> field in row.Value.ToList())
                {
                    // Field names are matched case-insensitively against
                    // CustomsDeclarationForImport properties.
                    PropertyInfo property = typeof(CustomsDeclarationForImport).GetProperty(field.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Empty values, fields with no matching property and string properties need no
                    // check and stay as read.
                    if (field.Value.Length == 0 || property == null || property.PropertyType == typeof(string))
                    {
                        continue;
                    }
                    try
                    {
                        // Nullable properties are checked against their underlying type with the
                        // invariant culture; a value such as abc for an integer field throws and
                        // is recorded below.
                        object value = Convert.ChangeType(field.Value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, CultureInfo.InvariantCulture);
                        if (value is DateTime)
                        {
                            // Only DateTime results rewrite the row; values of other types are
                            // validated but left as the original text.
                            row.Value[field.Key] = ((DateTime)value).ToString("yyyy-MM-dd");
                        }
                    }
                    catch (Exception)
                    {
                        string name;
                        // The message uses the field's Chinese caption when the entity definition
                        // has one, otherwise the field name.
                        entityAttribute[field.Key].TryGetValue("ChineseName", out name);
                        // One line per bad value, naming the Excel row key, the caption and the
                        // raw value.
                        errors.AppendLine(string.Format("第{0}行 {1}：“{2}”格式不正确", row.Key, name ?? field.Key, field.Value));
                    }
                }
            }
            return errors.Length == count;
        }

        /// <summary>
        /// 读入的一行写入报关单表（新主键）；同一报关单号、商品序号已在表中的行不写，返回 false
        /// </summary>
        public bool InsertImportData(string primaryKey, Dictionary<string, string> row)
        {
            DataOperate db = new DataOperate();
            string bgdNo, spxh;
            // TryGetValue leaves the variable null when the row lacks that key.
            row.TryGetValue("bgd_no", out bgdNo);
            row.TryGetValue("spxh", out spxh);
            if (Convert.ToInt32(db.GetDataScalar("SELECT count(*) FROM " + CkbgdTable + " WHERE bgd_no=@p0 AND spxh=@p1", bgdNo, spxh)) > 0)
            {
                return false;
            }
            // The primary key comes first, so its new value is @p0 and row field i becomes
            // @p(i+1), matching the order of the values built next.
            List<string> columns = new List<string> { primaryKey };
            columns.AddRange(row.Keys);
            // The N format gives 32 hex digits without dashes; empty strings become NULL so blank
            // Excel cells are stored as nulls.
            object[] values = new object[] { Guid.NewGuid().ToString("N") }.Concat(row.Values.Select(v => v.Length == 0 ? null : v)).ToArray();
            // Column names come from the row's keys and are spliced into the statement, which runs
            // through GetDataScalar with its result ignored.
            db.GetDataScalar(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", CkbgdTable, string.Join(",", columns), string.Join(",", columns.Select((c, i) => "@p" + i))), values);
            return true;
        }

        /// <summary>
        /// 导入报关单清单打印的数据：按报关单号，或按结关日期区间
        /// </summary>
        public IList<CustomsDeclarationForImport> GetImportDataPrint(bool byBgdNo, string bgdNo, DateTime start, DateTime end)
        {
            DataOperate db = new DataOperate();
            // Trim runs only in the declaration-number branch. The date branch compares
            // date(lj_date) with yyyy-MM-dd strings, so a time part in lj_date does not drop rows
            // on the end day.
            DataTable dt = byBgdNo
                ? db.GetDataTable("SELECT * FROM " + CkbgdTable + " WHERE bgd_no=@p0 ORDER BY CAST(spxh AS INTEGER)", bgdNo.Trim())
                : db.GetDataTable("SELECT * FROM " + CkbgdTable + " WHERE date(lj_date) BETWEEN @p0 AND @p1 ORDER BY lj_date, bgd_no, CAST(spxh AS INTEGER)", start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"));
            return ToList<CustomsDeclarationForImport>(dt);
        }

        /// <summary>
        /// 出口报关单打印的数据：按申报年月（所属期）、批次（为空时不限）取无信息备案中的报关单，
        /// 或按离境日期区间（bgdNoChecked 为 "1" 时含不带报关单号的行）
        /// </summary>
        public IList<CustomsDeclarationForExport> GetExportDataPrint(bool byLjDate, string sbYm, string sbPc, DateTime start, DateTime end, string bgdNoChecked)
        {
            DataOperate db = new DataOperate();
            // When bgdNoChecked is '1' the bgd_no test is switched off; otherwise rows whose
            // bgd_no is null or empty are left out. In the other branch an empty sbPc matches any
            // batch.
            DataTable dt = byLjDate
                ? db.GetDataTable("SELECT * FROM " + CkbgdTable + " WHERE date(lj_date) BETWEEN @p0 AND @p1 AND (@p2='1' OR ifnull(bgd_no,'')<>'') ORDER BY bgd_no, CAST(spxh AS INTEGER)", start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"), bgdNoChecked)
                : db.GetDataTable("SELECT * FROM " + CkbgdTable + " WHERE bgd_no IN (SELECT bgd_no FROM t_wuxx_info WHERE sb_ym=@p0 AND (@p1='' OR sb_pc=@p1)) ORDER BY bgd_no, CAST(spxh AS INTEGER)", sbYm, sbPc);
            return ToList<CustomsDeclarationForExport>(dt);
        }

        /// <summary>
        /// 打印次数（dycs）加一
        /// </summary>
        public void UpdatePrintCount(IEnumerable<string> ckbgdIds)
        {
            DataOperate db = new DataOperate();
            foreach (string id in ckbgdIds)
            {
                // One statement per ID; a null dycs counts as 0 and the CAST makes stored values
                // add as numbers, so a null count becomes 1.
                db.GetDataScalar("UPDATE " + CkbgdTable + " SET dycs=CAST(ifnull(dycs,0) AS INTEGER)+1 WHERE ckbgd_ID=@p0", id);
            }
        }

        /// <summary>
        /// 报关分配关系录入的下拉：业务类型（DBF 表）代码表的全部行
        /// </summary>
        public ObservableCollection<t_dbfcode_info> FindAllCargo(string[] bgdNos, string[] ckbgdIds, Inquire cargoOrProduct)
        {
            // Only dbfcode and dbfname are selected, so any other t_dbfcode_info properties keep
            // their defaults.
            return new ObservableCollection<t_dbfcode_info>(ToList<t_dbfcode_info>(new DataOperate().GetDataTable("SELECT dbfcode, dbfname FROM t_dbfcode_info ORDER BY dbfcode")));
        }

        /// <summary>
        /// 所选行写入业务类型（dbfcode、dbfname）
        /// </summary>
        public void UpdateDbfcode(IEnumerable<string> ckbgdIds, t_dbfcode_info dbf)
        {
            DataOperate db = new DataOperate();
            foreach (string id in ckbgdIds)
            {
                // Code and name are written in the same statement, so each row keeps a matching
                // pair; one statement per ID.
                db.GetDataScalar("UPDATE " + CkbgdTable + " SET dbfcode=@p0, dbfname=@p1 WHERE ckbgd_ID=@p2", dbf.dbfcode, dbf.dbfname, id);
            }
        }

        /// <summary>
        /// WHERE 子句；条件串末尾的 AND（InputCollection 每段条件都以 AND 结尾）去掉
        /// </summary>
        private static string Where(string where)
        {
            where = (where ?? "").Trim();
            // EndsWith is case-sensitive and only one trailing AND is removed: "x=1 AND" becomes
            // "x=1".
            if (where.EndsWith("AND"))
            {
                where = where.Substring(0, where.Length - 3).Trim();
            }
            // Null or blank input yields an empty string, so callers can append the result
            // straight after the table name.
            return where.Length == 0 ? "" : " WHERE " + where;
        }

        /// <summary>
        /// 行转实体：列名对应可写的属性（不分大小写），空值跳过
        /// </summary>
        public static List<T> ToList<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Columns with no matching writable property and DBNull cells are skipped,
                    // leaving the property's default value.
                    if (property == null || !property.CanWrite || row.IsNull(column)) continue;
                    // Nullable properties convert to their underlying type, which SetValue accepts
                    // for the nullable property.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = row[column];
                    // For bool properties any nonzero integer is true, so a stored 1 or "1" sets
                    // true; other types use Convert.ChangeType with the invariant culture, which
                    // throws when a value cannot be converted.
                    property.SetValue(item, type == typeof(bool) ? Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 : Convert.ChangeType(value, type, CultureInfo.InvariantCulture), null);
                }
                list.Add(item);
            }
            return list;
        }
    }

    /// <summary>
    /// 报关单查询结果的一行
    /// </summary>
    public class DeclarationBase
    {
    }
}
