/*
 * Observable record of one download result; record number and failed item are read-only, while the
 * repeated item can be set and notifies bound views.
 */
using ElraDor.Helper;

namespace TelriRix.Helper
{
    public class GdDownloadResultItem : ObservableObject
    {
        private string _gdDownRecNo;

        /// <summary>
        /// 备案编号
        /// </summary>
        public string GdDownRecNo
        {
            get { return _gdDownRecNo; }
        }

        private string _gdFailItem;

        /// <summary>
        /// 下载失败备案
        /// </summary>
        public string GdFailItem
        {
            get { return _gdFailItem; }
        }

        private string _gdRepeatItem;

        /// <summary>
        /// 重复下载备案
        /// </summary>
        public string GdRepeatItem
        {
            get { return _gdRepeatItem; }
            // Assigning here raises PropertyChanged, so bindings refresh immediately.
            set { _gdRepeatItem = value;RaisePropertyChanged(()=>GdRepeatItem); }
        }

    }
}
