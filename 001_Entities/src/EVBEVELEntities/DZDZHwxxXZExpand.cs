/*
 * A plain holder for four strings with no base class, unlike the Expand-derived DZDZHwxx types
 * beside it.
 */
namespace Entities.EVBEVELEntities
{
    public class DZDZHwxxXZExpand
    {
        public string ATTACHMENT { get; set; }
        public string FILENAME { get; set; }
        public string TRAN_START_DATE { get; set; }
        public string TRAN_END_DATE { get; set; }

    }
}
