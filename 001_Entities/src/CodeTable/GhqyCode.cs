/*
 * Carries one enterprise code-table entry as auto-properties. Only EnterpriseCodeId carries
 * Property("Key"), and every value, including islocal and the audit times, is a string.
 */
namespace Entities.CodeTable
{
    public class GhqyCode : ParentClass
    {
        [Property("Key")]
        public string EnterpriseCodeId { get; set; }

        public string RegistrationNo { get; set; }

        public string ProductName { get; set; }

        public string EnterpriseType { get; set; }

        public string islocal { get; set; }

        public string AddUserID { get; set; }

        public string AddTime { get; set; }

        public string UpdateUserID { get; set; }

        public string UpdateTime { get; set; }
    }
}
