using ElraDor.Helper;

namespace TelriRix.Helper
{
    /// <summary>
    /// One download log row: time, mode, precondition and address. Only DDateTime and DUrl have
    /// setters and raise change notifications.
    /// </summary>
    public class GdDownloadLogItem : ObservableObject
    {
        private string _dDateTime;

        public string DDateTime
        {
            get { return _dDateTime; }
            set { _dDateTime = value; RaisePropertyChanged(() => DDateTime); }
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
