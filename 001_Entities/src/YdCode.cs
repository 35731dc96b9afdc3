/*
 * Holds one row of a code table: industry, company, business and investment-method codes, plus
 * strings that record who added or updated the row and when.
 */
namespace Entities
{
    //代码表bb01-013，yd_hy，yd_gs,yd_yy，yd_tzff
    public class YdCode
    {
        public string ydcode_ID { get; set; }
        public string ydcode { get; set; }
        public string IndustryCode { get; set; }
        public string CompanyCode { get; set; }
        public string BusinessCode { get; set; }
        public string InvestmentMethod { get; set; }
        public string AddUserID { get; set; }
        public string AddTime { get; set; }
        public string UpdateUserID { get; set; }
        public string UpdateTime { get; set; }
    }
}
