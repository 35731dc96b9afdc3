using System;

namespace Entities.InvoiceEntities
{
    /// <summary>
    ///  出库表格单
    /// </summary>
    public class ckbgd_fp : ParentClass
    {
        /// <summary>
        /// 系统id
        /// </summary>
        [Property("Key")]
        public string ckbgd_ID { get; set; }
        /// <summary>
        /// 是否
        /// </summary>
        public bool sx_flag { get; set; }
        /// <summary>
        /// 发票流水号
        /// </summary>
        public string fplsh { get; set; }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string fp_dm { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string fp_no { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string jym { get; set; }
        /// <summary>
        /// Backing field for kprq, through which code outside ckbgd_fp reads and assigns the
        /// invoice date. Being a DateTime, the
        /// field holds DateTime.MinValue, not null, until a value is set, so the field alone cannot
        /// tell an unset date from that minimum.
        /// </summary>
        private DateTime _kprq;

        /// <summary>
        /// 开票日期
        /// </summary>
        public DateTime kprq { get { return _kprq; } set { _kprq = value; } }

        /// <summary>
        /// 发票加密密文
        /// </summary>
        public string fp_mw { get; set; }
        /// <summary>
        /// 客户原始单号
        /// </summary>
        public string nx_no { get; set; }
        /// <summary>
        /// 电子底帐备案号
        /// </summary>
        public string hxd_no { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string bgd_no { get; set; }
        /// <summary>
        /// 商品序号
        /// </summary>
        public string spxh { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string cmcode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string cmname { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string ggxh { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string cmunit { get; set; }
        /// <summary>
        /// 发票数量
        /// </summary>
        public string fd_qnt { get; set; }
        /// <summary>
        /// 外币单价
        /// </summary>
        public string yb_price { get; set; }
        /// <summary>
        /// 外币币种
        /// </summary>
        public string yb_bz { get; set; }
        /// <summary>
        /// 外币金额
        /// </summary>
        public decimal yb_amt { get; set; }
        /// <summary>
        /// 外币汇率
        /// </summary>
        public decimal yb_hl { get; set; }
        /// <summary>
        /// 人民币金额
        /// </summary>
        public decimal rmb_amt { get; set; }
        /// <summary>
        /// 人民币不含税金额
        /// </summary>
        public decimal rmb_amt_bhs { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string sl { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal se { get; set; }

        /// <summary>
        /// 营业执照名称统一
        /// </summary>
        public string khname { get; set; }
        /// <summary>
        /// 原发票代码，一般红字发票时用
        /// </summary>
        public string yfp_dm { get; set; }
        /// <summary>
        /// 原发票号码，一般红字发票时用
        /// </summary>
        public string yfp_no { get; set; }
        /// <summary>
        /// 开票类型 货物、出口等
        /// </summary>
        public string kplx { get; set; }
        /// <summary>
        /// 开买方备注,手工输入
        /// </summary>
        public string note { get; set; }
        /// <summary>
        /// 开票人,一般不多此一举
        /// </summary>
        public string kpr { get; set; }
        /// <summary>
        /// 领票人
        /// </summary>
        public string skr { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string fhr { get; set; }
        /// <summary>
        /// 报关单编号
        /// </summary>
        public string cf_no { get; set; }
        /// <summary>
        /// 退票类型
        /// </summary>
        public decimal tplx { get; set; }
        /// <summary>
        /// 外贸合同号
        /// </summary>
        public string ht_no { get; set; }
        /// <summary>
        /// 制发人姓名
        /// </summary>
        public string zfrxm { get; set; }
        /// <summary>
        /// 发货通知书
        /// </summary>
        public string fhtzs { get; set; }
        /// <summary>
        /// 出库通知书
        /// </summary>
        public string cktzs { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string ckxh { get; set; }
        /// <summary>
        /// 开票机台
        /// </summary>
        public string kjbm { get; set; }
        /// <summary>
        /// 内部发票编号
        /// </summary>
        public string invoiceno { get; set; }
        /// <summary>
        /// 商业电票补录数据ID
        /// </summary>
        public string sybid { get; set; }

        /// <summary>
        /// 专票出口标志
        /// </summary>
        public decimal choose { get; set; }

        /// <summary>
        /// Only members of ckbgd_fp can reach this date, since no property returns it. As a value
        /// type it starts at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _lj_date;

        /// <summary>
        /// Same rules as _lj_date: reachable only inside the class, and DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime _zfrq;

        /// <summary>
        /// A free-form string: nothing in this class creates it or checks it for a GUID format, and
        /// empty or duplicate values are accepted. It is separate from ckbgd_ID, which carries the
        /// [Property("Key")] attribute, so setting guid leaves that key value unchanged.
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// 分发票标记
        /// </summary>
        public string dy_flag { get; set; }
        /// <summary>
        /// 上次操作成功标记
        /// </summary>
        public string flag { get; set; }
        /// <summary>
        /// 报核标志(0未准单1已准单2已报核)
        /// </summary>
        public string flag1 { get; set; }
        /// <summary>
        /// 销账标记
        /// </summary>
        public bool flag2 { get; set; }
        /// <summary>
        /// 联络单号
        /// </summary>
        public string note1 { get; set; }
        /// <summary>
        /// 含税标志
        /// </summary>
        public string hsbz { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string spbm { get; set; }
        /// <summary>
        /// 企业展示的商品编码
        /// </summary>
        public string qyspbm { get; set; }
        /// <summary>
        /// 优惠政策标志
        /// </summary>
        public string syyhzcbz { get; set; }
        /// <summary>
        /// 清单特征，免税仇免征等，
        /// </summary>
        public string lslbz { get; set; }
        /// <summary>
        /// 优惠政策特征
        /// </summary>
        public string yhzcsm { get; set; }
        /// <summary>
        /// 扣除额
        /// </summary>
        public decimal kce { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 纳税人登记号
        /// </summary>
        public string nsrdj_no { get; set; }
    }
}
