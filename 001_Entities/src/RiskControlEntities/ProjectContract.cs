using System;
using System.Web;
using System.Data.SqlClient;


namespace Entities.RiskControlEntities
{
	/// <summary>
	/// ProjectContract:进项目合同
	/// </summary>
	public class ProjectContract:ParentClass
	{				
		#region 属性
		/// <summary>
		/// 唯一编码
		/// </summary>
		[Property("Key")]
		public string ProjectContractId{get{return _xmht_id;}}
		/// <summary>
		/// 项目由微机编制,施工合同,物资合同,其它采购合同(24位)
		/// </summary>
		public string ProjectContractNo{get{return _xmht_no;}set{this.Set_PropertyState();_xmht_no=value;}}
		/// <summary>
		/// 合同名称
		/// </summary>
		public string ContractName{get{return _ht_mc;}set{this.Set_PropertyState();_ht_mc=value;}}
		/// <summary>
		/// Like every settable property here, the setter calls Set_PropertyState before storing, so
		/// the record is marked changed even when the new value equals the old one.
		/// </summary>
		public string Validation{get{return _yz;}set{this.Set_PropertyState();_yz=value;}}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal Amount{get{return _je;}set{this.Set_PropertyState();_je=value;}}
		/// <summary>
		/// 出口金额
		/// </summary>
		public decimal ExportAmount{get{return _ck_amt;}set{this.Set_PropertyState();_ck_amt=value;}}
		/// <summary>
		/// 币种
		/// </summary>
		public string CurrencyCode{get{return _bi_dm;}}
		/// <summary>
		/// 主要承包商
		/// </summary>
		public string gbcode{get{return _gbcode;}set{this.Set_PropertyState();_gbcode=value;}}
		/// <summary>
		/// 主要承包商名称
		/// </summary>
		public string gbname{get{return _gbname;}}
		/// <summary>
		/// 开工日期
		/// </summary>
		public DateTime? kg_date{get{return _kg_date;}}
		/// <summary>
		/// 工期
		/// </summary>
		public string Duration{get{return _gq;}set{this.Set_PropertyState();_gq=value;}}
		/// <summary>
		/// 竣工日期
		/// </summary>
		public DateTime? jg_date{get{return _jg_date;}set{this.Set_PropertyState();_jg_date=value;}}
		/// <summary>
		/// 工程规模
		/// </summary>
		public string ProjectScale{get{return _gcgm;}set{this.Set_PropertyState();_gcgm=value;}}
		/// <summary>
		/// 年完成工作量
		/// </summary>
		public decimal GoodsValue{get{return _hwzz;}set{this.Set_PropertyState();_hwzz=value;}}
		/// <summary>
		/// ProcurementMethod has no setter while ProcurementMethodName has one, so setting the name
		/// leaves the code unchanged.
		/// </summary>
		public string ProcurementMethod{get{return _cjfs;}}
		/// <summary>
		/// 方式
		/// </summary>
		public string ProcurementMethodName{get{return _cjfsmc;}set{this.Set_PropertyState();_cjfsmc=value;}}
		/// <summary>
		/// 交标日期
		/// </summary>
		public DateTime? jb_date{get{return _jb_date;}set{this.Set_PropertyState();_jb_date=value;}}
		/// <summary>
		/// 交标人
		/// </summary>
		public string Handler{get{return _jbr;}}
		/// <summary>
		/// 合同款支付方式 
		/// </summary>
		public string PaymentMethod{get{return _fkfs;}}
		/// <summary>
		/// 保证期
		/// </summary>
		public string WarrantyPeriod{get{return _bzq;}set{this.Set_PropertyState();_bzq=value;}}
		/// <summary>
		/// 签订人
		/// </summary>
		public string Signatory{get{return _qdr;}}
		/// <summary>
		/// 签订日期
		/// </summary>
		public DateTime? qd_date{get{return _qd_date;}set{this.Set_PropertyState();_qd_date=value;}}
		/// <summary>
		/// 附件
		/// </summary>
		public byte[] Attachment{get{return _fj;}}
		/// <summary>
		/// 附件名称
		/// </summary>
		public string fj_name{get{return _fj_name;}}
		/// <summary>
		/// 是否有附件
		/// </summary>
		public bool have_fj{get{return _have_fj;}}
		/// <summary>
		/// 申请人
		/// </summary>
		public string Applicant{get{return _sqr;}}
		/// <summary>
		/// 申请日期
		/// </summary>
		public DateTime? sq_date{get{return _sq_date;}}
		/// <summary>
		/// 采集人
		/// </summary>
		public string Creator{get{return _cjr;}set{this.Set_PropertyState();_cjr=value;}}
		/// <summary>
		/// 采集日期
		/// </summary>
		public DateTime? cj_date{get{return _cj_date;}}
		/// <summary>
		/// 审批人
		/// </summary>
		public string Approver{get{return _spr;}}
		/// <summary>
		/// 审批日期
		/// </summary>
		public DateTime? sp_date{get{return _sp_date;}set{this.Set_PropertyState();_sp_date=value;}}
		/// <summary>
		/// 审批标志
		/// </summary>
		public string sp_flag{get{return _sp_flag;}}
		/// <summary>
		/// 审批意见
		/// </summary>
		public string ApprovalOpinion{get{return _spyj;}set{this.Set_PropertyState();_spyj=value;}}
		/// <summary>
		/// 操作人
		/// </summary>
		public string op_user{get{return _op_user;}set{this.Set_PropertyState();_op_user=value;}}
		/// <summary>
		/// 操作日期
		/// </summary>
		public DateTime? op_date{get{return _op_date;}set{this.Set_PropertyState();_op_date=value;}}
		/// <summary>
		/// 调账人
		/// </summary>
		public string tz_user{get{return _tz_user;}set{this.Set_PropertyState();_tz_user=value;}}
		/// <summary>
		/// 调账日期
		/// </summary>
		public DateTime? tz_date{get{return _tz_date;}}
		/// <summary>
		/// 备注
		/// </summary>
		public string Note{get{return _note;}set{this.Set_PropertyState();_note=value;}}
		/// <summary>
		/// 标志
		/// </summary>
		public string Status{get{return _flag;}set{this.Set_PropertyState();_flag=value;}}
		/// <summary>
		/// Read-only from outside; no code in this class assigns its field.
		/// </summary>
		public string ProjectType{get{return _gclx;}}
		/// <summary>
		/// 变更标志
		/// </summary>
		public string bg_flag{get{return _bg_flag;}}
		/// <summary>
		/// bg_sp_flag can be set through the property, while bg_flag next to it is read-only.
		/// </summary>
		public string bg_sp_flag{get{return _bg_sp_flag;}set{this.Set_PropertyState();_bg_sp_flag=value;}}
		/// <summary>
		/// 合同类型
		/// </summary>
		public string ht_type{get{return _ht_type;}set{this.Set_PropertyState();_ht_type=value;}}
		public string ExtensionFlag{get{return _yqbz;}set{this.Set_PropertyState();_yqbz=value;}}
		/// <summary>
		/// 变更状态
		/// </summary>
		public string ChangeStatus{get{return _bgzt;}set{this.Set_PropertyState();_bgzt=value;}}
		#endregion
		
		#region Fields
		

		/// <summary>
		/// Fields behind read-only properties, such as _xmht_id, _bi_dm and _gbname, are never
		/// assigned in this class and keep their defaults unless set elsewhere.
		/// </summary>
		private string _xmht_id;
		private string _xmht_no;
		private string _ht_mc;
		private string _yz;
		/// <summary>
		/// These decimals start at 0 when never set, so an amount of zero cannot be told apart from
		/// an amount that was never filled in.
		/// </summary>
		private decimal _je;
		private decimal _ck_amt;
		private string _bi_dm;
		private string _gbcode;
		private string _gbname;
		/// <summary>
		/// Dates are nullable, so a missing date stays null instead of DateTime.MinValue.
		/// </summary>
		private DateTime? _kg_date;
		private string _gq;
		private DateTime? _jg_date;
		private string _gcgm;
		private decimal _hwzz;
		private string _cjfs;
		private string _cjfsmc;
		private DateTime? _jb_date;
		private string _jbr;
		private string _fkfs;
		private string _bzq;
		private string _qdr;
		private DateTime? _qd_date;
		/// <summary>
		/// Attachment hands out this same array, so editing its bytes changes the record without
		/// calling Set_PropertyState and without marking it changed.
		/// </summary>
		private byte[] _fj;
		private string _fj_name;
		/// <summary>
		/// Nothing in this class ties _have_fj to whether _fj is null; the two are read and stored
		/// independently.
		/// </summary>
		private bool _have_fj;
		private string _sqr;
		private DateTime? _sq_date;
		private string _cjr;
		private DateTime? _cj_date;
		private string _spr;
		private DateTime? _sp_date;
		private string _sp_flag;
		private string _spyj;
		private string _op_user;
		private DateTime? _op_date;
		private string _tz_user;
		private DateTime? _tz_date;
		private string _note;
		private string _flag;
		private string _gclx;
		private string _bg_flag;
		private string _bg_sp_flag;
		private string _ht_type;
		private string _yqbz;
		private string _bgzt;
		#endregion
	}
}
