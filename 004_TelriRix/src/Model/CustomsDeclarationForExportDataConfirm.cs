/*
 * A data record for confirming export customs declarations: it inherits every field of
 * CustomsDeclarationForExport and adds totals plus extra per-declaration values as plain
 * auto-properties, with no logic, validation or defaults beyond the language's own (0, false,
 * null).
 */
using CustomsDeclaration;

namespace TelriRix.Model
{
    /// <summary>
    /// 出口报关单数据确认--添加了新的属性
    /// </summary>
    public class CustomsDeclarationForExportDataConfirm : CustomsDeclarationForExport
    {
        //合计信息
        public int countNum{ get; set; }
        public decimal sum_fob_yb_amt{ get; set; }
        public decimal sum_zf{ get; set; }
        public decimal sum_bf{ get; set; }
        public decimal sum_yf{ get; set; }
        public decimal sum_yf_qnt{ get; set; }
        public decimal sum_yb_amt{ get; set; }
        public decimal qnt { get; set; }
        public string bicode{ get; set; }
        public decimal rmb_amt{ get; set; }
        public string zssl { get; set; }
        public decimal tsl{ get; set; }
        public decimal ztsce { get; set; }
        public decimal ts_amt{ get; set; }
        public string cmunit{ get; set; }
        public decimal fob_amt{ get; set; }
        public string tz_cmcode{ get; set; }
        public string tz_cmname{ get; set; }
        public bool isDataCoverage { get; set; }
        public string ldlp_no { get; set; }
        /// <summary>
        /// The trailing comment is the only hint at meaning in this group; the other names carry
        /// none.
        /// </summary>
        public decimal cjzj { get; set; }//出厂价

        /// <summary>
        /// These three string fields stay null until a caller sets them.
        /// </summary>
        public string bgd{ get; set; }
        public string ywlxcode { get; set; }
        public string ywlx { get; set; }
    }


}
