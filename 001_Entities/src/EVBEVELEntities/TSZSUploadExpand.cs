/*
 * Adds two string values to every field TSYSUploadExpand already carries.
 */
namespace Entities.EVBEVELEntities
{
   public class TSZSUploadExpand:TSYSUploadExpand
    {
        public string SB_MODE { get; set; }
        public string YS_SB_ID { get; set; }
    }
}
