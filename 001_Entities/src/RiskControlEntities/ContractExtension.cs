/*
 * Holds one contract-extension record as plain data: the contract it belongs to, the extension and
 * start dates, the reason and term, who created, approved, operated on and adjusted it, and status
 * flags. Each property simply reads or writes its private field with no validation or conversion,
 * and some properties expose only a getter, so their values can be read but not assigned through
 * this class.
 */
using System;
using System.Data.SqlClient;


namespace Entities.RiskControlEntities
{
		public class ContractExtension : ParentClass
		{
             /// <summary>
             /// All fields start out null; the dates are DateTime? so an unset date stays null
             /// instead of DateTime.MinValue, and callers must check HasValue before using them.
             /// </summary>
             private	string _yq_id;
             private	string _xmht_id;
             private	string _xmht_no;
             private	string _ht_mc;
             private	DateTime? _yq_date;
             private	string _yq_yy;
             private	DateTime? _kg_date;
             private	string _gq;
             private	string _cjr;
             private	DateTime? _cj_date;
             private	string _spr;
             private	DateTime? _sp_date;
             private	string _sp_flag;
             private	string _spyj;
             private	string _op_user;
             private	DateTime? _op_date;
             private	string _tz_user;
             private	DateTime? _tz_date;
             private	string _note;
             private	string _flag;
             private	string _bg_flag;

        /// <summary>
		/// 主键
		/// </summary>
        [Property("Key")]
        public string ExtensionId
		{   
            // ExtensionId is the one property carrying the Property attribute with "Key", which
            // sets it apart from every other member of the class.
            get { return _yq_id; }
            set { _yq_id = value; }
        }

        /// <summary>
		/// 合同
		/// </summary>
        public string ContractId
		{   
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }

        /// <summary>
		/// 系统编号
		/// </summary>
        public string ContractNo
		{   
            // ContractNo has no setter, and no code in this class assigns _xmht_no, so a newly
            // constructed instance returns null here.
            get { return _xmht_no; }
        }

        /// <summary>
		/// 合同名称
		/// </summary>
        public string ContractName
		{   
            get { return _ht_mc; }
            set { _ht_mc = value; }
        }

        /// <summary>
		/// 延期日期
		/// </summary>
        public DateTime? yq_date
		{   
            get { return _yq_date; }
            set { _yq_date = value; }
        }

        /// <summary>
		/// 延期原因
		/// </summary>
        public string ExtensionReason
		{   
            get { return _yq_yy; }
        }

        /// <summary>
		/// 开工日期
		/// </summary>
        public DateTime? kg_date
		{   
            get { return _kg_date; }
        }

        /// <summary>
		/// 工期(月)
		/// </summary>
        public string Duration
		{   
            // The term is held as a string rather than a number, so it must be parsed before any
            // month arithmetic; it is also getter-only.
            get { return _gq; }
        }

        /// <summary>
		/// 创建人
		/// </summary>
        public string Creator
		{   
            get { return _cjr; }
            set { _cjr = value; }
        }

        /// <summary>
		/// 创建日期
		/// </summary>
        public DateTime? cj_date
		{   
            get { return _cj_date; }
            set { _cj_date = value; }
        }

        /// <summary>
		/// 审批人
		/// </summary>
        public string Approver
		{   
            get { return _spr; }
            set { _spr = value; }
        }

        /// <summary>
		/// 审批日期
		/// </summary>
        public DateTime? sp_date
		{   
            get { return _sp_date; }
        }

        /// <summary>
		/// 审批结果
		/// </summary>
        public string sp_flag
		{   
            // sp_flag is a free string and the class accepts any value, so the meaning of each
            // approval result code rests with the code that sets and reads it.
            get { return _sp_flag; }
            set { _sp_flag = value; }
        }

        /// <summary>
		/// 审批意见
		/// </summary>
        public string ApprovalOpinion
		{   
            get { return _spyj; }
        }

        /// <summary>
		/// 操作员
		/// </summary>
        public string op_user
		{   
            get { return _op_user; }
            set { _op_user = value; }
        }

        /// <summary>
		/// 操作日期
		/// </summary>
        public DateTime? op_date
		{   
            get { return _op_date; }
            set { _op_date = value; }
        }

        /// <summary>
		/// 调整人
		/// </summary>
        public string tz_user
		{   
            get { return _tz_user; }
        }

        /// <summary>
		/// 调整日期
		/// </summary>
        public DateTime? tz_date
		{   
            get { return _tz_date; }
            // tz_date can be assigned while tz_user, the matching adjuster, is getter-only, so an
            // adjustment date may be set here without a user.
            set { _tz_date = value; }
        }

        /// <summary>
		/// 备注
		/// </summary>
        public string note
		{   
            get { return _note; }
        }

        /// <summary>
		/// 标志
		/// </summary>
        public string flag
		{   
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
		/// bg_flag
		/// </summary>
        public string bg_flag
		{   
            get { return _bg_flag; }
            set { _bg_flag = value; }
        }
		}
}
