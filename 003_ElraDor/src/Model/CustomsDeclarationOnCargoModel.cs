/*
 * Holds one customs-declaration cargo record as a flat set of string values for a UI or other
 * listener to bind to. Each value sits in a private backing field and is exposed through a
 * property. Some properties are settable, and their setters store the new value and then call the
 * inherited OnPropertyChanged with the property's own name. The rest are get-only, so their fields
 * can change only from inside this class. No value is parsed, validated or derived from another,
 * so numbers, rates and dates pass through as whatever text the caller supplies.
 */
namespace ElraDor.Model
{
    /// <summary>
    /// 报关单-货物Model
    /// </summary>
    public class CustomsDeclarationOnCargoModel : ElraDor.Helper.ObservableObject
    {
        /// <summary>
        /// Each private field backs exactly one public property. The property name is the field
        /// name without its leading underscore, with the first letter capitalised, as in _usd_amt
        /// behind Usd_amt. Keep that pairing when adding a field so the property and its
        /// notification string stay easy to match.
        /// </summary>
        private string _bgdh;
        private string _tybm;
        private string _ckka;
        private string _hth;
        private string _ydh;
        private string _ckrq;
        private string _jhfs;
        private string _zmxz;
        private string _mdd;
        private string _dj;
        private string _spmc;
        private string _fddw;
        private string _dedy;
        private string _cjdw;
        private string _cjfs;
        private string _xh;
        private string _kadm;
        private string _hgdjc;
        private string _hxdh;
        private string _jnhyd;
        private string _xkzh;
        private string _ydg;
        private string _zmfs;
        private string _spdm; 
        private string _xzspdm; 
        private string _xzspmc;
        private string _fddwsl;
        private string _dedwsl;
        private string _cjsl;
        private string _cjbz;
        private string _ybhl;
        /// <summary>
        /// Amount, rate and quantity fields such as this one are plain strings, so an empty string,
        /// null or non-numeric text is stored as is. Any arithmetic must parse the text first and
        /// handle failure there.
        /// </summary>
        private string _usd_amt;
        private string _usd_hl;
        private string _yf_bz;
        private string _yf;
        private string _yf_qnt;
        private string _bf_hl;
        private string _bf_type;
        private string _zf_hl;
        private string _zf_type;
        private string _tdname;
        private string _dbfname;
        private string _traf_name;
        private string _yb_amt;
        private string _yf_hl;
        private string _yf_type;
        private string _bf_bz;
        private string _bf;
        private string _zf_bz;
        private string _zf;
        private string _tdcode;
        private string _dbfcode;
        private string _note;
        private string _flag;
        private string _goWhere;
        private string _transportMode;
        private string _dept;
        private string _enterpriseNo;
        private string _declarationNo;
        private string _headName;
        private string _currencyCode;
        private string _freight;
        private string _totalfob;
        private string _declareDateTime;

        /// <summary>
        /// Shows the settable-property pattern used throughout. The setter assigns unconditionally
        /// and then notifies, so setting the same value again still raises a notification. The name
        /// passed is a string literal, so renaming the property without updating the literal makes
        /// listeners watch a name that no longer fires.
        /// </summary>
        public string Tybm{get { return _tybm; }set { _tybm = value; OnPropertyChanged("Tybm"); }}

        /// <summary>
        /// Get-only with no setter, so OnPropertyChanged is never raised for Bgdh. A bound view
        /// reads it once and is not told of later changes.
        /// </summary>
        public string Bgdh{get { return _bgdh; }}

        public string Ckka{get { return _ckka; }set { _ckka = value; OnPropertyChanged("Ckka"); }}

        public string Hth{get { return _hth; }}

        public string Ydh{get { return _ydh; }set { _ydh = value; OnPropertyChanged("Ydh"); }}

        public string Ckrq{get { return _ckrq; }}

        public string Jhfs{get { return _jhfs; }set { _jhfs = value; OnPropertyChanged("Jhfs"); }}

        public string Zmxz {get { return _zmxz; }set { _zmxz = value; OnPropertyChanged("Zmxz"); }}

        public string Mdd {get { return _mdd; }set { _mdd = value; OnPropertyChanged("Mdd"); }}

        public string Dj{get { return _dj; }set { _dj = value; OnPropertyChanged("Dj"); }}

        public string Spmc{get { return _spmc; }}

        public string Fddw{get { return _fddw; }set { _fddw = value; OnPropertyChanged("Fddw"); }}

        public string Dedy{ get { return _dedy; } }

        public string Cjdw{get { return _cjdw; }set { _cjdw = value; OnPropertyChanged("Cjdw"); }}

        public string Cjfs{get { return _cjfs; }set { _cjfs = value; OnPropertyChanged("Cjfs"); }}

        public string Xh{get { return _xh; }set { _xh = value; OnPropertyChanged("Xh"); }}

        public string Kadm{get { return _kadm; }set { _kadm = value; OnPropertyChanged("Kadm"); }}

        public string Hgdjc{get { return _hgdjc; }}

        public string Hxdh{get { return _hxdh; }set { _hxdh = value; OnPropertyChanged("Hxdh"); }}

        public string Jnhyd{get { return _jnhyd; }set { _jnhyd = value; OnPropertyChanged("Jnhyd"); }}

        public string Xkzh{get { return _xkzh; }set { _xkzh = value; OnPropertyChanged("Xkzh"); }}

        public string Ydg{get { return _ydg; }set { _ydg = value; OnPropertyChanged("Ydg"); }}

        public string Zmfs{get { return _zmfs; }set { _zmfs = value; OnPropertyChanged("Zmfs"); }}

        public string Spdm{get { return _spdm; }}

        public string Xzspdm{get { return _xzspdm; }}

        /// <summary>
        /// Xzspmc is settable, but the neighbouring Xzspdm and Spdm are get-only. Code that copies
        /// values into this model cannot assign every field from outside.
        /// </summary>
        public string Xzspmc{get { return _xzspmc; }set { _xzspmc = value; OnPropertyChanged("Xzspmc"); }}

        public string Fddwsl{get { return _fddwsl; }set { _fddwsl = value; OnPropertyChanged("Fddwsl"); }}

        public string Dedwsl{get { return _dedwsl; }}

        public string Cjsl{get { return _cjsl; }set { _cjsl = value; OnPropertyChanged("Cjsl"); }}

        public string Cjbz{get { return _cjbz; }set { _cjbz = value; OnPropertyChanged("Cjbz"); }}

        public string Ybhl{get { return _ybhl; }set { _ybhl = value; OnPropertyChanged("Ybhl"); }}

        public string Usd_amt{get { return _usd_amt; }}

        public string Usd_hl{get { return _usd_hl; }set { _usd_hl = value; OnPropertyChanged("Usd_hl"); }}

        public string Yf_bz{get { return _yf_bz; }set { _yf_bz = value; OnPropertyChanged("Yf_bz"); }}

        /// <summary>
        /// Yf is get-only, while the related Yf_bz, Yf_hl and Yf_type mix settable and read-only
        /// access. Check each property's accessors before assuming a whole group can be written.
        /// </summary>
        public string Yf{get { return _yf; }}

        public string Yf_qnt{get { return _yf_qnt; }}

        public string Bf_hl{get { return _bf_hl; }}

        public string Bf_type{get { return _bf_type; }}

        public string Zf_hl{get { return _zf_hl; }set { _zf_hl = value; OnPropertyChanged("Zf_hl"); }}

        public string Zf_type{get { return _zf_type; }set { _zf_type = value; OnPropertyChanged("Zf_type"); }}

        public string Tdname{get { return _tdname; }}

        public string Dbfname{get { return _dbfname; }}

        public string Traf_name{get { return _traf_name; }}

        /// <summary>
        /// Yb_amt is settable and raises its change notification. Usd_amt above is read-only and
        /// raises nothing when its backing field changes.
        /// </summary>
        public string Yb_amt{get { return _yb_amt; }set { _yb_amt = value; OnPropertyChanged("Yb_amt"); }}

        public string Yf_hl{get { return _yf_hl; }set { _yf_hl = value; OnPropertyChanged("Yf_hl"); }}

        public string Yf_type{get { return _yf_type; }}

        public string Bf_bz{get { return _bf_bz; }set { _bf_bz = value; OnPropertyChanged("Bf_bz"); }}

        public string Bf{get { return _bf; }}

        public string Zf_bz{get { return _zf_bz; }}

        public string Zf{get { return _zf; }set { _zf = value; OnPropertyChanged("Zf"); }}

        public string Tdcode{get { return _tdcode; }}

        public string Dbfcode{get { return _dbfcode; }set { _dbfcode = value; OnPropertyChanged("Dbfcode"); }}

        public string Note{get { return _note; }}

        public string Flag{get { return _flag; }}

        /// <summary>
        /// Properties from here down use whole-word names, but they follow the same
        /// assign-then-notify setter pattern as the abbreviated ones.
        /// </summary>
        public string GoWhere{get { return _goWhere; }set { _goWhere = value; OnPropertyChanged("GoWhere"); }}

        public string TransportMode{get { return _transportMode; }set { _transportMode = value; OnPropertyChanged("TransportMode"); }}

        public string Dept{get { return _dept; }set { _dept = value; OnPropertyChanged("Dept"); }}

        public string EnterpriseNo{get { return _enterpriseNo; }set { _enterpriseNo = value; OnPropertyChanged("EnterpriseNo"); }}

        public string DeclarationNo{get { return _declarationNo; }set { _declarationNo = value; OnPropertyChanged("DeclarationNo"); }}

        public string HeadName{get { return _headName; }set { _headName = value; OnPropertyChanged("HeadName"); }}

        public string CurrencyCode{get { return _currencyCode; }set { _currencyCode = value; OnPropertyChanged("CurrencyCode"); }}

        /// <summary>
        /// Freight and Totalfob are settable strings with no link to Yf or any amount field.
        /// Changing one does not update or notify the others.
        /// </summary>
        public string Freight{get { return _freight; }set { _freight = value; OnPropertyChanged("Freight"); }}

        public string Totalfob{get { return _totalfob; }set { _totalfob = value; OnPropertyChanged("Totalfob"); }}

        /// <summary>
        /// The declaration time is kept as a string, so no date format or time zone is enforced.
        /// Callers must agree on the text layout when writing and parsing it.
        /// </summary>
        public string DeclareDateTime{get { return _declareDateTime; }set { _declareDateTime = value; OnPropertyChanged("DeclareDateTime"); }}

    }
}
