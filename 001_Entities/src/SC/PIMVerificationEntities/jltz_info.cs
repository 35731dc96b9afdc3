/*
 * Holds a record keyed by jltz_ID. hgdjc_no, jckbz and flag have no setter, so on a new instance
 * they return null.
 */
namespace Entities.SC.PIMVerificationEntities
{
    public class jltz_info : ParentClass
    {
        [Property("Key")]
        public string jltz_ID { set; get; }
        string _hgdjc_no;
        public string hgdjc_no { get { return _hgdjc_no; } }
        string _bgd_no;
        public string bgd_no { get { return _bgd_no; } set { _bgd_no = value; } }
        string _jckbz;
        public string jckbz { get { return _jckbz; } }
        string _flag;
        public string flag { get { return _flag; } }
        decimal _rmb_amt = 0;
        public decimal rmb_amt
        {
            get { return _rmb_amt; }
            set
            {
                // An equal value returns early. The assignment would leave the stored amount
                // unchanged anyway.
                if (_rmb_amt == value) return;
                _rmb_amt = value;
            }
        }
    }
}
