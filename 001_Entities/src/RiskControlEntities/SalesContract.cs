using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 购销合同
    /// </summary>
    public class SalesContract : ParentClass
    {	
        /// <summary>
        /// 购销合同表编码
        /// </summary>
		[Property("Key")]
		public string ContractId
		{		
		    get{ return this._gxht_id;}
		    set{ this._gxht_id=value;}
		}	
        private string _gxht_id;

        /// <summary>
        /// 项目合同表编码
        /// </summary>
		public string ProjectContractId
		{		
		    get{ return this._xmht_id;}
		    set{ this._xmht_id=value;}
		}	
        /// <summary>
        /// Only the id is settable among the project contract fields that follow it;
        /// ProjectContractNo and ProjectContractName are read-only here.
        /// </summary>
        private string _xmht_id;

        /// <summary>
        /// 合同号
        /// </summary>
		public string ContractNo
		{		
		    get{ return this._gxht_no;}
		    set{ this._gxht_no=value;}
		}	
        private string _gxht_no;

        /// <summary>
        /// 合同名称
        /// </summary>
		public string ContractName
		{		
		    get{ return this._ht_mc;}
		}	
        private string _ht_mc;
        /// <summary>
        /// 纳税人登记号
        /// </summary>
        public string TaxpayerRegistrationNo
        {
            get { return this._nsrdj_no; }
        }
        private string _nsrdj_no;

        /// <summary>
        /// 纳税人名称_组织
        /// </summary>
		public string TaxpayerName
		{		
		    get{ return this._nsrmc;}
		    set{ this._nsrmc=value;}
		}	
        private string _nsrmc;

        /// <summary>
        /// 纳税人名称_物理
        /// </summary>
		public string TaxpayerNameAlt
		{		
		    get{ return this._nsrmc_wl;}
		}	
        private string _nsrmc_wl;

        /// <summary>
        /// 项目合同号
        /// </summary>
		public string ProjectContractNo
		{		
		    get{ return this._xmht_no;}
		}	
        private string _xmht_no;

        /// <summary>
        /// 项目合同名称
        /// </summary>
		public string ProjectContractName
		{		
		    get{ return this._xmht_mc;}
		}	
        private string _xmht_mc;

        /// <summary>
        /// 项目合同名称_物理
        /// </summary>
		public string ProjectContractNameAlt
		{		
		    get{ return this._xmht_mc_wl;}
		    set{ this._xmht_mc_wl=value;}
		}	
        private string _xmht_mc_wl;

        /// <summary>
        /// 发运方式代码
        /// </summary>
		public string ShippingMethod
		{		
		    get{ return this._fsfs;}
		    set{ this._fsfs=value;}
		}	
        private string _fsfs;

        /// <summary>
        /// 发运方式名称
        /// </summary>
		public string ShippingMethodName
		{		
		    get{ return this._fsfsmc;}
		    set{ this._fsfsmc=value;}
		}	
        private string _fsfsmc;

        /// <summary>
        /// 目的地
        /// </summary>
		public string Destination
		{		
		    get{ return this._mdd;}
		    set{ this._mdd=value;}
		}	
        private string _mdd;

        /// <summary>
        /// 货物价值_原币
        /// </summary>
		public decimal GoodsAmount
		{		
		    // Amount in the original currency. As a decimal it reads 0, not null, when never
		    // filled, so 0 cannot tell "no value" from "zero".
		    get{ return this._hw_amt;}
		}	
        private decimal _hw_amt;

        /// <summary>
        /// 已付款
        /// </summary>
		public decimal AdvancePayment
		{		
		    get{ return this._yfk;}
		}	
        private decimal _yfk;

        /// <summary>
        /// 付款方式
        /// </summary>
		public string PaymentMethod
		{		
		    get{ return this._fkfs;}
		    set{ this._fkfs=value;}
		}	
        private string _fkfs;

        /// <summary>
        /// 付款方式名称
        /// </summary>
		public string PaymentMethodName
		{		
		    get{ return this._fkfs_mc;}
		}	
        private string _fkfs_mc;

        /// <summary>
        /// 签单人
        /// </summary>
		public string SigningPerson
		{		
		    get{ return this._qdr;}
		}	
        private string _qdr;

        /// <summary>
        /// 签单日期
        /// </summary>
		public DateTime? qd_date
		{		
		    // The signing, application, creation and approval dates read null when no date is
		    // recorded. Each is set on its own, and no order between the steps is enforced here.
		    get{ return this._qd_date;}
		    set{ this._qd_date=value;}
		}	
        private DateTime? _qd_date;

        /// <summary>
        /// 申请人
        /// </summary>
		public string ApplicantName
		{		
		    get{ return this._sqr;}
		    set{ this._sqr=value;}
		}	
        private string _sqr;

        /// <summary>
        /// 申请日期
        /// </summary>
		public DateTime? sq_date
		{		
		    get{ return this._sq_date;}
		    set{ this._sq_date=value;}
		}	
        private DateTime? _sq_date;

        /// <summary>
        /// 创建人
        /// </summary>
		public string CreatedBy
		{		
		    get{ return this._cjr;}
		}	
        private string _cjr;

        /// <summary>
        /// 创建日期
        /// </summary>
		public DateTime? cj_date
		{		
		    get{ return this._cj_date;}
		    set{ this._cj_date=value;}
		}	
        private DateTime? _cj_date;

        /// <summary>
        /// 审批人
        /// </summary>
		public string Approver
		{		
		    get{ return this._spr;}
		    set{ this._spr=value;}
		}	
        private string _spr;

        /// <summary>
        /// 审批日期
        /// </summary>
		public DateTime? sp_date
		{		
		    get{ return this._sp_date;}
		    set{ this._sp_date=value;}
		}	
        private DateTime? _sp_date;

        /// <summary>
        /// 审批意见
        /// </summary>
		public string ApprovalOpinion
		{		
		    get{ return this._spyj;}
		    set{ this._spyj=value;}
		}	
        private string _spyj;

        /// <summary>
        /// 审批结果
        /// </summary>
		public string sp_flag
		{		
		    // The approval result is kept as a free string, and this class places no limit on its
		    // values. StatusFlag is the same.
		    get{ return this._sp_flag;}
		}	
        private string _sp_flag;

        /// <summary>
        /// 操作人
        /// </summary>
		public string op_user
		{		
		    get{ return this._op_user;}
		}	
        private string _op_user;

        /// <summary>
        /// 操作日期
        /// </summary>
		public DateTime? op_date
		{		
		    get{ return this._op_date;}
		}	
        private DateTime? _op_date;

        /// <summary>
        /// 通知人
        /// </summary>
		public string tz_user
		{		
		    get{ return this._tz_user;}
		}	
        private string _tz_user;

        /// <summary>
        /// 通知日期
        /// </summary>
		public DateTime? tz_date
		{		
		    get{ return this._tz_date;}
		}	
        private DateTime? _tz_date;

        /// <summary>
        /// 备注
        /// </summary>
		public string Remark
		{		
		    get{ return this._note;}
		}	
        private string _note;

        /// <summary>
        /// 状态标志
        /// </summary>
		public string StatusFlag
		{		
		    get{ return this._flag;}
		}	
        private string _flag;

        /// <summary>
        /// 供货商编码
        /// </summary>
		public string SupplierId
		{		
		    get{ return this._ghs_id;}
		}	
        private string _ghs_id;

        /// <summary>
        /// 附件
        /// </summary>
		public  byte[] Attachment
		{		
		    // Hands out the same array the record holds, so writing into the returned bytes
		    // changes the stored attachment. Assigning null leaves the record with no attachment
		    // bytes.
		    get{ return this._fj;}
		    set{ this._fj=value; this._have_fj = value != null && value.Length > 0;}
		}	
        private  byte[] _fj;

        /// <summary>
        /// 附件名称
        /// </summary>
		public string fj_name
		{		
		    get{ return this._fj_name;}
		    set{ this._fj_name=value;}
		}	
        private string _fj_name;

        /// <summary>
        /// 是否有附件
        /// </summary>
		public bool have_fj
		{		
		    // Kept apart from Attachment and fj_name and has no setter. The Attachment setter keeps
		    // it in step with whether _fj holds any bytes. It defaults to false.
		    get{ return this._have_fj;}
		}	
        private bool _have_fj;

        /// <summary>
        /// 账号
        /// </summary>
		public string AccountNo
		{		
		    get{ return this._acc_no;}
		    set{ this._acc_no=value;}
		}	
        private string _acc_no;

        /// <summary>
        /// 开户行名称
        /// </summary>
		public string BankName
		{		
		    get{ return this._khh_mc;}
		    set{ this._khh_mc=value;}
		}	
        private string _khh_mc;

        /// <summary>
        /// 剩余金额
        /// </summary>
		public decimal BalanceAmount
		{		
		    // Stored, not computed. Nothing in this class ties it to GoodsAmount or
		    // AdvancePayment: with goods 1000 and 400 paid it holds whatever was last set, not
		    // 600. It defaults to 0.
		    get{ return this._syje;}
		    set{ this._syje=value;}
		}	
        private decimal _syje;
        
    }
}
