/*
 * Adds three string values (FK_CPCODE, a batch and a month) to the inherited Expand members.
 */
namespace Entities.EVBEVELEntities
{
    public class ComplaintRefundRequestExpand : Expand
    {
        public string FK_CPCODE { get; set; }

        public string ComplaintRefundBatch { get; set; }

        public string ComplaintRefundMonth { get; set; }
    }
}
