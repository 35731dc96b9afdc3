/*
 * Carries monthly VAT figures for a calculation (output, deductible and carried-forward balance)
 * with an apply month and note, while a parallel class holds one error flag for each of the three
 * amounts.
 */
using System.Data.SqlClient;

namespace Entities.SC
{
    public class TshzCalEntity : ParentClass
    {
        /// <summary>
        /// Decimal fields default to 0, so an amount never set reads as zero rather than as
        /// missing.
        /// </summary>
        private decimal _zzsxselj;
        public decimal VatOutputAmount
        {
            get { return _zzsxselj; }
            set { this._zzsxselj = value; }
        }

        private decimal _zzsbddklj;
        public decimal VatDeductibleAmount
        {
            get { return _zzsbddklj; }
            set { this._zzsbddklj = value; }
        }

        private decimal _qmldse;
        public decimal CarryForwardBalance
        {
            get { return _qmldse; }
            set { this._qmldse = value; }
        }

        /// <summary>
        /// 申请月份
        /// </summary>
        private string _sq_ym = "";
        /// <summary>
        /// ApplyMonth and note start initialised, so they are never null unless a caller assigns
        /// null.
        /// </summary>
        public string ApplyMonth
        {
            get { return _sq_ym; }
            set { this._sq_ym = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _note = "";
        public string note
        {
            get { return _note; }
            set { this._note = value; }
        }

    }

    /// <summary>
    /// 错误检查
    /// </summary>
    public class TshzCalErrorEntity : ParentClass
    {
        /// <summary>
        /// Each bool pairs with the same-named decimal field in TshzCalEntity and defaults to
        /// false, meaning no error is flagged until one is set.
        /// </summary>
        private bool _zzsxselj;
        public bool VatOutputError
        {
            get { return _zzsxselj; }
            set { this._zzsxselj = value; }
        }

        private bool _zzsbddklj;
        public bool VatDeductibleError
        {
            get { return _zzsbddklj; }
            set { this._zzsbddklj = value; }
        }

        private bool _qmldse;
        public bool CarryForwardError
        {
            get { return _qmldse; }
            set { this._qmldse = value; }
        }
    }
}
