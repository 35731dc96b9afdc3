
/*
 * ParentClass-derived record of string auto-properties, with hgcode_ID tagged Property("Key");
 * unlike InvoiceDetail, its setters only store values and call neither SetValue nor
 * NotifyPropertyChanged.
 */
namespace Entities
{
    public class hgcode_info : ParentClass
    {
        [Property("Key")]
        public string hgcode_ID { get; set; }

        public string hgcode { get; set; }

        public string hgname { get; set; }

        public string CustomsCodeKey { get; set; }

        public string flag { get; set; }

        public string AddUserID { get; set; }

        public string AddTime { get; set; }
        public string UpdateUserID { get; set; }
        public string UpdateTime { get; set; }
    }
}
