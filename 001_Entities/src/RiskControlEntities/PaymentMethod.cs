
/*
 * Exposes a payment method as a code and a name, read-only over private fields. The code carries
 * Property("Key"), and nothing in this class assigns either field.
 */
namespace Entities.RiskControlEntities
{
    public class PaymentMethod : ParentClass
    {
        private string _fkfs_dm;
        [Property("Key")]
        public string PaymentMethodCode
        {
            get { return _fkfs_dm; }
        }

        private string _fkfs_mc;
        public string PaymentMethodName
        {
            get { return _fkfs_mc; }
        }

    }
}
