/*
 * Plain record of the dpcode values plus audit fields. Unlike the other code entities, no property
 * here carries Property("Key"), and flag is a string.
 */
namespace Entities
{
    public class dpcode_info : ParentClass
    {
        public string dpcode_ID { get; set; }

        public string dpcode { get; set; }

        public string dpname { get; set; }

        public string flag { get; set; }

        public string AddUserID { get; set; }

        public string AddTime { get; set; }

        public string UpdateUserID { get; set; }

        public string UpdateTime { get; set; }
    }
}
