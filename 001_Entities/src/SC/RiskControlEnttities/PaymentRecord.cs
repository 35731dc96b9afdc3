/*
 * Holds one payment record as private fields, each exposed through a property, and inherits the
 * rest of its members from ParentClass. There is no logic here: every getter returns its field as
 * stored, and every setter writes the value straight in without validation, trimming or
 * conversion. Some properties have only a getter, so callers can read those values but cannot
 * change them through this class. Unassigned values keep their language defaults: null for strings
 * and nullable dates, 0 for the decimals and false for the flag.
 */
namespace Entities.SC.RiskControlEnttities
{
    using System;

    public class PaymentRecord : ParentClass
    {
        /// <summary>
        /// Each field backs exactly one property, and the property name often differs from the
        /// field name, so find a field through its property rather than by its name (for example,
        /// PaymentId reads and writes _gxht_fkd_id).
        /// </summary>
        private string _gxht_fkd_id;
        private string _gxht_fkd_no;
        private string _gxht_id;
        private string _gxht_no;
        private string _ht_mc;
        /// <summary>
        /// Both amounts are plain decimals with no relation kept between them, so an unset record
        /// reports 0 for each rather than null.
        /// </summary>
        private decimal _ht_je;
        private decimal _je;
        private string _nsrdj_no;
        private string _nsrmc;
        private string _fkfs;
        private string _fkfs_mc;
        private string _fkdx;
        private string _khh;
        private string _acc_no;
        /// <summary>
        /// The dates are nullable, so a missing date reads as null rather than DateTime.MinValue,
        /// and callers must check HasValue before using Value.
        /// </summary>
        private DateTime? _yfk_date;
        private string _sqr;
        private DateTime? _sq_date;
        private string _spr;
        private DateTime? _sp_date;
        private string _sp_flag;
        private string _spyj;
        private string _fs_spr;
        private DateTime? _fs_sp_date;
        private string _fs_sp_flag;
        private string _fs_spyj;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _flag;
        private string _fk_flag;
        private string _cjr;
        private DateTime? _cj_date;
        private string _fp_dd_no;
        private string _pz_no;
        private string _fj_name;
        /// <summary>
        /// Defaults to false and is not tied to _fj_name, so it can be false while a name is
        /// present, or true while the name is null.
        /// </summary>
        private bool _have_fj;

        public string AccountNo
        {
            get
            {
                return this._acc_no;
            }
            set
            {
                this._acc_no = value;
            }
        }

        public DateTime? cj_date
        {
            get
            {
                return this._cj_date;
            }
            set
            {
                this._cj_date = value;
            }
        }

        /// <summary>
        /// Creator is read-only here, while the matching cj_date can be set, so the date can be
        /// changed without the creator changing with it.
        /// </summary>
        public string Creator
        {
            get
            {
                return this._cjr;
            }
        }

        public string fj_name
        {
            get
            {
                return this._fj_name;
            }
        }

        public string fk_flag
        {
            get
            {
                return this._fk_flag;
            }
            set
            {
                this._fk_flag = value;
            }
        }

        public string PayeeType
        {
            get
            {
                return this._fkdx;
            }
        }

        public string PaymentMethod
        {
            get
            {
                return this._fkfs;
            }
        }

        /// <summary>
        /// Only the name is settable; PaymentMethod stays as it is, so setting PaymentMethodName
        /// alone can leave the two values disagreeing.
        /// </summary>
        public string PaymentMethodName
        {
            get
            {
                return this._fkfs_mc;
            }
            set
            {
                this._fkfs_mc = value;
            }
        }

        public string InvoiceOrderNo
        {
            get
            {
                return this._fp_dd_no;
            }
        }

        /// <summary>
        /// fs_sp_date, fs_sp_flag and SecondApprover are all settable, but SecondApprovalOpinion
        /// below is read-only, so a second-approval update through these properties cannot also
        /// change its opinion text.
        /// </summary>
        public DateTime? fs_sp_date
        {
            get
            {
                return this._fs_sp_date;
            }
            set
            {
                this._fs_sp_date = value;
            }
        }

        public string fs_sp_flag
        {
            get
            {
                return this._fs_sp_flag;
            }
            set
            {
                this._fs_sp_flag = value;
            }
        }

        public string SecondApprover
        {
            get
            {
                return this._fs_spr;
            }
            set
            {
                this._fs_spr = value;
            }
        }

        public string SecondApprovalOpinion
        {
            get
            {
                return this._fs_spyj;
            }
        }

        public string flag
        {
            get
            {
                return this._flag;
            }
        }

        /// <summary>
        /// Setting this does not touch fj_name, so a caller that sets it must keep the two
        /// consistent itself.
        /// </summary>
        public bool have_fj
        {
            get
            {
                return this._have_fj;
            }
            set
            {
                this._have_fj = value;
            }
        }

        /// <summary>
        /// PaymentId is the only property in this class that carries the Property attribute, with
        /// the argument "Key"; it is also settable, unlike PaymentNo, which can only be read.
        /// </summary>
        [Property("Key")]
        public string PaymentId
        {
            get
            {
                return this._gxht_fkd_id;
            }
            set
            {
                this._gxht_fkd_id = value;
            }
        }

        public string PaymentNo
        {
            get
            {
                return this._gxht_fkd_no;
            }
        }

        public string ContractId
        {
            get
            {
                return this._gxht_id;
            }
            set
            {
                this._gxht_id = value;
            }
        }

        public string ContractNo
        {
            get
            {
                return this._gxht_no;
            }
        }

        /// <summary>
        /// ContractAmount and Amount are read from separate fields, and nothing here checks one
        /// against the other, for example that Amount does not exceed ContractAmount.
        /// </summary>
        public decimal ContractAmount
        {
            get
            {
                return this._ht_je;
            }
        }

        public string ContractName
        {
            get
            {
                return this._ht_mc;
            }
            set
            {
                this._ht_mc = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return this._je;
            }
        }

        public string BankName
        {
            get
            {
                return this._khh;
            }
            set
            {
                this._khh = value;
            }
        }

        public string note
        {
            get
            {
                return this._note;
            }
            set
            {
                this._note = value;
            }
        }

        /// <summary>
        /// The registration number is read-only while TaxpayerName can be set, so renaming the
        /// taxpayer leaves the number unchanged.
        /// </summary>
        public string TaxpayerRegistrationNo
        {
            get
            {
                return this._nsrdj_no;
            }
        }

        public string TaxpayerName
        {
            get
            {
                return this._nsrmc;
            }
            set
            {
                this._nsrmc = value;
            }
        }

        /// <summary>
        /// op_date can be set but op_user cannot, so updating the date through this class does not
        /// record who made the change.
        /// </summary>
        public DateTime? op_date
        {
            get
            {
                return this._op_date;
            }
            set
            {
                this._op_date = value;
            }
        }

        public string op_user
        {
            get
            {
                return this._op_user;
            }
        }

        public string VoucherNo
        {
            get
            {
                return this._pz_no;
            }
            set
            {
                this._pz_no = value;
            }
        }

        public DateTime? sp_date
        {
            get
            {
                return this._sp_date;
            }
        }

        /// <summary>
        /// sp_flag and ApprovalOpinion can be set, but sp_date and Approver are read-only, so
        /// changing the flag here leaves the approval date and approver as they were.
        /// </summary>
        public string sp_flag
        {
            get
            {
                return this._sp_flag;
            }
            set
            {
                this._sp_flag = value;
            }
        }

        public string Approver
        {
            get
            {
                return this._spr;
            }
        }

        public string ApprovalOpinion
        {
            get
            {
                return this._spyj;
            }
            set
            {
                this._spyj = value;
            }
        }

        /// <summary>
        /// sq_date is settable while Applicant is read-only, so the application date can change
        /// independently of the applicant.
        /// </summary>
        public DateTime? sq_date
        {
            get
            {
                return this._sq_date;
            }
            set
            {
                this._sq_date = value;
            }
        }

        public string Applicant
        {
            get
            {
                return this._sqr;
            }
        }

        /// <summary>
        /// tz_date is read-only while tz_user is settable, the reverse of the op_date and op_user
        /// pair above.
        /// </summary>
        public DateTime? tz_date
        {
            get
            {
                return this._tz_date;
            }
        }

        public string tz_user
        {
            get
            {
                return this._tz_user;
            }
            set
            {
                this._tz_user = value;
            }
        }

        /// <summary>
        /// Read-only, and null until assigned, so callers reading it must handle the no-date case.
        /// </summary>
        public DateTime? yfk_date
        {
            get
            {
                return this._yfk_date;
            }
        }
    }
}
