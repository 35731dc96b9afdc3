/*
 * AICustomsBGDEntity groups identifiers, a start and end date held as strings, and three lists;
 * its body list holds BGDEntity items.
 */
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    public class AICustomsBGDEntity
    {
        public string nsrdjNo { get; set; }
        public string shxyNo { get; set; }
        public string ljDateStartDate { get; set; }
        public string ljDateEndDate { get; set; }
        public List<string> bgdNo { get; set; }
        public string qyId { get; set; }
        public string yhId { get; set; }
        /// <summary>
        /// None of the lists is created here, so body, bgdNo and key stay null until assigned.
        /// </summary>
        public List<BGDEntity> body { get; set; }
        public List<string> key { get; set; }
    }
    public class BGDEntity
    {
        public string bgdNo { get; set; }
        public string invNo { get; set; }
        public string tsFlag { get; set; }
        public string sbFlag { get; set; }
        public string xxqqFlag { get; set; }
    }
}
