/*
 * Holds one shipment record as a set of private fields, each exposed through a property. Getters
 * read the backing field directly. Setters never touch the field; they pass the value to the
 * inherited string indexer under the field's name without its leading underscore. Whether a set
 * value shows up on the next get therefore depends on that indexer. Properties without a setter
 * can't be assigned through this class's public members.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class ShipmentOrder : ParentClass
    {
        /// <summary>
        /// No statement in this class assigns these backing fields. Until they are filled, they
        /// keep their defaults of null, 0 or false.
        /// </summary>
        private string _yzsj_id;
        private string _ckht_id;
        private string _tdh;
        private string _ht_mc;
        private string _ht_mc_wl;
        private string _fhr;
        private string _fhdz;
        private string _shr;
        private string _shdz;
        private string _hw_mc;
        /// <summary>
        /// Quantity and gross weight are non-nullable decimals, so an unset value reads as 0 rather
        /// than as missing. The DateTime? fields differ: there, null marks the absence of a date.
        /// </summary>
        private decimal _qnt;
        private decimal _hw_mz;
        private string _jbr;
        private DateTime? _jb_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _fj_name;
        private bool _have_fj;
        private string _kdgs;
        private DateTime? _sjr;
        private string _xmht_id;
        private string _xmht_no;

        [Property("Key")]
        public string ShipmentId
        {
            get { return _yzsj_id; }
            // Every setter's indexer key is its field name without the underscore, here yzsj_id
            // for _yzsj_id. A new property should follow the same pairing.
            set { this["yzsj_id"] = value; }
        }

        public string ContractId
        {
            get { return _ckht_id; }
            set { this["ckht_id"] = value; }
        }

        public string BillOfLadingNo
        {
            get { return _tdh; }
            set { this["tdh"] = value; }
        }
        /// <summary>
        /// ContractName has no setter, but the related ContractLogisticsName does, so only the
        /// latter can be changed through its property.
        /// </summary>
        public string ContractName
        {
            get { return _ht_mc; }
        }

        public string ContractLogisticsName
        {
            get { return _ht_mc_wl; }
            set { this["ht_mc_wl"] = value; }
        }

        public string Consignor
        {
            get { return _fhr; }
            set { this["fhr"] = value; }
        }

        public string ConsignorAddress
        {
            get { return _fhdz; }
        }

        public string Consignee
        {
            get { return _shr; }
        }

        public string ConsigneeAddress
        {
            get { return _shdz; }
            set { this["shdz"] = value; }
        }

        public string GoodsName
        {
            get { return _hw_mc; }
            set { this["hw_mc"] = value; }
        }

        public decimal Quantity
        {
            get { return _qnt; }
            set { this["qnt"] = value; }
        }

        public decimal GrossWeight
        {
            get { return _hw_mz; }
        }

        public string Handler
        {
            get { return _jbr; }
            set { this["jbr"] = value; }
        }

        /// <summary>
        /// These lower-case properties keep the raw field names. Of them, only op_date, fj_name and
        /// have_fj can be set; jb_date, op_user, tz_user and tz_date are get-only.
        /// </summary>
        public DateTime? jb_date
        {
            get { return _jb_date; }
        }

        public string op_user
        {
            get { return _op_user; }
        }

        public DateTime? op_date
        {
            get { return _op_date; }
            set { this["op_date"] = value; }
        }

        public string tz_user
        {
            get { return _tz_user; }
        }

        public DateTime? tz_date
        {
            get { return _tz_date; }
        }
        public string Remarks
        {
            get { return _note; }
        }

        public string fj_name
        {
            get { return _fj_name; }
            set { this["fj_name"] = value; }
        }

        /// <summary>
        /// have_fj is stored apart from fj_name, and nothing here derives one from the other.
        /// </summary>
        public bool have_fj
        {
            get { return _have_fj; }
            set { this["have_fj"] = value; }
        }
        public string CourierCompany
        {
            get { return _kdgs; }
            set { this["kdgs"] = value; }
        }

        public DateTime? ReceiptDate
        {
            get { return _sjr; }
        }

        public string ProjectContractId
        {
            get { return _xmht_id; }
            set { this["xmht_id"] = value; }
        }

        /// <summary>
        /// ProjectContractId and ProjectContractNo are set independently, and nothing here checks
        /// that they match each other.
        /// </summary>
        public string ProjectContractNo
        {
            get { return _xmht_no; }
            set { this["xmht_no"] = value; }
        }
    }
}
