using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 公司供货商额度控制信息表（超出设定额度20%）
    /// </summary>
    
    public class ghs_tz : ParentClass
    {

        /// <summary>
        /// Six values are writable from outside: ghs_tz_id, nsrdj_no, ss_ym, je, AddUserID and UpdateTime.
        /// The flag, note, AddTime and UpdateUserID have no setter, so callers can
        /// read but not change them. On a new instance each property returns whatever its backing field
        /// holds: null for the strings and zero for je.
        /// </summary>
        string _ghs_tz_id;
        /// <summary>
        /// Uses the same Property("Key") attribute as the key on the other entities here. A caller
        /// building a new record can supply it through the property.
        /// </summary>
        [Property("Key")]
        public string ghs_tz_id { get { return _ghs_tz_id; } set { _ghs_tz_id = value; } }
        /// <summary>
        /// Kept as plain text with no trimming or format check, so any value the caller sets is
        /// stored as given, including null or an empty string.
        /// </summary>
        string _nsrdj_no;
        public string nsrdj_no { get { return _nsrdj_no; } set { _nsrdj_no = value; } }
        /// <summary>
        /// The year-month is a string, not a DateTime, so nothing here checks that it is a real
        /// month. Ordering these values as text matches date order only if every value uses the
        /// same fixed-width form.
        /// </summary>
        string _ss_ym;
        public string ss_ym { get { return _ss_ym; } set { _ss_ym = value; } }

        /// <summary>
        /// The explicit zero is the decimal default. A fresh instance reports an amount of 0 and
        /// never null, since decimal cannot hold null.
        /// </summary>
        decimal _je = 0;
        public decimal je { get { return _je; } set { _je = value; } }
        /// <summary>
        /// flag and note return null on a new instance, not an empty string, so readers must handle
        /// null.
        /// </summary>
        string _flag;
        public string flag { get { return _flag; } }
        string _note;
        public string note { get { return _note; } }

        /// <summary>
        /// The creating user can be set here, but the creation time cannot, so these properties
        /// cannot fill the two together.
        /// </summary>
        string _AddUserID;
        public string AddUserID { get { return _AddUserID; } set { _AddUserID = value; } }

        /// <summary>
        /// AddTime and UpdateTime are strings, so this class does no date parsing or validation. An
        /// empty or malformed time is kept as is.
        /// </summary>
        string _AddTime;
        public string AddTime { get { return _AddTime; } }
        /// <summary>
        /// The last updating user is read-only while UpdateTime is settable. Setting UpdateTime
        /// through this class therefore leaves UpdateUserID as it was.
        /// </summary>
        string _UpdateUserID;
        public string UpdateUserID { get { return _UpdateUserID; } }
        string _UpdateTime;
        public string UpdateTime { get { return _UpdateTime; } set { _UpdateTime = value; } }
    }

    /// <summary>
    /// 仓库报关单实体(初始+修改，主表+明细表)
    /// </summary>
    public class ckbgd : ParentClass
    {
        /// <summary>
        /// 序号
        /// </summary>
        [Property("Key")]
        public string ckbgd_ID { set; get; }
        /// <summary>
        /// 商检规定类商品标志
        /// </summary>
        public bool sx_flag { set; get; }
        /// <summary>
        /// 本地报关单号
        /// </summary>
        public string bgd_no { set; get; }
        /// <summary>
        /// 商品序号
        /// </summary>
        public string spxh { set; get; }
        /// <summary>
        /// 托单号
        /// </summary>
        public string ty_no { set; get; }
        /// <summary>
        /// 客户序号
        /// </summary>
        public string kacode_ID { set; get; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string kacode { set; get; }
        /// <summary>
        /// 客户简称
        /// </summary>
        public string kaname { set; get; }
        /// <summary>
        /// 海关单据号
        /// </summary>
        public string hgdjc_no { set; get; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ht_no { set; get; }
        /// <summary>
        /// 项目合同号
        /// </summary>
        public string xmht_no { set; get; }
        /// <summary>
        /// 核销单号
        /// </summary>
        public string hxd_no { set; get; }
        /// <summary>
        /// 离境日期
        /// </summary>
        public DateTime lj_date { set; get; }
        /// <summary>
        /// 商检号
        /// </summary>
        public string sbdhg { set; get; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public DateTime sb_date { set; get; }
        /// <summary>
        /// 进口国别
        /// </summary>
        public string jnhyd { set; get; }
        /// <summary>
        /// 进口国别名
        /// </summary>
        public string jnhydname { set; get; }
        /// <summary>
        /// 监管方式
        /// </summary>
        public string jh_type { set; get; }
        /// <summary>
        /// 监管方式
        /// </summary>
        public string jh_name { set; get; }
        /// <summary>
        /// 许可证
        /// </summary>
        public string xkz_no { set; get; }
        /// <summary>
        /// 征免性质
        /// </summary>
        public string zmxz { set; get; }
        /// <summary>
        /// 征免性质名
        /// </summary>
        public string zmxzname { set; get; }
        /// <summary>
        /// 运抵国
        /// </summary>
        public string ydg { set; get; }
        /// <summary>
        /// 运抵国名
        /// </summary>
        public string ydgname { set; get; }
        /// <summary>
        /// 目的地code
        /// </summary>
        public string mdd { set; get; }
        /// <summary>
        /// 目的地名
        /// </summary>
        public string mddname { set; get; }
        /// <summary>
        /// 指运地code
        /// </summary>
        public string zm_type { set; get; }
        /// <summary>
        /// 指运地名
        /// </summary>
        public string zm_name { set; get; }
        /// <summary>
        /// 申报价格货币
        /// </summary>
        public decimal yb_price { set; get; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string cmcode { set; get; }
        /// <summary>
        /// 附件编号
        /// </summary>
        public string fjbh { set; get; }
        /// <summary>
        /// 品名
        /// </summary>
        public string cmname { set; get; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string ggxh { set; get; }
        /// <summary>
        /// 海关商品编码
        /// </summary>
        public string hgcmcode { set; get; }
        /// <summary>
        /// 海关商品品名
        /// </summary>
        public string hgcmname { set; get; }
        /// <summary>
        /// 法定第1计量单位
        /// </summary>
        public string fd_unit { set; get; }
        /// <summary>
        /// 法定第一数量
        /// </summary>
        public decimal fd_qnt { set; get; }
        /// <summary>
        /// 法定计量单位名
        /// </summary>
        public string fd_unitname { set; get; }
        /// <summary>
        /// 法定第2计量单位
        /// </summary>
        public string fd2_unit { set; get; }
        /// <summary>
        /// 法定第2单位数量
        /// </summary>
        public decimal fd2_qnt { set; get; }
        /// <summary>
        /// 法定单位名
        /// </summary>
        public string fd2_unitname { set; get; }
        /// <summary>
        /// 成交计量单位
        /// </summary>
        public string cj_unit { set; get; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public decimal cj_qnt { set; get; }
        /// <summary>
        /// 成交计量单位名
        /// </summary>
        public string cj_unitname { set; get; }
        /// <summary>
        /// 成交方式
        /// </summary>
        public string cj_type { set; get; }
        /// <summary>
        /// 原币币制
        /// </summary>
        public string yb_bz { set; get; }
        /// <summary>
        /// 原币币制名
        /// </summary>
        public string yb_bzname { set; get; }
        /// <summary>
        /// 原币汇率
        /// </summary>
        public decimal yb_hl { set; get; }
        /// <summary>
        /// 报关美金汇率
        /// </summary>
        public decimal usd_hl { set; get; }
        /// <summary>
        /// 报关美元总价
        /// </summary>
        public decimal usd_amt { set; get; }
        /// <summary>
        /// 原币总价
        /// </summary>
        public decimal yb_amt { set; get; }
        /// <summary>
        /// 运费标记
        /// </summary>
        public string yf_bz { set; get; }
        /// <summary>
        /// 运费汇率
        /// </summary>
        public decimal yf_hl { set; get; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal yf { set; get; }
        /// <summary>
        /// 运费方式
        /// </summary>
        public string yf_type { set; get; }
        /// <summary>
        /// 运费数量
        /// </summary>
        public decimal yf_qnt { set; get; }
        /// <summary>
        /// 保费币种
        /// </summary>
        public string bf_bz { set; get; }
        /// <summary>
        /// 保费汇率
        /// </summary>
        public decimal bf_hl { set; get; }
        /// <summary>
        /// 保费
        /// </summary>
        public decimal bf { set; get; }
        /// <summary>
        /// 保费方式
        /// </summary>
        public string bf_type { set; get; }
        /// <summary>
        /// 杂费标记
        /// </summary>
        public string zf_bz { set; get; }
        /// <summary>
        /// 杂费汇率
        /// </summary>
        public decimal zf_hl { set; get; }
        /// <summary>
        /// 杂费
        /// </summary>
        public decimal zf { set; get; }
        /// <summary>
        /// 杂费方式
        /// </summary>
        public string zf_type { set; get; }
        /// <summary>
        /// 成交地点
        /// </summary>
        public string tdcode_ID { set; get; }
        /// <summary>
        /// tdcode
        /// </summary>
        public string tdcode { set; get; }
        /// <summary>
        /// 成交地名
        /// </summary>
        public string tdname { set; get; }
        /// <summary>
        /// 报关代理
        /// </summary>
        public string dbfcode_ID { set; get; }
        /// <summary>
        /// 报关代理code
        /// </summary>
        public string dbfcode { set; get; }
        /// <summary>
        /// 报关代理名
        /// </summary>
        public string dbfname { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        public string note { set; get; }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string traf_name { set; get; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string yd_no { set; get; }
        /// <summary>
        /// 运输方式code
        /// </summary>
        public string ysfs { set; get; }
        /// <summary>
        /// 运输方式名
        /// </summary>
        public string ysfsname { set; get; }
        /// <summary>
        /// 唛头
        /// </summary>
        public string hc { set; get; }
        /// <summary>
        /// 件装箱数
        /// </summary>
        public decimal jzxsl { set; get; }
        /// <summary>
        /// 企业性质
        /// </summary>
        public string qyxz { set; get; }
        /// <summary>
        /// 经营单位编码
        /// </summary>
        public string jydwbm { set; get; }
        /// <summary>
        /// 经营单位名称
        /// </summary>
        public string jydwmc { set; get; }
        /// <summary>
        /// 发货单位编码
        /// </summary>
        public string fhdwbm { set; get; }
        /// <summary>
        /// 发货单位名称
        /// </summary>
        public string fhdwmc { set; get; }
        /// <summary>
        /// 申报单位编码
        /// </summary>
        public string sbdwbm { set; get; }
        /// <summary>
        /// 申报单位名称
        /// </summary>
        public string sbdwmc { set; get; }
        /// <summary>
        /// 纳税单位
        /// </summary>
        public string nsdw { set; get; }
        /// <summary>
        /// 装运港
        /// </summary>
        public string zyg { set; get; }
        /// <summary>
        /// 装运港名
        /// </summary>
        public string zygname { set; get; }
        /// <summary>
        /// 包装种类
        /// </summary>
        public string bzzl { set; get; }
        /// <summary>
        /// 包装种类名
        /// </summary>
        public string bzzlname { set; get; }
        /// <summary>
        /// 件数
        /// </summary>
        public decimal js { set; get; }
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal mz { set; get; }
        /// <summary>
        /// 净重
        /// </summary>
        public decimal jz { set; get; }
        /// <summary>
        /// 申报否抵押
        /// </summary>
        public string sfdj { set; get; }
        /// <summary>
        /// 申报否抵押
        /// </summary>
        public string sfqygts { set; get; }
        /// <summary>
        /// 联系标志
        /// </summary>
        public string lxbz { set; get; }
        /// <summary>
        /// 集装箱号
        /// </summary>
        public string jzxh { set; get; }
        /// <summary>
        /// 报案序号
        /// </summary>
        public string baxh { set; get; }
        /// <summary>
        /// 生产厂商
        /// </summary>
        public string sccj { set; get; }
        /// <summary>
        /// 行号
        /// </summary>
        public string hh { set; get; }
        /// <summary>
        /// 研究院编号
        /// </summary>
        public string bbh { set; get; }
        /// <summary>
        /// 运费币种
        /// </summary>
        public string yfbiname { set; get; }
        /// <summary>
        /// 保费币种
        /// </summary>
        public string bfbiname { set; get; }
        /// <summary>
        /// 杂费币种
        /// </summary>
        public string zfbiname { set; get; }
        /// <summary>
        /// 报关单当前状态
        /// </summary>
        public string flag { set; get; }
        /// <summary>
        /// 报关单当前状态
        /// </summary>
        public string pp_flag { set; get; }
        /// <summary>
        /// 业务健康度标志
        /// </summary>
        public string flag1 { set; get; }
        /// <summary>
        /// 业务健康度标志
        /// </summary>
        public bool flag2 { set; get; }
        /// <summary>
        /// 产品code
        /// </summary>
        public string cpcode { set; get; }
        /// <summary>
        /// 产品名
        /// </summary>
        public string cpname { set; get; }
        /// <summary>
        /// 业务人员
        /// </summary>
        public string biname { set; get; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string inv_no { set; get; }
        /// <summary>
        /// 美式商品序列号
        /// </summary>
        public string mssp { set; get; }
        /// <summary>
        /// 不退税商品（空表示可退税）
        /// </summary>
        public string btssp { set; get; }
        /// <summary>
        /// 申报状态：空->海关未接单； D->电子申报（货物未到港）； 1->正式申报（货物已到港）
        /// </summary>
        public string sbzt { set; get; }
        /// <summary>
        /// Always returns an empty string, never null, whatever was loaded. It has no backing field
        /// and no setter, so no assigned value can be read back through it.
        /// </summary>
        public string bjmm_note { get { return ""; } }
        /// <summary>
        /// 无效信息
        /// </summary>
        public string wuxx { set; get; }
        /// <summary>
        /// 信函简称
        /// </summary>
        public string xxjc { set; get; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public string sjly { set; get; }
        /// <summary>
        /// 打印次数
        /// </summary>
        public string dycs { set; get; }
        /// <summary>
        /// 开票状态
        /// </summary>
        public string kp_state { set; get; }
        /// <summary>
        /// 退库数
        /// </summary>
        public string wk_qnt { set; get; }
        /// <summary>
        /// 发货单位编码
        /// </summary>
        public string BarCode { set; get; }
        /// <summary>
        /// 证书数量
        /// </summary>
        public decimal zsl { set; get; }
        /// <summary>
        /// 退税率
        /// </summary>
        public decimal tsl { set; get; }
        /// <summary>
        /// 调帐成交商品编码
        /// </summary>
        public string tz_cmcode { set; get; }
    }
}
