using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// Getter-only properties can't be assigned from outside; their private fields can only be
    /// changed by code inside this class.
    /// </summary>
    public class RiskControlRecord4 : ParentClass
    {
        private string _recordId;
        [Property("Key")]
        public string RecordId { get { return _recordId; } set { _recordId = value; } }

        private string _inv_no;
        public string inv_no { get { return _inv_no; } set { _inv_no = value; } }

        private string _contractNo;
        public string ContractNo { get { return _contractNo; } }

        /// <summary>
        /// Null means the date was never set, which keeps an unset date apart from a real one.
        /// </summary>
        private DateTime? _lj_date;
        public DateTime? lj_date { get { return _lj_date; } set { _lj_date = value; } }

        private string _consignee;
        public string Consignee { get { return _consignee; } set { _consignee = value; } }

        private string _declarantName;
        public string DeclarantName { get { return _declarantName; } set { _declarantName = value; } }

        private string _carrierName;
        public string CarrierName { get { return _carrierName; } set { _carrierName = value; } }

        private string _transportMode;
        public string TransportMode { get { return _transportMode; } }

        private string _transportModeName;
        public string TransportModeName { get { return _transportModeName; } }

        private DateTime? _zy_date;
        public DateTime? zy_date { get { return _zy_date; } set { _zy_date = value; } }

        private string _billOfLadingNo;
        public string BillOfLadingNo { get { return _billOfLadingNo; } }

        private string _loadingPort;
        public string LoadingPort { get { return _loadingPort; } }

        private string _destinationPort;
        public string DestinationPort { get { return _destinationPort; } set { _destinationPort = value; } }

        private string _entryStatus;
        public string EntryStatus { get { return _entryStatus; } }

        private string _goodsName;
        public string GoodsName { get { return _goodsName; } set { _goodsName = value; } }

        private string _specification;
        public string Specification { get { return _specification; } set { _specification = value; } }

        /// <summary>
        /// Decimal fields start at 0, so an unset quantity, weight or volume looks the same as a
        /// real zero.
        /// </summary>
        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }

        private string _unit;
        public string Unit { get { return _unit; } set { _unit = value; } }

        private decimal _grossWeight;
        public decimal GrossWeight { get { return _grossWeight; } set { _grossWeight = value; } }

        private decimal _netWeight;
        public decimal NetWeight { get { return _netWeight; } set { _netWeight = value; } }

        private decimal _volume;
        public decimal Volume { get { return _volume; } set { _volume = value; } }

        private string _remarks;
        public string Remarks { get { return _remarks; } }

        private string _op_user;
        public string op_user { get { return _op_user; } set { _op_user = value; } }

        private DateTime? _op_date;
        public DateTime? op_date { get { return _op_date; } set { _op_date = value; } }

        /// <summary>
        /// tz_user has no setter while tz_date does, so the date can be changed without the user.
        /// </summary>
        private string _tz_user;
        public string tz_user { get { return _tz_user; } }

        private DateTime? _tz_date;
        public DateTime? tz_date { get { return _tz_date; } set { _tz_date = value; } }

        //附件设置
        private string _fj_name;
        /// <summary>
        /// Setting fj_name also sets have_fj: a record with an attachment name has an attachment.
        /// </summary>
        public string fj_name { get { return _fj_name; } set { _fj_name = value; _have_fj = !string.IsNullOrEmpty(value); } }
        private bool _have_fj;
        public bool have_fj { get { return _have_fj; } }
    }
}
