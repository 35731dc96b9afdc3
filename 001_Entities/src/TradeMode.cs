/*
 * ParentClass-derived record with auto-properties only; tdcode_ID is tagged Property("Key"),
 * ts_flag is an int and jhd_flag a bool.
 */
namespace Entities
{
    public class TradeMode:ParentClass
    {
        [Property("Key")]
        public string tdcode_ID{ get; set; }
        public string tdcode { get; set; }
        public string tdname { get; set; }

        public string fullname { get; set; }

        public int ts_flag { get; set; }

        public bool jhd_flag { get; set; }

        public string eportfullName { get; set; }

    }
}
