/*
 * Holds one customer record as sixty-four private fields in a fixed order, each exposed through a
 * property of a class derived from ParentClass. Most setters store the value in their field and
 * also write it into the base class indexer, at the field's zero-based position in declaration
 * order, so the field and that slot agree only when values arrive through those setters.
 * Properties without a setter only read their field, and three setters update the field alone.
 */
using System;
namespace Entities
{
	public class khda_info : ParentClass
	{
        /// <summary>
        /// Declaration order fixes the slot numbers used by the setters below. This first field is
        /// slot 0, each later field is one higher, and the list ends with _Max_sb_ym at slot 63.
        /// Inserting or reordering a field shifts this mapping, so every hard-coded index after it
        /// would have to move as well.
        /// </summary>
        private string _khda_ID;
        private string _khda_no;
        private string _yhlx;
        private string _qylx;
        private string _cpcode;
        private string _dldate;
        private string _shxy_no;
        private string _nsrdj_no;
        private string _jsjdj_no;
        private string _cpname;
        private decimal _zyjh;
        private decimal _tszb;
        private decimal _bgd_mth;
        private decimal _yqshts;
        private string _address;
        private string _postcode;
        private string _cwfzr;
        private string _bsy;
        private string _tel;
        private string _fax;
        private string _email;
        private string _tsdjz_no;
        private DateTime _tsdjz_fzrq;
        private string _nsrlb;
        private string _js_mode;
        private string _jl_mode;
        private string _flglcd;
        private string _bkcode;
        private string _bkname;
        private string _acc_no;
        private string _cbjc;
        private string _jhjc;
        private string _fbhs;
        private string _fbsb;
        private string _ysb;
        private string _cwgg;
        private string _dzbq_mdt;
        private string _xxbq_mdt;
        private string _fqms_flag;
        private string _fqms_date;
        private string _cksh_flag;
        private DateTime _cksh_st;
        private DateTime _cksh_end;
        private string _fqlsl_flag;
        private DateTime _fqlsl_st;
        private DateTime _fqlsl_end;
        private string _sb_version;
        private string _sh_version;
        private string _cm_version;
        private string _sjcode;
        private string _sjname;
        private string _areacode;
        private string _dlr;
        private decimal _dllimit;
        private string _dlts;
        private string _khdsj;
        private string _note;
        private string _serial_no;
        private string _UpdateUserID;
        private string _UpdateTime;
        private string _AddUserID;
        private string _qylxName;
        private string _XTTS_SD_ID;
        private string _Max_sb_ym;
        /// <summary>
        /// The Property attribute carries "Key" here, and the setter writes slot 0, which is the
        /// position of _khda_ID.
        /// </summary>
        [Property("Key")] public string CustomerId { get { return _khda_ID;} set { _khda_ID=value;this[0] = value;} }
        /// <summary>
        /// Slot 1 belongs to _khda_no, but this property has no setter, so neither that field nor
        /// that slot changes through it.
        /// </summary>
        public string CustomerNo { get { return _khda_no;}    }
        /// <summary>
        /// Writes slot 2 because _yhlx is the third field. The read-only EnterpriseType, cpcode and
        /// dldate properties take slots 3 to 5, which is why the next setter jumps to 6.
        /// </summary>
        public string UserType { get { return _yhlx;} set { _yhlx=value;this[2] = value;} }
        public string EnterpriseType { get { return _qylx;}    }
        public string cpcode { get { return _cpcode;}    }
        public string dldate { get { return _dldate;}    }
        public string CreditCode { get { return _shxy_no;} set { _shxy_no=value;this[6] = value;} }
        public string TaxpayerRegNo { get { return _nsrdj_no;} set { _nsrdj_no=value;this[7] = value;} }
        public string LocalRegNo { get { return _jsjdj_no;} set { _jsjdj_no=value;this[8] = value;} }
        public string cpname { get { return _cpname;} set { _cpname=value;this[9] = value;} }
        public decimal MainPlanAmount { get { return _zyjh;}    }
        /// <summary>
        /// Decimal and DateTime setters pass their value to the same indexer as the string setters.
        /// For example, InvestmentRatio lands in slot 11, right after the read-only MainPlanAmount
        /// at slot 10.
        /// </summary>
        public decimal InvestmentRatio { get { return _tszb;} set { _tszb=value;this[11] = value;} }
        public decimal ReportingMonths { get { return _bgd_mth;} set { _bgd_mth=value;this[12] = value;} }
        public decimal OverdueDays { get { return _yqshts;} set { _yqshts=value;this[13] = value;} }
        public string address { get { return _address;} set { _address=value;this[14] = value;} }
        public string postcode { get { return _postcode;} set { _postcode=value;this[15] = value;} }
        public string FinanceManager { get { return _cwfzr;} set { _cwfzr=value;this[16] = value;} }
        public string TaxClerk { get { return _bsy;} set { _bsy=value;this[17] = value;} }
        public string Telephone { get { return _tel;}    }
        public string Fax { get { return _fax;} set { _fax=value;this[19] = value;} }
        public string email { get { return _email;} set { _email=value;this[20] = value;} }
        public string LicenseNo { get { return _tsdjz_no;} set { _tsdjz_no=value;this[21] = value;} }
        /// <summary>
        /// Until this setter runs, _tsdjz_fzrq holds DateTime's default value, like every DateTime
        /// field here that only has a getter.
        /// </summary>
        public DateTime LicenseIssueDate { get { return _tsdjz_fzrq;} set { _tsdjz_fzrq=value;this[22] = value;} }
        public string TaxpayerCategory { get { return _nsrlb;}    }
        public string js_mode { get { return _js_mode;} set { _js_mode=value;this[24] = value;} }
        public string jl_mode { get { return _jl_mode;} set { _jl_mode=value;this[25] = value;} }
        public string ClassCode { get { return _flglcd;}    }
        public string bkcode { get { return _bkcode;} set { _bkcode=value;this[27] = value;} }
        public string bkname { get { return _bkname;} set { _bkname=value;this[28] = value;} }
        public string AccountNo { get { return _acc_no;} set { _acc_no=value;this[29] = value;} }
        public string UndertakerAbbr { get { return _cbjc;}    }
        public string PlannerAbbr { get { return _jhjc;}    }
        public string IssueCount { get { return _fbhs;}    }
        public string IssueDevice { get { return _fbsb;} set { _fbsb=value;this[33] = value;} }
        public string RevenueDept { get { return _ysb;} set { _ysb=value;this[34] = value;} }
        public string AccountingPolicy { get { return _cwgg;} set { _cwgg=value;this[35] = value;} }
        public string ElectronicTag { get { return _dzbq_mdt;} set { _dzbq_mdt=value;this[36] = value;} }
        public string InfoTag { get { return _xxbq_mdt;}    }
        public string fqms_flag { get { return _fqms_flag;}    }
        public string fqms_date { get { return _fqms_date;}    }
        public string cksh_flag { get { return _cksh_flag;}    }
        public DateTime AuditStart { get { return _cksh_st;}    }
        public DateTime cksh_end { get { return _cksh_end;}    }
        public string fqlsl_flag { get { return _fqlsl_flag;}    }
        /// <summary>
        /// Of the three _fqlsl fields, only the start date has a setter, at slot 44. The flag at
        /// slot 43 and the end date at slot 45 can only be read through these properties.
        /// </summary>
        public DateTime InstallmentTurnoverStart { get { return _fqlsl_st;} set { _fqlsl_st=value;this[44] = value;} }
        public DateTime fqlsl_end { get { return _fqlsl_end;}    }
        public string sb_version { get { return _sb_version;} set { _sb_version=value;this[46] = value;} }
        public string sh_version { get { return _sh_version;}    }
        public string cm_version { get { return _cm_version;} set { _cm_version=value;this[48] = value;} }
        public string sjcode { get { return _sjcode;} set { _sjcode=value;this[49] = value;} }
        public string sjname { get { return _sjname;}    }
        public string areacode { get { return _areacode;} set { _areacode=value;this[51] = value;} }
        public string Agent { get { return _dlr;} set { _dlr=value;this[52] = value;} }
        public decimal dllimit { get { return _dllimit;} set { _dllimit=value;this[53] = value;} }
        public string AgentTerms { get { return _dlts;} set { _dlts=value;this[54] = value;} }
        public string CustomerTime { get { return _khdsj;} set { _khdsj=value;this[55] = value;} }
        public string note { get { return _note;}    }
        public string serial_no { get { return _serial_no;}    }
        /// <summary>
        /// This setter updates only the field and leaves slot 58 untouched. AddUserID (slot 60) and
        /// EnterpriseTypeName (slot 61) work the same way, so values set through them never reach
        /// the indexer.
        /// </summary>
        public string UpdateUserID { get { return _UpdateUserID;} set { _UpdateUserID=value;} }
        public string UpdateTime { get { return _UpdateTime;}    }
        public string AddUserID { get { return _AddUserID;} set { _AddUserID=value;} }
        public string EnterpriseTypeName { get { return _qylxName;} set { _qylxName=value;} }
        /// <summary>
        /// Slot 62 is the position of _XTTS_SD_ID. The count keeps going with no gap past the three
        /// field-only setters above.
        /// </summary>
        public string SystemSdId { get { return _XTTS_SD_ID;} set { _XTTS_SD_ID=value;this[62] = value;} }
        /// <summary>
        /// Writes the last slot, 63, which matches the final field. A field added after it would
        /// take slot 64.
        /// </summary>
        public string Max_sb_ym { get { return _Max_sb_ym;} set { _Max_sb_ym=value;this[63] = value;} }

    }
}
