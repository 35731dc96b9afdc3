/*
 * Adds a single UUID string to the members inherited from Expand.
 */
namespace Entities.EVBEVELEntities
{
    public class DZDZHwxxCXExpand : Expand
    {
        public string UUID { get; set; }
    }
}
