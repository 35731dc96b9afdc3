/*
 * Extends Expand with one UUID string, its only added property.
 */
namespace Entities.EVBEVELEntities
{
    public class DLZMQueryExpand : Expand
    {
        public string UUID { get; set; }
    }
}
