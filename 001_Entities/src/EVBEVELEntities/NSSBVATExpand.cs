/*
 * Adds a single UUID string to the members inherited from Expand.
 */
namespace Entities.EVBEVELEntities
{
    public class NSSBVATExpand : Expand
    {
        public string UUID { get; set; }
    }
}
