/*
 * A taxpayer blacklist record whose properties read backing fields named "_" plus the property
 * name. Setters call SetValue(value), which binds to SelectedBase's one-argument generic overload:
 * the field is found by the caller's name and PropertyChanged is raised, but IsChanged and
 * ChangedColumns stay as they were. Getter-only properties can be filled only by name, for example
 * through the string indexer or Set_Validate, both of which also record the change.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class TaxpayerBlacklist : ParentClass
    {
        /// <summary>
        /// GhsId carries the Key attribute, so GetPrimaryKeyValue returns this field's text, or
        /// null while it is unset.
        /// </summary>
        private string _GhsId;
        /// <summary>
        /// 记录标识,Key
        /// </summary>
        [Property("Key")]
        public string GhsId
        {
            get { return _GhsId; }
        }

        private string _TaxpayerRegistrationNo;
        /// <summary>
        /// 购货商登记序号
        /// </summary>
        public string TaxpayerRegistrationNo
        {
            get { return _TaxpayerRegistrationNo; }
            // Renaming the field alone would make this setter throw ArgumentException at run time,
            // since the lookup is by name.
            set { this.SetValue(value); }
        }

        private string _TaxpayerName;
        /// <summary>
        /// 购货商名称
        /// </summary>
        public string TaxpayerName
        {
            get { return _TaxpayerName; }
        }

        private string _AccountNo;
        /// <summary>
        /// 购货商帐号
        /// </summary>
        public string AccountNo
        {
            get { return _AccountNo; }
        }

        private string _TaxpayerCreditRating;
        /// <summary>
        /// 纳税人信用等级
        /// </summary>
        public string TaxpayerCreditRating
        {
            get { return _TaxpayerCreditRating; }
        }
        private string _Applicant;
        /// <summary>
        /// 申请人
        /// </summary>
        public string Applicant
        {
            get { return _Applicant; }
            set { this.SetValue(value); }
        }

        /// <summary>
        /// Set_Validate unwraps DateTime? to DateTime before converting a value for this column.
        /// </summary>
        private DateTime? _sq_date;
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? sq_date
        {
            get { return _sq_date; }
            set { this.SetValue(value); }
        }
        private string _op_user;
        /// <summary>
        /// 操作人
        /// </summary>
        public string op_user
        {
            get { return _op_user; }
            set { this.SetValue(value); }
        }

        private DateTime? _op_date;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? op_date
        {
            get { return _op_date; }
            set { this.SetValue(value); }
        }


        private string _tz_user;
        /// <summary>
        /// 通知操作人
        /// </summary>
        public string tz_user
        {
            get { return _tz_user; }
        }

        private DateTime? _tz_date;
        /// <summary>
        /// 通知时间
        /// </summary>
        public DateTime? tz_date
        {
            get { return _tz_date; }
        }

        private string _Note;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return _Note; }
            set { this.SetValue(value); }
        }
    }
}
