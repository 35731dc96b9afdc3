/*
 * Holds one record as private fields exposed through properties, with no logic of its own. The
 * properties come in two kinds: get-only ones, which outside code can read but not assign, and
 * get/set ones, which callers may change. The empty constructor sets nothing, so every string
 * starts as null and the one DateTime starts at its default.
 */
using System;

namespace Entities.WM.WZFEntities
{
	public class khxx_info:ParentClass
	{
		public khxx_info()
		{}

        /// <summary>
        /// Several backing fields have names unlike their properties, such as _khxx_ID behind
        /// CustomerId, so search by both names when tracing a value.
        /// </summary>
        private string _khxx_ID;
		private string _tmsba_flag;
		private string _wtdb_flag;
		private string _zfdb_flag;
		private string _nsrdj_no;
		private string _name;
        private string _cpcode;
		private string _bljd;
		private string _lxr;
		private string _lxdh;
		private string _emailAdd;
		private string _zfht_no;
		private string _khh;
		private string _acc_no;
		private string _areacode;
		private string _AddUserID;
		private string _AddTime;
		private string _UpdateUserID;
		private string _UpdateTime;
		private string _sendStates;
		private string _bljdStates;
		/// <summary>
		/// Being a DateTime value type, this field is DateTime.MinValue rather than null until set,
		/// unlike AddTime and UpdateTime, which are kept as strings.
		/// </summary>
		private DateTime _sendTime;
		private string _view_ID;
		private string _record_ID;
		private string _ba_flag;
		private string _wtdbUpload_flag;
		private string _email_flag;
        private string _ywlx;

        /// <summary>
        /// Returns _khxx_ID and has no setter, so the key cannot be changed through this property.
        /// </summary>
        [Property("Key")]
        public string CustomerId { get { return _khxx_ID; } }
        public string tmsba_flag { get { return _tmsba_flag; } }
        /// <summary>
        /// Properties with a setter, like this one, are the only ones outside code can change
        /// through the class.
        /// </summary>
        public string wtdb_flag { get { return _wtdb_flag; } set { _wtdb_flag = value; } }
        public string zfdb_flag { get { return _zfdb_flag; } }
        public string TaxpayerRegistrationNo { get { return _nsrdj_no; } }
        public string name { get { return _name; } }
        public string cpcode { get { return _cpcode; } set { _cpcode = value; } }
        public string ProcessingStage { get { return _bljd; } }
        public string ContactPerson { get { return _lxr; } set { _lxr = value; } }
        public string ContactPhone { get { return _lxdh; } set { _lxdh = value; } }
        public string emailAdd { get { return _emailAdd; } }
        public string CollectionContractNo { get { return _zfht_no; } set { _zfht_no = value; } }
        public string BankName { get { return _khh; } set { _khh = value; } }
        public string AccountNo { get { return _acc_no; } set { _acc_no = value; } }
        public string areacode { get { return _areacode; } }
        public string AddUserID { get { return _AddUserID; } }
        public string AddTime { get { return _AddTime; } }
        public string UpdateUserID { get { return _UpdateUserID; } }
        public string UpdateTime { get { return _UpdateTime; } }
        public string sendStates { get { return _sendStates; } }
        public string bljdStates { get { return _bljdStates; } }
        public DateTime sendTime { get { return _sendTime; } }
        public string view_ID { get { return _view_ID; } set { _view_ID = value; } }
        public string record_ID { get { return _record_ID; } set { _record_ID = value; } }
        public string ba_flag { get { return _ba_flag; } }
        public string wtdbUpload_flag { get { return _wtdbUpload_flag; } }
        public string email_flag { get { return _email_flag; } set { _email_flag = value; } }
        /// <summary>
        /// Returns _ywlx and, like the other get-only properties, offers no way to assign it from
        /// outside.
        /// </summary>
        public string BusinessType { get { return _ywlx; } }
    }
}
