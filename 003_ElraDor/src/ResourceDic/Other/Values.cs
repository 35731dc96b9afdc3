/*
 * Bundles up to nine values of any type in one object; each slot is a plain settable property with
 * no change notification.
 */
namespace ElraDor.ResourceDic.Other
{
   public class Values
    {
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Value3 { get; set; }
        public object Value4 { get; set; }
        public object Value5 { get; set; }
        public object Value6 { get; set; }
        public object Value7 { get; set; }
        public object Value8 { get; set; }
        public object Value9 { get; set; }

    }
}
