/*
 * Bindable settings for the detail-collection options page: whether one option group is visible
 * and the caption of the auto-calculate-on-import option.
 */
using System.Windows;
using ElraDor.Helper;

namespace ElraDor.Model
{
    /// <summary>
    /// 明细采集设置模型
    /// </summary>
    public class DetailCollectionOptionModel : ObservableObject
    {
        /// <summary>
        /// Defaults to Visibility.Visible, the enum's zero value.
        /// </summary>
        private Visibility _isSCVisibility;
        /// <summary>
        /// 上元申报系统的选项显隐
        /// </summary>
        public Visibility IsSCVisibility
        {
            get { return _isSCVisibility; }
            // Notifies on every assignment, even when the value is unchanged.
            set { _isSCVisibility = value; OnPropertyChanged("IsSCVisibility"); }
        }

        private string _detailCollectingImportContent;
        /// <summary>
        /// 数据导入时自动计算选项的文字
        /// </summary>
        public string DetailCollectingImportContent
        {
            get { return _detailCollectingImportContent; }
            set { _detailCollectingImportContent = value; OnPropertyChanged("DetailCollectingImportContent"); }
        }
    }
}
