using ElraDor.Helper;

namespace TelriRix.Helper
{
    /// <summary>
    /// One download log row: time, mode, precondition and address. Only DUrl has a setter and
    /// raises change notifications.
    /// </summary>
    public class GdDownloadLogItem : ObservableObject
    {
        private string _dDateTime;

        public string DDateTime
        {
            get { return _dDateTime; }
        }

        private string _dMode;

        public string DMode
        {
            get { return _dMode; }
        }

        private string _dPrerequisite;

        public string DPrerequisite
        {
            get { return _dPrerequisite; }
        }

        private string _dUrl;

        public string DUrl
        {
            get { return _dUrl; }
            set { _dUrl = value; RaisePropertyChanged(() => DUrl); }
        }

    }
}
