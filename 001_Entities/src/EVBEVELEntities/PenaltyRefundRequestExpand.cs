/*
 * Extends Expand with a refund declaration batch and month, both held as strings.
 */
namespace Entities.EVBEVELEntities
{
    public class PenaltyRefundRequestExpand : Expand
    {
        public string RefundDeclarationBatch { get; set; }

        public string RefundDeclarationMonth { get; set; }
    }
}
