/*
 * Holds one shipment record as a plain data object derived from ParentClass, with each value kept
 * in a private field and exposed through a property. Some properties have both a getter and a
 * setter, while others only return their field, so code outside the class can read them but cannot
 * assign them through this type. The parameterless constructor does no work, so every field keeps
 * its default until something sets it.
 */
using System;
using System.Data.Common;
namespace Entities.RiskControlEntities
{
    public class ShipmentRecord: ParentClass
    {
        /// <summary>
        /// Nothing here initializes these fields, so strings and nullable dates start as null and
        /// _have_fj starts as false.
        /// </summary>
        private string _RecordId;
        private string _ContractId;
        private string _BillOfLadingNo;
        private string _ContractName;
        private DateTime? _DeliveryDate;
        private string _ForwarderCompany;
        private string _ShippingInfo;
        private string _WaybillNo;
        private string _Shipper;
        private string _ShipperAddress;
        private string _Consignee;
        private string _ConsigneeAddress;
        private string _LoadingPort;
        private string _Destination;
        private string _Handler;
        private DateTime? _jb_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _Note;
        private string _fj_name;
        private bool _have_fj;
        private string _ProjectContractId;
        private string _ProjectContractNo;

        /// <summary>
        /// RecordId is the only property tagged with the Property attribute, and its argument is
        /// "Key".
        /// </summary>
        [Property("Key")]
        public string RecordId { get { return _RecordId; } set { _RecordId = value; } }  
        public string ContractId { get { return _ContractId; } set { _ContractId = value; } }  
        public string BillOfLadingNo { get { return _BillOfLadingNo; } set { _BillOfLadingNo = value; } }  
        public string ContractName { get { return _ContractName; } set { _ContractName = value; } }  
        /// <summary>
        /// DeliveryDate has only a getter, like Consignee, ConsigneeAddress, Destination, Handler,
        /// op_date, tz_date, have_fj, ProjectContractId and ProjectContractNo, so assigning any of
        /// them through the property does not compile.
        /// </summary>
        public DateTime? DeliveryDate { get { return _DeliveryDate; } } 
        public string ForwarderCompany { get { return _ForwarderCompany; } set { _ForwarderCompany = value; } }  
        public string ShippingInfo { get { return _ShippingInfo; } set { _ShippingInfo = value; } }  
        public string WaybillNo { get { return _WaybillNo; } set { _WaybillNo = value; } }  
        public string Shipper { get { return _Shipper; } set { _Shipper = value; } }  
        public string ShipperAddress { get { return _ShipperAddress; } set { _ShipperAddress = value; } }  
        public string Consignee { get { return _Consignee; } } 
        public string ConsigneeAddress { get { return _ConsigneeAddress; } } 
        public string LoadingPort { get { return _LoadingPort; } set { _LoadingPort = value; } }  
        public string Destination { get { return _Destination; } } 
        public string Handler { get { return _Handler; } }
        public DateTime? jb_date { get { return _jb_date; } set { _jb_date = value; } }  
        public string op_user { get { return _op_user; } set { _op_user = value; } }  
        public DateTime? op_date { get { return _op_date; } }
        public string tz_user { get { return _tz_user; } set { _tz_user = value; } }  
        public DateTime? tz_date { get { return _tz_date; } }
        public string Note { get { return _Note; } set { _Note = value; } }  
        public string fj_name { get { return _fj_name; } set { _fj_name = value; } } 
        /// <summary>
        /// have_fj is a plain bool rather than a nullable one, so an unset record reads false here,
        /// not null.
        /// </summary>
        public bool have_fj { get { return _have_fj; } }
        public string ProjectContractId { get { return _ProjectContractId; } }
        public string ProjectContractNo { get { return _ProjectContractNo; } }

        /// <summary>
        /// Callers fill the settable properties after construction, for example with an object
        /// initializer that sets RecordId and ContractId.
        /// </summary>
        public ShipmentRecord()
        {
        }
	}
}
