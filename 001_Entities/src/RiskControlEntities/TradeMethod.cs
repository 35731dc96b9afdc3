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
                // It also fires when the value is unchanged.
                this._cjfs_dm = value;
                this.NotifyPropertyChanged("TradeCode");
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
