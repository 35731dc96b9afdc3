/*
 * Extends Expand with three strings: FP_NO plus a START_KPRQ and END_KPRQ pair.
 */
namespace Entities.EVBEVELEntities
{
    public class DZDZHwxxUPExpand : Expand
    {
        public string FP_NO { get; set; }
        public string START_KPRQ { get; set; }
        public string END_KPRQ { get; set; }
    }
}
