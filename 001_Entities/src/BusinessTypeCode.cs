/*
 * Carries one business-type code record as plain auto-properties, with only BusinessTypeId tagged
 * Property("Key"). The audit times are strings, and flag is the only decimal.
 */
namespace Entities
{
    public class BusinessTypeCode:ParentClass
    {
        [Property("Key")]
        public string BusinessTypeId { get; set; }
        public string BusinessTypeValue { get; set; }
        public string BusinessTypeName { get; set; }
        public string note { get; set; }
        public string tsflag { get; set; }
        public decimal flag { get; set; }
        public string codeNo { get; set; }
        public string AddUserID { get; set; }
        public string AddTime { get; set; }
        public string UpdateUserID { get; set; }
        public string UpdateTime { get; set; }
    }
}
