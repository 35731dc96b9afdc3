/*
 * Models one row of the invoicing code table and maps several properties to column names through
 * Property attributes. Most settable properties send writes through CreateSetMethod on their
 * backing field. cmcode, GoodsCode, EnterpriseGoodsCode and type have only getters, so nothing in
 * this class assigns their fields.
 */
namespace Entities.InvoiceEntities
{
        //开票编码表
    public class cmcode_fp : ParentClass
    {
        /// <summary>
        /// cmcode_ID is a plain auto-property, so writes to it skip CreateSetMethod.
        /// </summary>
        [Property("Key")]
        public string cmcode_ID { get; set; }//服务编码
        string _cmcode;//服务编码
        [Property("cmcode")]
        public string cmcode { get { return _cmcode; } }//服务编码
        string _cmname;//商品名称
        [Property("cmname")]
        public string cmname { get { return _cmname; } set { this.CreateSetMethod<string>(ref _cmname, value); } }//商品名称
        string _cmname1;
        public string cmname1 { get { return _cmname1; } set { this.CreateSetMethod<string>(ref _cmname1, value); } }//个性商品名称
        string _ggxh;
         /// <summary>
         /// The property name differs from the column, and the attribute maps it to "ggxh".
         /// </summary>
         [Property("ggxh")]
        public string Specification { get { return _ggxh; } set { this.CreateSetMethod<string>(ref _ggxh, value); } }//规格型号
        string _cmunit;//单位
       public string cmunit { get { return _cmunit; } set { this.CreateSetMethod<string>(ref _cmunit, value); } }//单位
        decimal _sl;//税率
      public decimal TaxRate { get { return _sl; } set { this.CreateSetMethod<decimal>(ref _sl, value); } }//税率

        /// <summary>
        /// Like cmcode_ID, this auto-property is set directly, without CreateSetMethod.
        /// </summary>
        public decimal yb_price { get; set; } //标准单价
        string _spbm;//商品编码
        public string GoodsCode { get { return _spbm; } }//商品编码
        string _qyspbm;//企业商品编码
        public string EnterpriseGoodsCode { get { return _qyspbm; } }//企业商品编码
        string _UpdateTime;//最后更新时间
        public string UpdateTime { get { return _UpdateTime; } set { this.CreateSetMethod<string>(ref _UpdateTime, value); } }//最后更新时间
        string _type;//是否特殊 1特殊 0普通
        public string type { get { return _type; } }//是否特殊 1特殊 0普通

    }
}
