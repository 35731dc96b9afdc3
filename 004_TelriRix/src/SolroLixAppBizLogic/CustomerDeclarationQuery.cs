using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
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
            return ToList<DeclarationBase>(new DataOperate().GetDataTable("SELECT " + columns + " FROM " + CkbgdTable + Where(where)));
        }

        /// <summary>
        /// 按报关单号取其全部商品行（打印/查看）
        /// </summary>
        public IList<CustomsDeclarationForExport> GetBgdDataByBgdnoPrint(string bgdNo, string tableName)
        {
            return ToList<CustomsDeclarationForExport>(new DataOperate().GetDataTable("SELECT * FROM " + tableName + " WHERE bgd_no=@p0 ORDER BY spxh", bgdNo));
        }

        /// <summary>
        /// 分页查询报关单：where 为条件（值用 @p0…，依次取 values），pageIndex 从1起；total 为符合条件的总条数
        /// </summary>
        public IList<CustomsDeclarationForExport> QueryCustomsDeclaration(string where, object[] values, int pageSize, int pageIndex, out int total)
        {
            DataOperate db = new DataOperate();
            total = Convert.ToInt32(db.GetDataScalar("SELECT count(*) FROM " + CkbgdTable + Where(where), values));
            object[] paged = values.Concat(new object[] { pageSize, (Math.Max(pageIndex, 1) - 1) * pageSize }).ToArray();
            string sql = string.Format("SELECT * FROM {0}{1} ORDER BY lj_date, bgd_no, spxh LIMIT @p{2} OFFSET @p{3}", CkbgdTable, Where(where), values.Length, values.Length + 1);
            return ToList<CustomsDeclarationForExport>(db.GetDataTable(sql, paged));
        }

        /// <summary>
        /// WHERE 子句；条件串末尾的 AND（InputCollection 每段条件都以 AND 结尾）去掉
        /// </summary>
        private static string Where(string where)
        {
            where = (where ?? "").Trim();
            if (where.EndsWith("AND"))
            {
                where = where.Substring(0, where.Length - 3).Trim();
            }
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
                    if (property == null || !property.CanWrite || row.IsNull(column)) continue;
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = row[column];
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
