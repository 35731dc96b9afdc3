/*
 * Defines three data types: a currency code record, a column template that can be selected in a
 * bound view, and a pair of encryption-related strings. Only ColumnTemp has behaviour. Its
 * Selected setter raises PropertyChanged, while its four string properties are plain
 * auto-properties that raise nothing when changed. ExternalCurrencyType and EncryptEntity hold
 * settable strings with no validation.
 */
using Entities.SC;
using System.Xml.Serialization;
using System.ComponentModel;
using Entities.Annotations;

namespace Entities
{
    /// <summary>
    /// 币种代码表
    /// </summary>
    public class ExternalCurrencyType
    {
        /// <summary>ZHBICODE_ID 币种代码表</summary>    
        public string zhbicode_ID { get; set; }
        /// <summary>ZHBICODE 综合币种代码</summary>    
        public string zhbicode { get; set; }
        /// <summary>BICODE 币种代码</summary>    
        public string bicode { get; set; }
        /// <summary>ZHBINAME 币种名称</summary>    
        public string zhbiname { get; set; }
        /// <summary>NOTE 备注</summary>    
        public string note { get; set; }
    }

    /// <summary>
    /// 列模板
    /// </summary>
    public class ColumnTemp : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Selected; it starts as false.
        /// </summary>
        private bool _selected;
        public event PropertyChangedEventHandler PropertyChanged;

        #region CRUD爬列
        public string ColumnT { get; set; }
        /// <summary>
        /// 日期爬字段
        /// </summary>
        public string ColumnDate { get; set; }
        /// <summary>
        /// 整数rows
        /// </summary>
        public string ColumnInt { get; set; }
        /// <summary>
        /// 状态爬字段
        /// </summary>
        public string ColumnState { get; set; }
        #endregion

        public bool Selected
        {
            get { return _selected; }
            set
            {
                // Returning early on an equal value means setting true twice raises one event, not
                // two, so bound views are not refreshed for nothing.
                if (_selected == value) return;
                _selected = value;
                NotifyPropertyChanged("Selected");
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Reading the event into a local first means a handler removed after the null check
            // cannot lead to invoking null.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// 加密实体
    /// </summary>
    public class EncryptEntity
    {
        /// <summary>
        /// 加密DB
        /// </summary>
        public string DBKey { get; set; }
        /// <summary>
        /// 加密TOKEN
        /// </summary>
        public string TokenURL { get; set; }
    }
    
}
