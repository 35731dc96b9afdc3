/*
 * Extends Expand with one extra string property, FK_CPCODE.
 */
namespace Entities.EVBEVELEntities
{
    public class YzqFKQueryExpand : Expand
    {
        public string FK_CPCODE { get; set; }
    }
}
