/*
 * Holds one record as private string fields, each reached through a property. Callers can set only
 * PayerId, TaxpayerRegistrationNo, bank, ClassificationCode and type. All the other properties are
 * get-only, and several of them expose a field under a different name.
 */
namespace Entities.InvoiceEntities
{
    ///<summary>
    ///发票接收企业设置 Business Entity For Data Table:fkdw_fp
    ///</summary>
    public class PayerInfoRecord : ParentClass
    {
        #region Variables
        private string _cpname;
        private string _cpname1;
        private string _nsrdj_no;
        private string _tel;
        private string _address;
        private string _bank_no;
        private string _bank;
        private string _gs_no;
        private string _gb;
        /// <summary>
        /// _UpdateTime stores its time as a string, so this class does no date parsing or range
        /// check.
        /// </summary>
        private string _UpdateTime;
        private string _type;
        #endregion
        #region Properties
        /// <summary>
        /// PayerId is an auto-property, so unlike the other properties it has no field in the
        /// Variables region. It is the only member here marked with Property("Key").
        /// </summary>
        [Property("Key")]
        public string PayerId { set; get; }
        public string cpname
        {
            get { return _cpname; }

        }
        public string cpname1
        {
            get { return _cpname1; }

        }
        public string TaxpayerRegistrationNo
        {
            get { return _nsrdj_no; }
            set { _nsrdj_no = value; }
        }
        public string tel
        {
            get { return _tel; }

        }
        public string address
        {
            get { return _address; }

        }
        public string bank_no
        {
            get { return _bank_no; }

        }
        public string bank
        {
            get { return _bank; }
            set { _bank = value; }
        }
        /// <summary>
        /// CompanyNo returns _gs_no. It has no setter, so code outside the class cannot assign it.
        /// </summary>
        public string CompanyNo
        {
            get { return _gs_no; }

        }
        /// <summary>
        /// ClassificationCode reads and writes _gb under a different name.
        /// </summary>
        public string ClassificationCode
        {
            get { return _gb; }
            set { _gb = value; }
        }
        public string UpdateTime
        {
            get { return _UpdateTime; }

        }
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion

    }
}
