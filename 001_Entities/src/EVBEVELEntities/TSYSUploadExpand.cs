/*
 * Carries three string values on top of the inherited Expand members.
 */
namespace Entities.EVBEVELEntities
{
   public class TSYSUploadExpand: Expand
    {
        public string SB_YM { get; set; }
        public string SB_PC { get; set; }
        public string ATTA { get; set; }
    }
}
