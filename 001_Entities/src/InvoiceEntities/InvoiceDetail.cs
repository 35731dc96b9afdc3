

/*
 * Holds one line of an invoice as a ParentClass-derived record whose values live in private fields
 * that the public properties read back. The properties come in three kinds: get-only ones exposing
 * a field, ones whose setter passes a name string and the value to the inherited SetValue, and
 * ones that assign their field and then call the inherited NotifyPropertyChanged. The SetValue
 * names match the backing fields without the leading underscore, while the NotifyPropertyChanged
 * names match the property names. InvoiceDetailId is tagged with Property("Key").
 */
namespace Entities.InvoiceEntities
{
    public class InvoiceDetail : ParentClass
    {        
        /// <summary>
        /// Each field name minus its underscore reappears as a string passed to SetValue below,
        /// e.g. _sfdmx_ID pairs with "sfdmx_ID", so renaming one side means checking the other.
        /// </summary>
        private string _sfdmx_ID;        
        private string _jksfd_ID;
        private string _sfdh;
        private string _sh;
        private string _hm;
        private decimal _sbsl;
        private string _hwxx_sbdw;
        private string _cjbz;
        private decimal _whzsl;
        private decimal _wsjg;
        private decimal _cjsl;
        private decimal _clsl;
        private decimal _se;
        private string _AddUserID;
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;
        private string _taxHeadSeqNo;
        private string _zmfs;
        private string _zmfsmc;
        //商品编码(自动开票接口4.0)
        private string _goodsNo;
        //海关申报计量单位(自动开票接口4.0)
        private string _hwdw;
        //免减抵退(自动开票接口4.0)
        private string _rateType;

        /// <summary>
        /// Tagged with Property("Key"), the only such tag in this class; its setter hands
        /// "sfdmx_ID", not the property name, to SetValue.
        /// </summary>
        [Property("Key")]
        public string InvoiceDetailId
        {
            get { return _sfdmx_ID; }
            set { this.SetValue("sfdmx_ID", value); }
        }
        /// <summary>
        /// One of eight get-only properties here, along with InvoiceNo, GoodsName, GoodsUnit,
        /// PriceFlag, ExcludingTaxPrice, TaxAmount and UpdateUserID, which offer no setter through
        /// this class.
        /// </summary>
        public string InvoiceId
        {
            get { return _jksfd_ID; }
        }
        public string InvoiceNo
        {
            get { return _sfdh; }
        }
        public string sh
        {
            get { return _sh; }
            set { this.SetValue("sh", value); }
        }
        public string GoodsName
        {
            get { return _hm;; }
        }
        public decimal Quantity
        {
            get { return _sbsl; }
            set { this.SetValue("sbsl", value); }
        }
        public string GoodsUnit
        {
            get { return _hwxx_sbdw; ; }
        }
        public string PriceFlag
        {
            get { return _cjbz; ; }
        }
        public decimal ExcludingTaxQuantity
        {
            get { return _whzsl; }
            set {this.SetValue("whzsl", value); }
        }
        public decimal ExcludingTaxPrice
        {
            get { return _wsjg; }
        }
        public decimal TaxableQuantity
        {
            get { return _cjsl; }
            set { this.SetValue("cjsl", value); }
        }
        public decimal DeductibleQuantity
        {
            get { return _clsl; }
            set { this.SetValue("clsl", value); }
        }
        public decimal TaxAmount
        {
            get { return _se; }
        }
        public string AddUserID
        {
            get { return _AddUserID; }
            set { this.SetValue("AddUserID", value); }
        }

        /// <summary>
        /// Times are kept as plain strings rather than DateTime, and this class does no parsing or
        /// formatting of them.
        /// </summary>
        public string AddTime
        {
            get { return _AddTime; }
            set { this.SetValue("AddTime", value); }
        }
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
        }

        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { this.SetValue("UpdateTime", value); }
        }
        /// <summary>
        /// 小订单号(自动开票接口4.0)
        /// </summary>
        public string taxHeadSeqNo
        {
            get { return _taxHeadSeqNo; }
            // Unlike the SetValue-based setters above, this writes the field itself before calling
            // NotifyPropertyChanged with the property name, so anything reading the property while
            // handling the notification already gets the new value.
            set
            {
                _taxHeadSeqNo=value;
                NotifyPropertyChanged("taxHeadSeqNo");
            }
        }
        public string zmfs
        {
            get { return _zmfs; }
            set
            {
                _zmfs = value;
                NotifyPropertyChanged("zmfs");
            }
        }
        public string zmfsmc
        {
            get { return _zmfsmc; }
            set
            {
                _zmfsmc = value;
                NotifyPropertyChanged("zmfsmc");
            }
        }
        /// <summary>
        /// 商品编码(自动开票接口4.0)
        /// </summary>
        public string goodsNo
        {
            get { return _goodsNo; }
            set
            {
                _goodsNo = value;
                NotifyPropertyChanged("goodsNo");
            }
        }
        /// <summary>
        /// 海关申报计量单位(自动开票接口4.0)
        /// </summary>
        public string hwdw
        {
            get { return _hwdw; }
            set
            {
                _hwdw = value;
                NotifyPropertyChanged("hwdw");
            }
        }
        /// <summary>
        /// 免减抵退(自动开票接口4.0)
        /// </summary>
        public string rateType
        {
            get { return _rateType; }
            set
            {
                _rateType = value;
                NotifyPropertyChanged("rateType");
            }
        }
    }
}
