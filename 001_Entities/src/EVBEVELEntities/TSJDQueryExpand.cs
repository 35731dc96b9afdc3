/*
 * Carries string paging and lookup fields for a query, adding them to what the base Expand type
 * holds.
 */
namespace Entities.EVBEVELEntities
{
    public class TSJDQueryExpand : Expand
    {
        public string SB_YM { get; set; }

        public string ACC_NO { get; set; }

        public string VALI_INFO { get; set; }

        public string PAGE_PER_NUM { get; set; }

        public string PAGE_NEXT_NUM { get; set; }
    }
}
