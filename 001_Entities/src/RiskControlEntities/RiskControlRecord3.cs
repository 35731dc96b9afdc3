/*
 * Holds one shipment-style record as plain field/property pairs: identifiers, parties and
 * addresses, goods, weights, payment amounts, attachment data, handler, operator and
 * project-contract details. Every property reads or writes its private backing field directly,
 * with no checks, conversion or derived values. Some properties have a getter only, so code
 * outside the class can read those values but cannot assign them through the property.
 */
using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// The class adds only stored data to ParentClass, so null strings, empty text or negative
    /// decimals are kept exactly as given.
    /// </summary>
    public class RiskControlRecord3 : ParentClass
    {
        #region- Field and Property -

        private string _hkyd_id;
        /// <summary>
        /// RecordId is the only property in this class marked with the Property attribute and its
        /// "Key" argument.
        /// </summary>
        [Property("Key")]
        public string RecordId
        {
            get { return _hkyd_id; }
            set { _hkyd_id = value; }
        }

        private string _ckht_id;
        /// <summary>
        /// Getter only, so callers cannot change ContractId through this property.
        /// </summary>
        public string ContractId
        {
            get { return _ckht_id; }
        }

        private string _tdh;
        public string BillOfLadingNo
        {
            get { return _tdh; }
        }

        private string _ht_mc;
        public string ContractName
        {
            get { return _ht_mc; }
            set { _ht_mc = value; }
        }

        private string _tyr;
        public string Consignor
        {
            get { return _tyr; }
            set { _tyr = value; }
        }

        private string _shr;
        public string Consignee
        {
            get { return _shr; }
            set { _shr = value; }
        }

        private string _shdz;
        public string ConsigneeAddress
        {
            get { return _shdz; }
            set { _shdz = value; }
        }

        private string _fhr;
        public string Shipper
        {
            get { return _fhr; }
        }

        private string _fhdz;
        public string ShipperAddress
        {
            get { return _fhdz; }
            set { _fhdz = value; }
        }

        private string _hbh;
        public string BatchNo
        {
            get { return _hbh; }
            set { _hbh = value; }
        }

        private DateTime? _hb_date;
        /// <summary>
        /// Nullable, so null marks an absent date, whereas the decimal fields below default to 0
        /// and cannot show "unset" apart from zero.
        /// </summary>
        public DateTime? hb_date
        {
            get { return _hb_date; }
        }

        private string _cyr;
        public string Carrier
        {
            get { return _cyr; }
        }

        private string _sfd;
        public string Origin
        {
            get { return _sfd; }
            set { _sfd = value; }
        }

        private string _mdd;
        public string Destination
        {
            get { return _mdd; }
            set { _mdd = value; }
        }

        private decimal _bgs;
        /// <summary>
        /// Read-only and defaults to 0 like every decimal field here; no rounding or range check is
        /// applied.
        /// </summary>
        public decimal DeclaredCount
        {
            get { return _bgs; }
        }

        private string _hw_mc;
        public string GoodsName
        {
            get { return _hw_mc; }
        }

        private decimal _hw_mz;
        /// <summary>
        /// Gross weight and chargeable weight are stored separately; neither is computed from the
        /// other, so a chargeable weight of 12.5 can sit beside a gross weight of 10.
        /// </summary>
        public decimal GoodsGrossWeight
        {
            get { return _hw_mz; }
            set { _hw_mz = value; }
        }

        private decimal _jfzl;
        public decimal ChargeableWeight
        {
            get { return _jfzl; }
            set { _jfzl = value; }
        }

        private string _fkfs;
        public string PaymentMethod
        {
            get { return _fkfs; }
        }

        private string _fkfs_mc;
        public string PaymentMethodName
        {
            get { return _fkfs_mc; }
            set { _fkfs_mc = value; }
        }

        private decimal _yf_amt;
        /// <summary>
        /// PayableAmount can be set while ReceivableAmount below is read-only, and no total or
        /// balance is derived from the two.
        /// </summary>
        public decimal PayableAmount
        {
            get { return _yf_amt; }
            set { _yf_amt = value; }
        }

        private decimal _df_amt;
        public decimal ReceivableAmount
        {
            get { return _df_amt; }
        }

        private string _fj_name;
        public string fj_name
        {
            get { return _fj_name; }
            set { _fj_name = value; }
        }

        private bool _have_fj;
        /// <summary>
        /// have_fj is stored on its own and not worked out from fj_name, so it can be false while
        /// fj_name holds text.
        /// </summary>
        public bool have_fj
        {
            get { return _have_fj; }
        }

        private string _note;
        public string note
        {
            get { return _note; }
            set { _note = value; }
        }

        private string _jbr;
        public string Handler
        {
            get { return _jbr; }
            set { _jbr = value; }
        }

        private DateTime? _jb_date;
        public DateTime? jb_date
        {
            get { return _jb_date; }
        }

        private string _op_user;
        /// <summary>
        /// op_user is read-only while its matching op_date can be set, so the two operator fields
        /// can be changed independently.
        /// </summary>
        public string op_user
        {
            get { return _op_user; }
        }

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
        }

        private DateTime? _tz_date;
        public DateTime? tz_date
        {
            get { return _tz_date; }
        }

        private string _xmht_id;
        /// <summary>
        /// The three project-contract values are kept apart from ContractId, and nothing keeps the
        /// id, number and name consistent with one another.
        /// </summary>
        public string ProjectContractId
        {
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }

        private string _xmht_no;
        public string ProjectContractNo
        {
            get { return _xmht_no; }
            set { _xmht_no = value; }
        }

        private string _xmht_mc;
        public string ProjectContractName
        {
            get { return _xmht_mc; }
            set { _xmht_mc = value; }
        }

        #endregion
    }
}
