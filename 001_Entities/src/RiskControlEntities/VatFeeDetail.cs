/*
 * Holds one detail line keyed by FeeDetailId, with name, unit, quantity, price, amount, tax rate
 * and tax amount kept in private fields behind properties. No property derives its value from
 * another: each setter only stores what it is given, so code filling this object must keep Amount,
 * TaxRate and TaxAmount consistent itself.
 */
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 运费明细
    /// </summary>
    public class VatFeeDetail : ParentClass
    {

        private string _zzf_fymx_id;
        private string _zyfp_no;
        private string _fymc;
        private string _unit;
        private decimal _qnt;
        private decimal _pri;
        private decimal _je;
        private decimal _sl;
        private decimal _se;

        /// <summary>
        /// The Property attribute with argument "Key" marks FeeDetailId, the identifier of this
        /// detail line.
        /// </summary>
        [Property("Key")]
        public string FeeDetailId
        {
            get { return _zzf_fymx_id; }
            set { _zzf_fymx_id = value; }
        }

        public string SpecialInvoiceNo
        {
            get { return _zyfp_no; }
        }

        public string FeeName
        {
            get { return _fymc; }
            set { _fymc = value; }
        }

        public string Unit
        {
            get { return _unit; }
        }

        public decimal Quantity
        {
            get { return _qnt; }
            set { _qnt = value; }
        }

        public decimal Price
        {
            get { return _pri; }
            set { _pri = value; }
        }

        public decimal Amount
        {
            get { return _je; }
            set { _je = value; }
        }

        public decimal TaxRate
        {
            get { return _sl; }
            set { _sl = value; }
        }

        public decimal TaxAmount
        {
            get { return _se; }
            set { _se = value; }
        }
    }
}
