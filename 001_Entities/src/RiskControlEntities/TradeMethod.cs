/*
 * Keeps a trade method's code and name in two private fields. The code is the keyed, writable
 * member, and the name is exposed read-only.
 */
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 出具方式
    /// </summary>
    public class TradeMethod : ParentClass
    {
        private string _cjfs_dm;
        /// <summary>
        /// 出具方式代码
        /// </summary>
        [Property("Key")]
        public string TradeCode
        {
            get { return _cjfs_dm; }
            set
            {
                // The notification is raised before the field is written, and on every set, equal
                // values included.
                this.NotifyPropertyChanged("TradeCode");
                this._cjfs_dm = value;
            }
        }
        private string _cjfs_mc;
        /// <summary>
        /// 出具方式名称
        /// </summary>
        public string TradeName
        {
            get { return _cjfs_mc; }
        }
    }
}
