/*
 * Extends Expand with a DLZM_NO plus START_LJ_DATE and END_LJ_DATE, all strings.
 */
namespace Entities.EVBEVELEntities
{
    public class DLZMUploadExpand : Expand
    {
        public string DLZM_NO { get; set; }
        public string START_LJ_DATE { get; set; }
        public string END_LJ_DATE { get; set; }
    }
}
