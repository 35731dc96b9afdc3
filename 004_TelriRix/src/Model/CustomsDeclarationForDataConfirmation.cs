/*
 * Carries one group of customs declarations for data confirmation: lists of declaration numbers
 * and row IDs, with the business type code and name, count text, target table name and declaration
 * month text.
 */
using System.Collections.Generic;

namespace TelriRix.Model
{
    /// <summary>
    /// 数据确认: 按业务类型(dbfcode)归组的报关单
    /// </summary>
    public class CustomsDeclarationForDataConfirmation
    {
        public List<string> Bgd_no { get; set; }
        public List<string> Ckbgd_ID { get; set; }
        /// <summary>报关单数量</summary>
        public string BgdCount { get; set; }
        public string Dbfcode { get; set; }
        public string Dbfname { get; set; }
        /// <summary>插入的表名称</summary>
        public string TabName { get; set; }
        /// <summary>申报年月的文本</summary>
        public string SbYearName { get; set; }
    }
}
