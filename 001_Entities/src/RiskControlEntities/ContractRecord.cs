/*
 * Holds one contract record as a plain data object. Each private field backs one public property,
 * and no member computes, validates or converts anything, so a value read back is exactly the one
 * last stored. About half the properties expose only a getter, so code outside the class can't
 * assign those values through the property. They keep whatever the field holds, which on a new
 * instance is null, 0 or false. RecordId alone carries the Property attribute with the argument
 * "Key".
 */
using System;
using System.Data.SqlClient;

namespace Entities.RiskControlEntities
{
    public class ContractRecord : ParentClass
    {
        private string _gxht_id;
        /// <summary>
        /// RecordId has no setter, so code outside the class can't change the identifier through
        /// this property.
        /// </summary>
        [Property("Key")]
        public string RecordId
        {
            get { return _gxht_id; }
        }

        private string _xmht_id;
        /// <summary>
        /// ProjectContractId can be set while ProjectContractNo can't. They are separate fields,
        /// and setting one leaves the other unchanged.
        /// </summary>
        public string ProjectContractId
        {
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }

        private string _gxht_no;
        public string RecordNo
        {
            get { return _gxht_no; }
        }

        private string _ht_mc;
        public string ContractName
        {
            get { return _ht_mc; }
        }

        private string _nsrdj_no;
        public string TaxpayerRegNo
        {
            get { return _nsrdj_no; }
            set { _nsrdj_no = value; }
        }

        private string _nsrmc;
        public string TaxpayerName
        {
            get { return _nsrmc; }
        }

        private string _nsrmc_wl;
        public string TaxpayerNameAlt
        {
            get { return _nsrmc_wl; }
            set { _nsrmc_wl = value; }
        }

        private string _xmht_no;
        public string ProjectContractNo
        {
            get { return _xmht_no; }
        }

        private string _xmht_mc;
        public string ProjectContractName
        {
            get { return _xmht_mc; }
            set { _xmht_mc = value; }
        }

        private string _xmht_mc_wl;
        public string ProjectContractNameAlt
        {
            get { return _xmht_mc_wl; }
            set { _xmht_mc_wl = value; }
        }

        private string _fsfs;
        public string SendMethod
        {
            get { return _fsfs; }
            set { _fsfs = value; }
        }

        private string _fsfsmc;
        public string SendMethodName
        {
            get { return _fsfsmc; }
        }

        private string _mdd;
        public string Destination
        {
            get { return _mdd; }
        }

        /// <summary>
        /// Amounts are non-nullable decimals, so an unset record reads 0. A GoodsAmount of 0 can't
        /// be told apart from one that was never assigned.
        /// </summary>
        private decimal _hw_amt;
        public decimal GoodsAmount
        {
            get { return _hw_amt; }
            set { _hw_amt = value; }
        }

        private decimal _yfk;
        public decimal Prepayment
        {
            get { return _yfk; }
            set { _yfk = value; }
        }

        private string _fkfs;
        public string PaymentMethod
        {
            get { return _fkfs; }
            set { _fkfs = value; }
        }

        private string _fkfs_mc;
        public string PaymentMethodName
        {
            get { return _fkfs_mc; }
            set { _fkfs_mc = value; }
        }

        private string _qdr;
        public string Signer
        {
            get { return _qdr; }
            set { _qdr = value; }
        }

        /// <summary>
        /// Dates are nullable, so null means no date was stored. qd_date has no setter, unlike
        /// sq_date, cj_date, sp_date, op_date and tz_date.
        /// </summary>
        private DateTime? _qd_date; // datetime
        public DateTime? qd_date
        {
            get { return _qd_date; }
        }

        private string _sqr;
        public string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }

        private DateTime? _sq_date; // datetime
        public DateTime? sq_date
        {
            get { return _sq_date; }
            set { _sq_date = value; }
        }

        private string _cjr;
        public string Creator
        {
            get { return _cjr; }
            set { _cjr = value; }
        }

        private DateTime? _cj_date; // datetime
        public DateTime? cj_date
        {
            get { return _cj_date; }
            set { _cj_date = value; }
        }

        private string _spr;
        public string Approver
        {
            get { return _spr; }
        }

        private DateTime? _sp_date; // datetime
        public DateTime? sp_date
        {
            get { return _sp_date; }
            set { _sp_date = value; }
        }

        private string _spyj;
        public string ApprovalOpinion
        {
            get { return _spyj; }
        }

        /// <summary>
        /// sp_flag is a free string with a setter, while Approver and ApprovalOpinion are
        /// read-only. This class doesn't check the flag against them or against sp_date.
        /// </summary>
        private string _sp_flag;
        public string sp_flag
        {
            get { return _sp_flag; }
            set { _sp_flag = value; }
        }

        private string _op_user;
        public string op_user
        {
            get { return _op_user; }
        }

        private DateTime? _op_date; // datetime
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

        private DateTime? _tz_date; // datetime
        public DateTime? tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }

        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        private string _flag;
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private string _ghs_id;
        public string SupplierId
        {
            get { return _ghs_id; }
            set { _ghs_id = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself and the setter keeps the caller's array, not
        /// a copy. Changing that array's bytes afterward changes this record's attachment too.
        /// </summary>
        private byte[] _fj;
        public byte[] Attachment
        {
            get { return _fj; }
            set { _fj = value; }
        }

        private string _fj_name;
        public string fj_name
        {
            get { return _fj_name; }
        }

        /// <summary>
        /// have_fj is its own field and is not computed from Attachment. Assigning or clearing
        /// Attachment leaves it as it was, and it starts false on a new instance.
        /// </summary>
        private bool _have_fj;
        public bool have_fj
        {
            get { return _have_fj; }
            set { _have_fj = value; }
        }

        private string _acc_no;
        public string AccountNo
        {
            get { return _acc_no; }
        }

        private string _khh_mc;
        public string BankName
        {
            get { return _khh_mc; }
            set { _khh_mc = value; }
        }

        /// <summary>
        /// UsableAmount has only a getter, so it reads 0 on a new instance unless the field is
        /// assigned within this class.
        /// </summary>
        private decimal _syje;
        public decimal UsableAmount
        {
            get { return _syje; }
        }


    }
}
