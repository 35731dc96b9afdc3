/*
 * Extends Expand with three strings: NSRSBH plus an SKSSQQ and SKSSQZ pair.
 */
namespace Entities.EVBEVELEntities
{
    public class NSSBVATUPExpand : Expand
    {
        public string NSRSBH { get; set; }
        public string SKSSQQ { get; set; }
        public string SKSSQZ { get; set; }
    }
}
