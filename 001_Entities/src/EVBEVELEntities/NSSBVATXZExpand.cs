/*
 * Same four string fields as DZDZHwxxXZExpand, also with no Expand base; every value stays null
 * until set.
 */
namespace Entities.EVBEVELEntities
{
    public class NSSBVATXZExpand
    {
        public string ATTACHMENT { get; set; }
        public string FILENAME { get; set; }
        public string TRAN_START_DATE { get; set; }
        public string TRAN_END_DATE { get; set; }

    }
}
