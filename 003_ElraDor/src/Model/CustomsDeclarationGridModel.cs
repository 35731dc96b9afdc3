/*
 * Holds one row of a customs declaration grid as text fields, one per column, with no parsing or
 * checks on the values. Only Spmcggxh, Dj and Zj call OnPropertyChanged when set, so a bound view
 * refreshes for those three, while the other setters store their values silently.
 */
namespace ElraDor.Model
{
    /// <summary>
    /// OnPropertyChanged comes from Helper.ObservableObject, and the names passed to it must match
    /// the property names exactly for bindings to refresh.
    /// </summary>
    public class CustomsDeclarationGridModel : Helper.ObservableObject
    {

        private string _bz;
        private string _dj;
        private string _sljdw;
        private string _spbh;
        private string _spmcggxh;
        private string _xh;
        private string _zj;
        private string _zm;
        private string _zzmdg;

        /// <summary>
        /// 序号
        /// </summary>
        public string Xh
        {
            get
            {

                return _xh;
            }
            // No change notification here, so a value set after binding appears in the grid only
            // when the row is read again.
            set { _xh = value; }


        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string Spbh
        {
            get
            {
                return _spbh;
            }
            set { _spbh = value; }
             
        }

        /// <summary>
        /// 商品名称、规格、型号
        /// </summary>
        public string Spmcggxh
        {
            get
            {
                return _spmcggxh;
            }
            set
            {
                _spmcggxh = value;
                // The event name matches the property, which bindings rely on to refresh the cell.
                OnPropertyChanged("Spmcggxh");
            }
        }

        /// <summary>
        /// 数量及计量单位 
        /// </summary>
        public string Sljdw
        {
            get
            {
                return _sljdw;
            }
            set { _sljdw = value; }
            
        }

        /// <summary>
        /// 最终目的国(地区)
        /// </summary>
        public string Zzmdg
        {
            get
            { 
                return _zzmdg;
            }
            set { _zzmdg = value; }
                  
        }


        /// <summary>
        /// 单价
        /// </summary>
        public string Dj
        {
            get
            {
                return _dj;
            }
            set
            {
                _dj = value;
                // Dj and Zj notify separately, and neither setter updates the other.
                OnPropertyChanged("Dj");
            }
        }

        /// <summary>
        /// 总价
        /// </summary>
        public string Zj
        {
            get
            {
                return _zj;
            }
            set
            {
                _zj = value;
                OnPropertyChanged("Zj");

            }
        }

        /// <summary>
        /// 币值
        /// </summary>
        public string Zm
        {
            get
            {
                return _zm;
            }
            set
            {
                // Stored without notification, like Xh, Spbh, Sljdw, Zzmdg and Bz.
                _zm = value;
               
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Bz
        {
            get
            {
                return _bz;
            }
            set { _bz = value; }
        }
    }
}
