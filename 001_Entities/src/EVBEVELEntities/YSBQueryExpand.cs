/*
 * Holds query values over Expand; paging counts and mail date bounds are plain strings, left
 * unparsed here.
 */
namespace Entities.EVBEVELEntities
{
   public class YSBQueryExpand: Expand
    {
        public string SB_YM { get; set; }
        public string YSB_TYPE { get; set; }
        public string PAGE_PER_NUM { get; set; }
        public string PAGE_NEXT_NUM { get; set; }

        public string START_MAILDATE { get; set; }
        public string END_MAILDATE { get; set; }
    }
}
