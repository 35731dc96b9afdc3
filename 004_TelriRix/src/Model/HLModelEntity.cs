/*
 * Holds a currency code, a currency name, a year-month string and a decimal rate for one
 * exchange-rate row, and derives from ObservableObject. Its setters assign the backing fields
 * directly.
 */
using ElraDor.Helper;

namespace TelriRix.Model
{
    /// 历史汇率数据模型实体
    public class HLModelEntity : ObservableObject
    {
       

        /// <summary>
        /// 币种代码
        /// </summary>
        private string _biCode;
        public string bicode
        {
            get { return _biCode; }

            set { _biCode = value; }
        }

        /// <summary>
        /// 币种名称
        /// </summary>
        private string _biName;
        public string biname
        {
            get { return _biName; }

            set { _biName = value; }
        }


        private string _sbym;
        public string sb_ym
        {
            get { return _sbym; }

        }


        private decimal _hl;
        public decimal hl
        {
            get { return _hl; }

            set { _hl = value;  }  

        }

    }
}
