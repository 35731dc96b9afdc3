/*
 * Adds a BGD_NO value and start and end LJ date strings to Expand.
 */
namespace Entities.EVBEVELEntities
{
    public class BgdSQExpand : Expand
    {
        public string BGD_NO { get; set; }
        public string START_LJ_DATE { get; set; }
        public string END_LJ_DATE { get; set; }
    }
}
