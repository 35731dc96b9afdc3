/*
 * Holds one record as properties over private backing fields, deriving from ParentClass. Most
 * properties have only a getter, so callers can read them while only code inside the class can
 * write their fields. The properties with setters, and the auto-property ghs_id, can be changed
 * from outside. Of all the setters, only those of three error-text properties raise
 * OnPropertyChanged; setting any other value raises nothing from this class.
 */
using System;
using System.Xml.Serialization;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// OnPropertyChanged, which the error-text setters call, is not declared in this class, so it
    /// comes from ParentClass.
    /// </summary>
    public class kp_tzd_glxx : ParentClass
    {
        private string _uuid;

        /// <summary>
        /// uuid is the only member here tagged with the Property attribute and the Key argument. It
        /// has no setter, so only code within this class can fill _uuid.
        /// </summary>
        [Property("Key")]
        public string uuid
        {
            get { return _uuid; }
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string ghs_id { get; set; }

        private string _xh;

        public string xh
        {
            get { return _xh; }
        }

        private string _op_user;

        public string op_user
        {
            get { return _op_user; }
        }

        /// <summary>
        /// Being nullable, op_date reads null until it is set, unlike the decimal fields, which
        /// read 0 until assigned.
        /// </summary>
        private DateTime? _op_date;

        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }

        private string _tz_user;

        public string tz_user
        {
            get { return _tz_user; }
            set { _tz_user = value; }
        }

        private DateTime? _tz_date;

        public DateTime? tz_date
        {
            get { return _tz_date; }
        }

        private string _bgd_no;

        public string bgd_no
        {
            get { return _bgd_no; }
            set { _bgd_no = value; }
        }

        /// <summary>
        /// With no setter, je reads 0 unless code inside the class assigns _je, since a decimal
        /// field starts at zero.
        /// </summary>
        private decimal _je;

        public decimal je
        {
            get { return _je; }
        }

        /// <summary>
        /// Of pri, je and amt, only pri has a setter, so it is the only one of the three that
        /// callers can change. Setting it raises no change notification.
        /// </summary>
        private decimal _pri;

        public decimal pri
        {
            get { return _pri; }
            set { _pri = value; }
        }

        private decimal _amt;

        public decimal amt
        {
            get { return _amt; }
        }

        private string _gxht_no;

        public string gxht_no
        {
            get { return _gxht_no; }
        }

        private decimal _sl;

        public decimal sl
        {
            get { return _sl; }
        }

        private decimal _se;

        public decimal se
        {
            get { return _se; }
        }

        private decimal _jghj;

        public decimal jghj
        {
            get { return _jghj; }
            set { _jghj = value; }
        }

        private string _note;

        public string note
        {
            get { return _note; }
        }

        private string _fp_no;

        public string fp_no
        {
            get { return _fp_no; }
        }

        private string _kp_tzd_id;

        public string kp_tzd_id
        {
            get { return _kp_tzd_id; }
        }

        private string _ggxh;

        public string ggxh
        {
            get { return _ggxh; }
        }

        private string _cmname;

        public string cmname
        {
            get { return _cmname; }
        }

        private string _cmcode;

        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; }
        }

        private string _unit;

        public string unit
        {
            get { return _unit; }
        }

        private decimal _tsl;

        public decimal tsl
        {
            get { return _tsl; }
            set { _tsl = value; }
        }

        private decimal _tse;

        public decimal tse
        {
            get { return _tse; }
        }

        private decimal _wk_qnt;

        public decimal wk_qnt
        {
            get { return _wk_qnt; }
            set { _wk_qnt = value; }
        }

        private decimal _zdkkamt;

        public decimal zdkkamt
        {
            get { return _zdkkamt; }
            set { _zdkkamt = value; }
        }

        private string _tz_cmcode;

        public string tz_cmcode
        {
            get { return _tz_cmcode; }
        }

        private decimal _dq_qnt;

        public decimal dq_qnt
        {
            get { return _dq_qnt; }
        }

        private decimal _Sum_amt;

        public decimal Sum_amt
        {
            get { return _Sum_amt; }
            set { _Sum_amt = value; }
        }

        /// <summary>
        /// AmtErrorText, JeErrorText, SlErrorText and dq_qntErrorText are getter-only, and this
        /// class raises no change for them.
        /// </summary>
        private string _amtErrorText;

        public string AmtErrorText
        {
            get { return _amtErrorText; }
        }

        private string _priErrorText;

        public string PriErrorText
        {
            get { return _priErrorText; }
            // The field is assigned before the notification, so a handler that reads PriErrorText
            // sees the new text. There is no equality check, so assigning the same text again
            // still raises the notification.
            set
            {
                _priErrorText = value;
                OnPropertyChanged("PriErrorText");
            }
        }

        private string _jeErrorText;

        public string JeErrorText
        {
            get { return _jeErrorText; }
        }

        private string _slErrorText;

        public string SlErrorText
        {
            get { return _slErrorText; }
        }

        private string _unitErrorText;

        public string UnitErrorText
        {
            get { return _unitErrorText; }
            // This follows the same pattern as PriErrorText. The literal "UnitErrorText" copies
            // the property name and must be renamed along with it.
            set
            {
                _unitErrorText = value;
                OnPropertyChanged("UnitErrorText");
            }
        }

        private string _dq_qntErrorText;

        public string dq_qntErrorText
        {
            get { return _dq_qntErrorText; }
        }

        private string _tslErrorText;

        public string tslErrorText
        {
            get { return _tslErrorText; }
            // The literal copies this property's name case for case, including the lowercase tsl
            // prefix, and must change if the property is renamed.
            set
            {
                _tslErrorText = value;
                OnPropertyChanged("tslErrorText");
            }
        }

        /// <summary>
        /// Like kp_tzd_id, kp_hzd_id has only a getter and is read-only to callers.
        /// </summary>
        private string _kp_hzd_id;

        public string kp_hzd_id
        {
            get { return _kp_hzd_id; }
        }
    }
}
