
/*
 * Holds a rate record with code, name, period, flag and audit strings; its rate hl is a decimal,
 * not the double used by ExchangeRateInfoInsEntity.
 */
namespace Entities.ExchangeRateEntities
{
    public class HlCodeEntity : ParentClass
    {
        public string hlcode_ID { get; set; }
        public string bicode { get; set; }
        public string biname { get; set; }
        public string sb_ym { get; set; }
        public decimal hl { get; set; }
        public string hl_flag { get; set; }
        public string AddUserID { get; set; }
        public string AddTime { get; set; }
        public string UpdateUserID { get; set; }
        public string UpdateTime { get; set; }
    }
}
