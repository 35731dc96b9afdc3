/*
 * Holds one observable download message and its status; each setter raises a change notification
 * so bound views refresh.
 */
using ElraDor.Helper;
using System;

namespace TelriRix.Helper
{
    public class GdDownloadInfo : ObservableObject
    {
        private string _gdDownInfo;

        public GdDownloadInfo()
        {
        }

        public GdDownloadInfo(string info, string status)
        {
            GdDownStatus = status;
            // Text is local long time, four spaces, then info with status appended unseparated,
            // e.g. info "A:" status "ok" gives "<time>    A:ok".
            GdDownInfo = string.Format("{0}    {1}{2}", DateTime.Now.ToLongTimeString(), info, status);
        }

        public string GdDownInfo
        {
            get { return _gdDownInfo; }
            set { _gdDownInfo = value; RaisePropertyChanged(() => GdDownInfo); }
        }

        private string _gdDownStatus;

        public string GdDownStatus
        {
            get { return _gdDownStatus; }
            set { _gdDownStatus = value; RaisePropertyChanged(() => GdDownStatus); }
        }

    }
}
