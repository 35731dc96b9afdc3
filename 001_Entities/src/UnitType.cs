/*
 * Holds a unit code record as four plain, freely settable string properties.
 */
namespace Entities
{
    public class UnitType
    {
        public string unitcode_ID { get; set; }
        public string unitcode { get; set; }
        public string unitname { get; set; }
        public string note { get; set; }
    }
}
