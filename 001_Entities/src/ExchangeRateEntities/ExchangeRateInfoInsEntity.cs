
/*
 * Holds one exchange-rate record on top of ParentClass: a date string, a code and a double rate.
 * Both strings start empty rather than null, and the rate starts at zero.
 */
namespace Entities.ExchangeRateEntities
{
    public class ExchangeRateInfoInsEntity : ParentClass
    {
        private string _hl_date = "";
        public string hl_date
        {
            get { return _hl_date; }
            set { _hl_date = value; }
        }

        private string _bicode = "";
        public string bicode
        {
            get { return _bicode; }
            set { _bicode = value; }
        }

        private double _hl_rmb;
        public double hl_rmb
        {
            get { return _hl_rmb; }
            set { _hl_rmb = value; }
        }
    }
}
