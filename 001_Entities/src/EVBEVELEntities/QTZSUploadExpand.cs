/*
 * Extends TSYSUploadExpand with one extra string value, FlowId.
 */
namespace Entities.EVBEVELEntities
{
    public class QTZSUploadExpand : TSYSUploadExpand
    {
        public string FlowId { get; set; }
    }
}
