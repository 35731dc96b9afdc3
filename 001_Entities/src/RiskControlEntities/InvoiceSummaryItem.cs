/*
 * Holds one product line as a plain data object derived from ParentClass, keeping each value in a
 * private field behind a property. No property computes anything. Quantities, prices, amounts, tax
 * and totals are stored exactly as given, so nothing ties them together or checks them. Some
 * values can only be read through getters, while others can be set freely by callers.
 */
namespace Entities.RiskControlEntities
{
    public class InvoiceSummaryItem : ParentClass
    {

        #region 字段变量 

        /// <summary>
        /// Backs InvoiceSummaryItemId, the only property carrying the Property("Key") attribute; it
        /// stays null until a value is assigned.
        /// </summary>
        private string _kp_hzd_cpxx_id;

        private string _kp_hzd_id;

        private string _cmname;

        private string _ggxh;

        private string _unit;

        /// <summary>
        /// The decimal fields start at 0 and the string fields start at null until a value is
        /// stored.
        /// </summary>
        private decimal _qnt;

        private decimal _pri;

        private decimal _je;

        private decimal _sl;

        private decimal _se;

        private decimal _jshj;

        private string _kp_tzd_glxx_id;

        private decimal _tsl;

        private decimal _tse;

        #endregion



        #region 属性变量

        /// <summary>
        /// 红字单产品信息编号
        /// </summary>
        [Property("Key")]
        public string InvoiceSummaryItemId
        {
            get
            {
                return _kp_hzd_cpxx_id;
            }
            set
            {
                this._kp_hzd_cpxx_id = value;
            }
        }

        /// <summary>
        /// 红字单编号
        /// </summary>
        public string InvoiceSummaryId
        {
            // Getter only; no member of this class assigns _kp_hzd_id, so this returns whatever
            // the field holds, null by default.
            get
            {
                return _kp_hzd_id;
            }
        }

        /// <summary>
        /// 货物(劳务)名称
        /// </summary>
        public string cmname
        {
            get
            {
                return _cmname;
            }
            set
            {
                this._cmname = value;
            }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string Specification
        {
            get
            {
                return _ggxh;
            }
            set
            {
                this._ggxh = value;
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                this._unit = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        {
            // Quantity is read-only, while UnitPrice and Amount are settable; setting UnitPrice to
            // 10 leaves both Quantity and Amount unchanged.
            get
            {
                return _qnt;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice
        {
            get
            {
                return _pri;
            }
            set
            {
                this._pri = value;
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _je;
            }
            set
            {
                this._je = value;
            }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate
        {
            get
            {
                return _sl;
            }
            set
            {
                this._sl = value;
            }
        }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal TaxAmount
        {
            // Returned as stored, not derived from Amount and TaxRate; with Amount 100 and TaxRate
            // 0.13 this still reads 0 unless _se itself holds 13.
            get
            {
                return _se;
            }
        }

        /// <summary>
        /// 价税合计
        /// </summary>
        public decimal TotalWithTax
        {
            // Returned as stored, not as Amount plus TaxAmount; with Amount 100 and TaxAmount 13
            // this reads 0 unless _jshj itself holds 113.
            get
            {
                return _jshj;
            }
        }

        /// <summary>
        /// 通知单关联信息编号
        /// </summary>
        public string InvoiceNoticeLinkId
        {
            get
            {
                return _kp_tzd_glxx_id;
            }
        }

        /// <summary>
        /// 退回数量
        /// </summary>
        public decimal RefundQuantity
        {
            // RefundQuantity can be set but RefundAmount cannot, and setting RefundQuantity
            // changes neither RefundAmount nor Quantity.
            get
            {
                return _tsl;
            }
            set
            {
                this._tsl = value;
            }
        }

        /// <summary>
        /// 退回金额
        /// </summary>
        public decimal RefundAmount
        {
            // Getter only, like TaxAmount and TotalWithTax; it reads 0 while _tse keeps its
            // default.
            get
            {
                return _tse;
            }
        }
        #endregion




    }
}
