/*
 * Supports batch edits of declarations. It reads the t_ckbgd_info column definitions from the
 * entity XML of the current declaration system, and sets one column to one value on every chosen
 * declaration in a single UPDATE.
 */
using System.Collections.Generic;
using System.Linq;
using ElraDor.ViewModel;
using ETRIMP_DataAccessHelper;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 报关单批量修改
    /// </summary>
    public class BatchModifying
    {
        /// <summary>
        /// 报关单（t_ckbgd_info）各列及其属性，取自当前申报系统的实体定义
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> LoadDataBgdColumns()
        {
            return ExportViewModelBase.XmlManager.GetEntityProperty(ExportViewModelBase.EntityXmlDirectory)["t_ckbgd_info"];
        }

        /// <summary>
        /// 所选报关单（ckbgd_ID）的 column 列改为 value；空值存为 NULL（同读入）
        /// </summary>
        public void UpdateColumn(string column, string value, IEnumerable<string> ckbgdIds)
        {
            // The new value always sits at index 0 and binds to @p0; an empty string is stored as
            // NULL. value must not be null.
            List<object> values = new List<object> { value.Length == 0 ? null : value };
            values.AddRange(ckbgdIds);
            // Ids are numbered after @p0: three ids give "IN (@p1,@p2,@p3)", matching array
            // positions 1 to 3.
            string ids = string.Join(",", Enumerable.Range(1, values.Count - 1).Select(i => "@p" + i));
            new DataOperate().GetDataScalar("UPDATE t_ckbgd_info SET " + column + "=@p0 WHERE ckbgd_ID IN (" + ids + ")", values.ToArray());
        }
    }
}
