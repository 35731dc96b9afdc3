
/*
 * Exposes a customer account as four read-only properties over private fields, with uuid marked by
 * Property("Key").
 */
namespace Entities.RiskControlEntities
{
    public class CustomerAccount : ParentClass
    {
        /// <summary>
        /// Each property has only a getter, and nothing in this class assigns the private fields
        /// behind them.
        /// </summary>
        private string _uuid;
        [Property("Key")]
        public string uuid
        {
            get { return _uuid; }
        }

        private string _khh_mc;
        public string CustomerName 
        {
            get { return _khh_mc; }
        }

        private string _acc_no;
        public string AccountNumber
        {
            get { return _acc_no; }
        }

        private string _sjly;
        public string DataSource 
        {
            get { return _sjly; }
        }

    }
}
