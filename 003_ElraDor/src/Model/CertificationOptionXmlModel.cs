/*
 * Holds eight independent boolean flags, each exposed as a property whose setter stores the value
 * and then raises PropertyChanged with that property's name. Listeners such as data bindings can
 * then refresh when any flag changes. Setters raise the event on every assignment, even when the
 * value is unchanged.
 */
using System.ComponentModel;
namespace ElraDor.Model
{
    #region 认证选项复选框的Model
    public class CertificationOptionXmlModel:INotifyPropertyChanged
    {
         /// <summary>
         /// Null while nothing is subscribed, so each setter uses ?.Invoke to skip raising it in
         /// that case.
         /// </summary>
         public event PropertyChangedEventHandler PropertyChanged;
        #region 私有字段
        private bool _lljg;
        private bool _lljghx;
        private bool _tgbs;
        private bool _wtck;
        private bool _dlck;
        private bool _ckznx;
        private bool _jyhx;
        /// <summary>
        /// Backs Zyjy the same way the underscored fields back their properties.
        /// </summary>
        private bool zyjy;
        
        #endregion
        public bool Lljg
        {
            get
            {
                return _lljg;
            }
            set {
                // The field is written before the event fires, so a handler that reads Lljg back
                // gets the new value.
                _lljg = value;
                // The name string must match the property exactly, or listeners matching on that
                // name will not react.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Lljg"));
            }
            
        }

        public bool Lljghx
        {
            get
            {
                return _lljghx;
            }
            set
            {
                _lljghx = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Lljghx"));
            }
        }
        public bool Tgbs
        {
            get
            {
                return _tgbs;
            }
            set
            {
                _tgbs = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Tgbs"));
            }
        }
        public bool Wtck
        {
            get
            {
                return _wtck;
            }
            set
            {
                _wtck = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Wtck"));
            }
            
        }
        public bool Dlck
        {
            get
            {
                return _dlck;
            }
            set
            {
                _dlck = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dlck"));
            }
        }
        public bool Ckznx
        {
            get
            {
                return _ckznx;
            }
            set
            {
                _ckznx = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ckznx"));
            }
        }
        public bool Jyhx
        {
            get
            {
                return _jyhx;
            }
            set
            {
                _jyhx = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Jyhx"));
            }
        }
        
     
        public bool Zyjy
        {
            get
            {
                 return zyjy;
            }
            set
            {
                zyjy = value;
                // The event carries "Zyjy", the property name, not the field name zyjy.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Zyjy"));
            }
        }
    }
     
    #endregion
}
