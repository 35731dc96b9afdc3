/*
 * Holds one record as ten private string fields, each reached through a property. All properties
 * except ba_flag, wtdb_flag and email_flag have setters. The key property, record_ID, is among the
 * settable ones.
 */
namespace Entities.WM.WZFEntities
{
    ///<summary>
    ///备案申请记录表 Business Entity For Data Table:baupload_record
    ///</summary>
    public class baupload_record : ParentClass
    {
        #region Variables
        private string _record_ID;
        private string _nsrdj_no;
        /// <summary>
        /// The three flag fields are plain strings, so this class enforces no value range on them.
        /// Their properties are get-only.
        /// </summary>
        private string _ba_flag;
        private string _wtdb_flag;
        private string _email_flag;
        private string _AddUserID;
        /// <summary>
        /// AddTime and UpdateTime are strings, so any text is accepted on assignment and no date
        /// check takes place.
        /// </summary>
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;
        private string _khxx_ID;
        #endregion
        #region Properties
        /// <summary>
        /// record_ID carries the Property("Key") attribute and, unlike the flags, can be assigned
        /// by callers.
        /// </summary>
        [Property("Key")]
        public string record_ID
        {
            get { return _record_ID; }
            set { _record_ID = value; }
        }
        public string TaxpayerRegistrationNo
        {
            get { return _nsrdj_no; }
            set { _nsrdj_no = value; }
        }
        public string ba_flag
        {
            get { return _ba_flag; }

        }
        public string wtdb_flag
        {
            get { return _wtdb_flag; }

        }
        public string email_flag
        {
            get { return _email_flag; }

        }
        public string AddUserID
        {
            get { return _AddUserID; }
            set { _AddUserID = value; }
        }
        public string AddTime
        {
            get { return _AddTime; }
            set { _AddTime = value; }
        }
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
            set { _UpdateUserID = value; }
        }
        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        /// <summary>
        /// CustomerInfoId reads and writes _khxx_ID under a different name.
        /// </summary>
        public string CustomerInfoId
        {
            get { return _khxx_ID; }
            set { _khxx_ID = value; }
        }
        #endregion

    }
}
