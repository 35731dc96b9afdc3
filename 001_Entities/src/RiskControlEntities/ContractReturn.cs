/*
 * Holds one contract-return record as private fields exposed through properties, with no logic
 * beyond getting and setting values. 15 of the 34 properties are read-only, and nothing inside
 * this class assigns their fields. The other 19 have setters that store the given value directly,
 * without checks. The class derives from ParentClass and tags ContractReturnId with a Property
 * attribute whose argument is "Key".
 */
using System;

namespace Entities.RiskControlEntities
{
    public class ContractReturn : ParentClass
    {
        /// <summary>
        /// Each backing field is used by exactly one property below. None has an initializer, so a
        /// new instance holds null for strings and nullable dates, 0 for decimals and false for the
        /// flag.
        /// </summary>
        private string _hytd_id;
        private string _ckht_id;
        private string _tdh;
        private string _ht_mc;
        private string _tyr;
        private string _shr;
        private string _shdz;
        private string _fhr;
        private string _fhdz;
        private string _cmhc;
        private string _hbh;
        /// <summary>
        /// Dates are nullable, so an unset date reads null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _sjlgr;
        private string _zhg;
        private string _xhg;
        /// <summary>
        /// Decimals are not nullable. An unset quantity, weight, volume or freight reads 0, which
        /// is indistinguishable from a real zero.
        /// </summary>
        private decimal _bgs;
        private string _hw_mc;
        private decimal _hw_mz;
        private decimal _hw_cm;
        private string _hw_wxxsm;
        private DateTime? _zh_date;
        private decimal _yf;
        private string _cyr;
        private string _jbr;
        private DateTime? _jb_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _fj_name;
        private bool _have_fj;
        private string _xmht_id;
        private string _xmht_no;
        private string _xmht_mc;

        /// <summary>
        /// The identifier has no setter, so it can only come from whatever fills _hytd_id. Nothing
        /// in this class reads the attribute.
        /// </summary>
        [Property("Key")]
        public string ContractReturnId
        {
            get { return _hytd_id; }
        }

        public string WarehouseContractId
        {
            get { return _ckht_id; }
        }

        public string ReturnNumber
        {
            get { return _tdh; }
        }

        public string ContractName
        {
            get { return _ht_mc; }
        }

        public string Reporter
        {
            get { return _tyr; }
        }

        /// <summary>
        /// Setters like this one store the value exactly as given, with no trimming, null check or
        /// length limit.
        /// </summary>
        public string Consignee
        {
            get { return _shr; }
            set { _shr = value; }
        }

        public string ConsigneeAddress
        {
            get { return _shdz; }
            set { _shdz = value; }
        }

        public string Shipper
        {
            get { return _fhr; }
        }

        public string ShipperAddress
        {
            get { return _fhdz; }
        }

        public string CargoName
        {
            get { return _cmhc; }
            set { _cmhc = value; }
        }

        public string VoyageNumber
        {
            get { return _hbh; }
            set { _hbh = value; }
        }

        public DateTime? ActualEntryDate
        {
            get { return _sjlgr; }
        }

        public string RecoveryCode
        {
            get { return _zhg; }
        }

        public string ReturnCode
        {
            get { return _xhg; }
            set { _xhg = value; }
        }

        public decimal DeclaredQuantity
        {
            get { return _bgs; }
        }

        public string GoodsName
        {
            get { return _hw_mc; }
        }

        public decimal GoodsGrossWeight
        {
            get { return _hw_mz; }
            // Any decimal is accepted, including negative values, because no range is enforced.
            set { _hw_mz = value; }
        }

        public decimal GoodsVolume
        {
            get { return _hw_cm; }
        }

        public string GoodsHazardDescription
        {
            get { return _hw_wxxsm; }
            set { _hw_wxxsm = value; }
        }

        public DateTime? zh_date
        {
            get { return _zh_date; }
            set { _zh_date = value; }
        }

        public decimal Freight
        {
            get { return _yf; }
            set { _yf = value; }
        }

        public string CarrierPerson
        {
            get { return _cyr; }
        }

        public string HandlerName
        {
            get { return _jbr; }
            set { _jbr = value; }
        }

        public DateTime? jb_date
        {
            get { return _jb_date; }
            set { _jb_date = value; }
        }

        public string op_user
        {
            get { return _op_user; }
            set { _op_user = value; }
        }

        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }

        public string tz_user
        {
            get { return _tz_user; }
            set { _tz_user = value; }
        }

        public DateTime? tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }

        /// <summary>
        /// Note and fj_name are read-only, unlike the neighbouring audit and flag properties.
        /// </summary>
        public string Note
        {
            get { return _note; }
        }

        public string fj_name
        {
            get { return _fj_name; }
        }

        /// <summary>
        /// have_fj is stored independently of fj_name, so setting it true does not require fj_name
        /// to be non-null.
        /// </summary>
        public bool have_fj
        {
            get { return _have_fj; }
            set { _have_fj = value; }
        }

        /// <summary>
        /// The project-contract id, number and name are set separately, so nothing keeps the three
        /// values consistent with each other.
        /// </summary>
        public string ProjectContractId
        {
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }

        public string ProjectContractNo
        {
            get { return _xmht_no; }
            set { _xmht_no = value; }
        }

        public string ProjectContractName
        {
            get { return _xmht_mc; }
            set { _xmht_mc = value; }
        }
    }
}
