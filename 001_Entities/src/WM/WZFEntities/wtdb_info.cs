using System;

namespace Entities.WM.WZFEntities
{
	/// <summary>
	///wtdb_info:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class wtdb_info:ParentClass
	{
		#region Model
		private string _wtdb_ID;
		private DateTime? _sq_date;
        private string _sb_ym;
        private string _sb_no;
        private string _wt_nsrdj_no;
		private string _wt_cpcode;
		private string _wt_cpname;
		private string _wm_dlckxy_no;
		private string _dbtsxy_no;
		private DateTime _dbtsbb_date;
		private string _bkname;
		private string _acc_no;
        private string _lc_type;
		private string _lc_type_name;
		private string _sb_flag;
        private string _sh_flag;
		private string _flag;
		private string _AddTime;
		private string _UpdateTime;
		private string _khxx_ID;
		/// <summary>
		///备注：《银行扣款委托书》 申报业务的委托编号，为18位数字，层层关联。
		/// </summary>
		[Property("Key")]
		public string wtdb_ID
		{
			// Held as a string so the 18-digit number keeps its exact form, leading zeros
			// included, as the key.
			set{ _wtdb_ID=value;}
			get{return _wtdb_ID;}
		}
		/// <summary>
		///备注：进度查询中的申请日期
		/// </summary>
		public DateTime? sq_date
		{
			set{ _sq_date=value;}
			get{return _sq_date;}
		}
		/// <summary>
		///备注：申报月份，填写委托扣款申报的月份
		/// </summary>
        public string sb_ym
        {
            get { return _sb_ym; }
        }

        public string sb_no
        {
            get { return _sb_no; }
        }

        public string wt_nsrdj_no
		{
			get{return _wt_nsrdj_no;}
		}
		public string wt_cpcode
		{
			set{ _wt_cpcode=value;}
			get{return _wt_cpcode;}
		}
		public string wt_cpname
		{
			set{ _wt_cpname=value;}
			get{return _wt_cpname;}
		}
		/// <summary>
		///备注：本次单笔委托扣款的多户签约协议号
		/// </summary>
		public string wm_dlckxy_no
		{
			set{ _wm_dlckxy_no=value;}
			get{return _wm_dlckxy_no;}
		}
		/// <summary>
		///备注：多户税款扣款协议（见17章的签约接口和19章的查询签约状态接口）的协议编号
		/// </summary>
		public string dbtsxy_no
		{
			get{return _dbtsxy_no;}
			set{ _dbtsxy_no=value;}
		}
		/// <summary>
		/// This is not nullable, so an unset value reads as DateTime.MinValue instead of null.
		/// Unlike sq_date, a missing date cannot be told apart by a null check.
		/// </summary>
		public DateTime dbtsbb_date
		{
			get{return _dbtsbb_date;}
		}
        public string bkname
		{
			set{ _bkname=value;}
			get{return _bkname;}
		}
		public string acc_no
		{
			set{ _acc_no=value;}
			get{return _acc_no;}
		}
		/// <summary>
		///备注：本次委托扣款的征收方式代码，首次签约默认为“1”
		/// </summary>
		public string lc_type
		{
			get{return _lc_type;}
		}
		/// <summary>
		///备注：本次委托扣款征收方式对应的名称，如正常、灾区等
		/// </summary>
		public string lc_type_name
		{
			set{ _lc_type_name=value;}
			get{return _lc_type_name;}
		}
		/// <summary>
		///备注：是否自行申报：
		///Y：自行申报，N：非自行申报，首次签约默认为“N”
		/// </summary>
		public string sb_flag
		{
			// "Y" and "N" are matched as exact strings. A lowercase value or null is neither of
			// them.
			set{ _sb_flag=value;}
			get{return _sb_flag;}
		}
		/// <summary>
		///备注：是否疑似社会化申报
		///Y：是疑似社会化申报
		///N：不是疑似社会化申报
		///默认为“N”
		/// </summary>
		public string sh_flag
		{
			get{return _sh_flag;}
		}
		/// <summary>
		///备注：记录的处理状态：---最终的处理状态
		///--01：录入完成
		///--02：发动注册或验证码获取成功
		///--03： 验证码验证成功—申报录入验证成功
		///--03.1：正在检查registVer中的8位协议号；
		///--03.2：发动协议检查并校验插入账户信息ntkAcc
		///--03.3：协议检查并校验插入账户信息ntkAcc成功；
		///--04：签约通知征收机关处理成功
		///--04.1：正在检查registAgreement中的3位协议号
		///--04.2:写征收单位注册表ntkSkdw--确认申报明细
		///--04.3：写征收单位注册表ntkSkdw成功
		///--05：税款扣款以及扣款缴款成功
		///--05.1:正在发送税款扣款以及扣款缴款
		///--05.2:扣款申请发送成功，4:企业账户扣款成功
		///--05.3扣款申请发送成功，-1:企业账户余额不足（只有部分纳税人状态为扣款成功4）
		///--05.4扣款申请发送成功，-2:企业账户其他异常情况
		///--05.5扣款申请发送成功，-3:因超过最后扣款日，纳税人状态被置为扣款失败，又报过来处理成功  ---最后一笔
		///--06：无入库通
		///--98：签约超时失败
		///--99：失败 其他状况失败 如0000,0008，0009状态
		///--99：失败 其他状况失败 小于0000
		///100  待发送短信
		///
		/// </summary>
		public string flag
		{
			// Status codes are compared as text. "03.1" is not a number and "01" differs from "1",
			// so keep the leading zero and the dotted suffix exactly.
			set{ _flag=value;}
			get{return _flag;}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public string AddTime
		{
			// Stored as text, so sorting on it orders by characters, not by time, unless every
			// value uses one fixed-width format.
			set{ _AddTime=value;}
			get{return _AddTime;}
		}
		/// <summary>
		///修改时间
		/// </summary>
		public string UpdateTime
		{
            get { return _UpdateTime; }
		}
		/// <summary>
		///关联业务表khxx的khxx_ID
		/// </summary>
		public string khxx_ID
		{
			set{ _khxx_ID=value;}
			get{return _khxx_ID;}
		}
		#endregion Model

	}
}
