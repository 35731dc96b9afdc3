/*
 * Groups five independent string values with no defaults or checks; each stays null until
 * assigned, so callers must fill what they need.
 */
namespace Entities.EVBEVELEntities
{
    public class InitInfo
    {
        public string taxNo { get; set; }
        public string authTaxNo { get; set; }
        public string encKey { get; set; }
        public string accToken { get; set; }
        public string appKey { get; set; }

    }
}
