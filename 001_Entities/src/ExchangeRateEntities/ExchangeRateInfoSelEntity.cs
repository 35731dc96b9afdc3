/*
 * Carries the parameters for a foreign-currency exchange-rate query: a start month, an end month
 * and a currency code.
 */
namespace Entities.ExchangeRateEntities
{
    /// <summary>
    /// 外币汇率查询时参数实体
    /// </summary>
    public class ExchangeRateInfoSelEntity : ParentClass
    {
        /// <summary>
        /// 月份
        /// </summary>
        private string _hl_date = "";
        /// <summary>
        /// Each backing field starts as an empty string, so the getter returns "" rather than null
        /// until a value is set.
        /// </summary>
        public string hl_date
        {
            get { return _hl_date; }
            set { _hl_date = value; }
        }

        /// <summary>
        /// 终止月份
        /// </summary>
        private string _hl_date_end = "";
        public string hl_date_end
        {
            get { return _hl_date_end; }
            set { _hl_date_end = value; }
        }


        /// <summary>
        /// 币种代码
        /// </summary>
        private string _bicode = "";
        public string bicode
        {
            get { return _bicode; }
            set { _bicode = value; }
        }


    }



}
