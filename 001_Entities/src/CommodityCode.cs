/*
 * Plain record of string, decimal and DateTime auto-properties with no logic; the System import is
 * there for the two DateTime dates. It does not derive from ParentClass, so assigning a property
 * only stores the value and calls neither SetValue nor NotifyPropertyChanged.
 */
using System;

namespace Entities
{
    /// <summary>
    /// 商品编码
    /// </summary>
    public class CommodityCode
    {
        public string cmcode_ID { get; set; }
        public string cmcode { get; set; }
        public string cmname { get; set; }
        public string cmunit { get; set; }
        public decimal CategoryLevel { get; set; }
        public decimal ValueLimit { get; set; }
        public decimal SupplementaryQuantity { get; set; }
        public string ProductCategory { get; set; }
        public string zssl_set { get; set; }
        public string bcflag { get; set; }
        public string tsflag { get; set; }
        public string flag { get; set; }
        public DateTime st_date { get; set; }
        public DateTime end_date { get; set; }
        public string CommodityElements { get; set; }
        public string dwcode { get; set; }
        public string name { get; set; }
        public string stdflag { get; set; }
        public string dwflag { get; set; }
    }
}
