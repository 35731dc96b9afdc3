/*
 * Builds a nested shape: BgdExistExpand holds a TABLE list of BgdExist records, each pairing a
 * SerialNo with a list of single-string BgdNo wrappers.
 */
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    public class BgdExistExpand : Expand
    {
        public List<BgdExist> TABLE { get; set; }
    }
    public class BgdExist : Expand
    {
        public string SerialNo { get; set; }
        /// <summary>
        /// 上游报关单表头ID
        /// </summary>
        public List<BgdNo> BGD_NOS { get; set;}
    }
    /// <summary>
    /// 上游报关单表头
    /// </summary>
    public class BgdNo
    {
        public string BGD_NO{ get; set; }
    }
}
