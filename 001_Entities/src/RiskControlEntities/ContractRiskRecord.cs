/*
 * Holds one record's values as a flat data entity with no behaviour of its own. Almost every
 * property reads or writes a single private backing field directly, with no validation, conversion
 * or cross-field logic, so a value comes back exactly as it was stored. Some properties have only
 * a getter, so outside code can read them but cannot assign them. Reference and nullable fields
 * start as null, while the decimal and bool fields start at zero and false.
 */
namespace Entities.RiskControlEntities
{
    using global::System.Data;
    using System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Derives from ParentClass and adds only fields and properties, with no constructors or
    /// methods; every instance starts with each field at its type's default.
    /// </summary>
    public class ContractRiskRecord : ParentClass
    {
        /// <summary>
        /// Each field backs exactly one property below, and there is no other code that touches
        /// these fields.
        /// </summary>
        private string _zhd_id;
        private string _ckht_id;
        private string _zdh;
        private string _ht_mc;
        private string _ht_mc_wl;
        private string _zx_flag;
        private string _nsrmc;
        private string _ysfs;
        private string _ysfsname;
        /// <summary>
        /// The date fields are nullable, so null can mean that no date was recorded, which a plain
        /// DateTime could not express.
        /// </summary>
        private DateTime? _td_date;
        private DateTime? _rq;
        private string _dyg;
        private string _dygmc;
        private string _zhg;
        private string _mdd;
        private string _ckht_no;
        private string _cmhc;
        private string _zwdd;
        private string _jbr;
        private DateTime? _jb_date;
        private string _fj_name;
        /// <summary>
        /// Stored separately from _fj_name; nothing in this class derives one from the other or
        /// keeps them in step.
        /// </summary>
        private bool _have_fj;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _hw_mc;
        private string _ggxh;
        /// <summary>
        /// Unlike the nullable dates, these decimals default to 0, so a record whose quantity or
        /// weights were never set cannot be told apart from one holding a real zero.
        /// </summary>
        private decimal _qnt;
        private decimal _jz;
        private decimal _mz;
        private string _kh_mc;
        private string _xmht_id;
        private string _xmht_no;
        private string _fp_no;

        /// <summary>
        /// RecordId is the only property tagged with the Property attribute carrying "Key".
        /// </summary>
        [Property("Key")]
        public string RecordId
        {
            get
            {
                return this._zhd_id;
            }
            set
            {
                this._zhd_id = value;
            }
        }

        /// <summary>
        /// Like most properties here, this one accepts any string, including null or empty, with no
        /// trimming or checks.
        /// </summary>
        public string ContractId
        {
            get
            {
                return this._ckht_id;
            }
            set
            {
                this._ckht_id = value;
            }
        }

        public string OrderNo
        {
            get
            {
                return this._zdh;
            }
            set
            {
                this._zdh = value;
            }
        }

        public string ContractName
        {
            get
            {
                return this._ht_mc;
            }
            set
            {
                this._ht_mc = value;
            }
        }

        /// <summary>
        /// Read-only: there is a getter but no setter, so callers cannot assign this value through
        /// the property.
        /// </summary>
        public string ContractLogisticsName
        {
            get
            {
                return this._ht_mc_wl;
            }
        }

        /// <summary>
        /// Keeps the same lower-case name as its storage, unlike most properties here; code that
        /// looks the property up by name must use zx_flag exactly.
        /// </summary>
        public string zx_flag
        {
            get
            {
                return this._zx_flag;
            }
            set
            {
                this._zx_flag = value;
            }
        }

        public string TaxpayerName
        {
            get
            {
                return this._nsrmc;
            }
            set
            {
                this._nsrmc = value;
            }
        }

        public string AcceptanceMethod
        {
            get
            {
                return this._ysfs;
            }
            set
            {
                this._ysfs = value;
            }
        }

        public string AcceptanceMethodName
        {
            get
            {
                return this._ysfsname;
            }
            set
            {
                this._ysfsname = value;
            }
        }

        /// <summary>
        /// Read-only, whereas jb_date, op_date and tz_date further down all have setters.
        /// </summary>
        public DateTime? td_date
        {
            get
            {
                return this._td_date;
            }
        }

        /// <summary>
        /// Read-only nullable date; a new instance returns null here.
        /// </summary>
        public DateTime? RecordDate
        {
            get
            {
                return this._rq;
            }
        }

        public string Consignor
        {
            get
            {
                return this._dyg;
            }
            set
            {
                this._dyg = value;
            }
        }

        public string ConsignorName
        {
            get
            {
                return this._dygmc;
            }
            set
            {
                this._dygmc = value;
            }
        }

        /// <summary>
        /// Read-only, while the neighbouring Consignor and Destination properties can be set.
        /// </summary>
        public string Carrier
        {
            get
            {
                return this._zhg;
            }
        }

        public string Destination
        {
            get
            {
                return this._mdd;
            }
            set
            {
                this._mdd = value;
            }
        }

        public string ContractNo
        {
            get
            {
                return this._ckht_no;
            }
            set
            {
                this._ckht_no = value;
            }
        }

        public string Warehouse
        {
            get
            {
                return this._cmhc;
            }
            set
            {
                this._cmhc = value;
            }
        }

        /// <summary>
        /// Read-only; a new instance returns null here.
        /// </summary>
        public string TransferPoint
        {
            get
            {
                return this._zwdd;
            }
        }

        public string Handler
        {
            get
            {
                return this._jbr;
            }
            set
            {
                this._jbr = value;
            }
        }

        /// <summary>
        /// A settable nullable date; assigning null clears it again.
        /// </summary>
        public DateTime? jb_date
        {
            get
            {
                return this._jb_date;
            }
            set
            {
                this._jb_date = value;
            }
        }

        public string fj_name
        {
            get
            {
                return this._fj_name;
            }
            set
            {
                this._fj_name = value;
            }
        }

        /// <summary>
        /// A plain bool that defaults to false and can be set to true even while fj_name is null or
        /// empty.
        /// </summary>
        public bool have_fj
        {
            get
            {
                return this._have_fj;
            }
            set
            {
                this._have_fj = value;
            }
        }

        public string op_user
        {
            get
            {
                return this._op_user;
            }
            set
            {
                this._op_user = value;
            }
        }

        /// <summary>
        /// op_user/op_date and tz_user/tz_date are stored as separate pairs; setting a user does
        /// not stamp its date.
        /// </summary>
        public DateTime? op_date
        {
            get
            {
                return this._op_date;
            }
            set
            {
                this._op_date = value;
            }
        }

        public string tz_user
        {
            get
            {
                return this._tz_user;
            }
            set
            {
                this._tz_user = value;
            }
        }

        public DateTime? tz_date
        {
            get
            {
                return this._tz_date;
            }
            set
            {
                this._tz_date = value;
            }
        }

        public string Note
        {
            get
            {
                return this._note;
            }
            set
            {
                this._note = value;
            }
        }

        public string GoodsName
        {
            get
            {
                return this._hw_mc;
            }
            set
            {
                this._hw_mc = value;
            }
        }

        public string Specification
        {
            get
            {
                return this._ggxh;
            }
            set
            {
                this._ggxh = value;
            }
        }

        /// <summary>
        /// No range check, so negative or fractional quantities are stored as given, for example
        /// -2.5 stays -2.5.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return this._qnt;
            }
            set
            {
                this._qnt = value;
            }
        }

        /// <summary>
        /// Read-only, while GrossWeight below can be set; the class never computes one weight from
        /// the other, so GrossWeight can be set to 10 while NetWeight still reads 0.
        /// </summary>
        public decimal NetWeight
        {
            get
            {
                return this._jz;
            }
        }

        public decimal GrossWeight
        {
            get
            {
                return this._mz;
            }
            set
            {
                this._mz = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this._kh_mc;
            }
            set
            {
                this._kh_mc = value;
            }
        }

        /// <summary>
        /// This property and the two after it are read-only; each returns null on a new instance.
        /// </summary>
        public string ProjectContractId
        {
            get
            {
                return this._xmht_id;
            }
        }

        public string ProjectContractNo
        {
            get
            {
                return this._xmht_no;
            }
        }

        public string InvoiceNo
        {
            get
            {
                return this._fp_no;
            }
        }
    }
}
