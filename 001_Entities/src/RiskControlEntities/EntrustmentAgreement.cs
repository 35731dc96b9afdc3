/*
 * Holds one agreement record in thirty private fields, each exposed by a public property whose
 * name differs from its field. Seventeen properties both read and write their field, while the
 * other thirteen only read it, so callers can't assign those values through this class. Only
 * AgreementId carries Property("Key"). Each property just passes its value through, so there is no
 * validation, no derived value and no order in which members must be set.
 */
namespace Entities.RiskControlEntities
{
    using System;

    public class EntrustmentAgreement : ParentClass
    {

        /// <summary>
        /// The fields start at their defaults: null for the strings and qd_date, and false for
        /// _have_fj. Each field is reached only through its one property.
        /// </summary>
        private string _wtxy_id;
        private string _wtxy_no;
        private string _xy_mc;
        private string _ghs_id;

        private string _shxy_no;
        private string _nsrdj_no;
        private string _nsrmc;
        private string _lxdz;
        private string _sqlxr;
        private string _sqlxrsfzh;
        private string _sqlxrzw;
        private string _lxdh;
        private string _czh;
        private string _yjdz;
        /// <summary>
        /// This is nullable, so an agreement with no value here reads back as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _qd_date;
        private string _yf_mc;
        private string _yf_dz;
        private string _yf_lxdh;
        private string _yf_czh;
        private string _yf_zhm;
        private string _acc_no;
        private string _khh_mc;
        private string _note;
        private string _fj;
        private string _fj_name;
        private bool _have_fj;
        private string _AddUserID;
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;


        /// <summary>
        /// AgreementId has no setter, so it returns whatever _wtxy_id holds, which is null on a
        /// newly built object.
        /// </summary>
        [Property("Key")]
        public string AgreementId {
            get
            {
                return _wtxy_id;
            }
           
        }
        public string AgreementNo {
            get
            {
                return _wtxy_no;
            }
            set
            {
                _wtxy_no = value;
            }
        }
        /// <summary>
        /// Like AgreementId, this is read-only, so _xy_mc can't be set through this class's public
        /// members.
        /// </summary>
        public string AgreementName
        {
            get
            {
                return _xy_mc;
            }
          
        }

        public string SupplierId
        {
            get
            {
                return _ghs_id;
            }
            set
            {
                _ghs_id = value;

            }
        }
            /// <summary>
            /// CreditCode is writable, unlike TaxpayerRegistrationNo below; they wrap separate
            /// fields, so setting one leaves the other unchanged.
            /// </summary>
            public string CreditCode{
            get
            {
                return _shxy_no;
            }
            set
            {
                _shxy_no=value;
            }
        }
        /// <summary>
        /// TaxpayerRegistrationNo, TaxpayerName, ContactAddress and ApplicantName are all
        /// getter-only, so on a new instance they stay null.
        /// </summary>
        public string TaxpayerRegistrationNo{
            get
            {
                return _nsrdj_no;
            }

        }
        public string TaxpayerName{
            get
            {
                return _nsrmc;
            }
        }
        public string ContactAddress{
            get
            {
                return _lxdz;
            }
        }
        public string ApplicantName{
            get
            {
                return _sqlxr;
            }
        }
        /// <summary>
        /// Unlike ApplicantName above, ApplicantIdCardNo and ApplicantTitle accept writes.
        /// </summary>
        public string ApplicantIdCardNo{
            get
            {
                return _sqlxrsfzh;
            }
            set
            {
                _sqlxrsfzh = value;
            }
        }

        public string ApplicantTitle
        {
            get
            {
                return _sqlxrzw;
            }
            set
            {
                _sqlxrzw = value;
            }
        }
        /// <summary>
        /// ContactPhone is read-only, while FaxNumber and MailingAddress beside it are writable.
        /// </summary>
        public string ContactPhone
        {
            get
            {
                return _lxdh;
            }

        }
        public string FaxNumber
        {
            get
            {
                return _czh;
            }
            set
            {
                _czh = value;
            }

        }
        public string MailingAddress
        {
            get
            {
                return _yjdz;
            }
            set
            {
                _yjdz = value;
            }
        }
        /// <summary>
        /// This property keeps the field-style name qd_date, so code that binds to it must use that
        /// exact spelling.
        /// </summary>
        public DateTime? qd_date
        {
            get
            {
                return _qd_date;
            }
            set
            {
                _qd_date = value;
            }
        }
        /// <summary>
        /// CounterpartyName and CounterpartyPhone are getter-only, whereas CounterpartyAddress,
        /// CounterpartyFax and CounterpartyAccountName accept writes.
        /// </summary>
        public string CounterpartyName
        {
            get
            {
                return _yf_mc;
            }
        }
        public string CounterpartyAddress
        {
            get
            {
                return _yf_dz;
            }
            set
            {
                _yf_dz = value;

            }
        }
        public string CounterpartyPhone
        {
            get
            {
                return _yf_lxdh;
            }

        }
        public string CounterpartyFax
        {
            get
            {
                return _yf_czh;
            }
            set
            {
                _yf_czh = value;
            }
        }
        public string CounterpartyAccountName
        {
            get
            {
                return _yf_zhm;
            }
            set
            {
                _yf_zhm = value;
            }
        }
        /// <summary>
        /// AccountNo is writable but the next property, BankName, is not, so the two can't be
        /// updated together through this class.
        /// </summary>
        public string AccountNo
        {
            get
            {
                return _acc_no;
            }
            set
            {
                _acc_no = value;
            }
        }
        public string BankName
        {
            get
            {
                return _khh_mc;
            }

        }
        public string note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }

        }
        /// <summary>
        /// Attachment and fj_name only read, while have_fj is set on its own; no code here derives
        /// have_fj from _fj or _fj_name.
        /// </summary>
        public string Attachment
        {
            get
            {
                return _fj;
            }
         
        }
        public string fj_name
        {
            get
            {
                return _fj_name;
            }

        }
        public bool have_fj
        {
            get
            {
                return _have_fj;
            }
            set
            {
                _have_fj = value;
            }
        }
        /// <summary>
        /// AddUserID is read-only, but AddTime, UpdateUserID and UpdateTime are writable. The times
        /// are kept as text, so no date parsing or format check happens here.
        /// </summary>
        public string AddUserID
        {
            get
            {
                return _AddUserID;
            }
          
        }
        public string AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                _AddTime = value;
            }
        }
        public string UpdateUserID
        {
            get
            {
                return _UpdateUserID;
            } 
            set
            {
                _UpdateUserID = value;
            }
        }
        public string UpdateTime
        {
            get
            {
                return _UpdateTime;
            }
            set
            {
                _UpdateTime = value;
            }
        }

      
    }
}
