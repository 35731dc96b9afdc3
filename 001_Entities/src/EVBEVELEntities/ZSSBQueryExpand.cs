/*
 * Extends Expand with string query values; the page counts and mail dates stay text, so nothing
 * here checks them as numbers or dates.
 */
namespace Entities.EVBEVELEntities
{
    public class ZSSBQueryExpand : Expand
    {
        public string ZSSB_TYPE { get; set; }

        public string PAGE_PER_NUM { get; set; }

        public string PAGE_NEXT_NUM { get; set; }

        public string START_MAILDATE { get; set; }

        public string END_MAILDATE { get; set; }
    }
}
