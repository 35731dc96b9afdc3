/*
 * Holds the download log entries and the lines of the log file being shown. Construction loads the
 * entry list and opens the first entry's file; clicking an entry replaces the shown lines with
 * that entry's file.
 */
using ElraDor.Helper;
using TelriRix.Helper;


namespace TelriRix.ViewModel
{
    public partial class DownloadLogVM : ObservableObject
    {
        AsyncObservableCollection<GdDownloadLogItem> _gdDownloadLogItems = new AsyncObservableCollection<GdDownloadLogItem>();
        public AsyncObservableCollection<GdDownloadLogItem> GdDownloadLogItems
        {
            get { return _gdDownloadLogItems; }
            set { _gdDownloadLogItems = value; }
        }

        AsyncObservableCollection<GdDownloadInfo> _gdDownInfoItems = new AsyncObservableCollection<GdDownloadInfo>();  
        
        public AsyncObservableCollection<GdDownloadInfo> GdDownInfoItems
        {
            get { return _gdDownInfoItems; }
            set { _gdDownInfoItems = value; }
        }

        public DownloadLogVM()
        {
            // An exception from reading the first log is not caught here, so it escapes the
            // constructor, unlike in LogClick.
            ReadLogList();
            if (GdDownloadLogItems.Count > 0)
            {
                ReadLog(LogDirectory + GdDownloadLogItems[0].DUrl);
            }
        }

        private void ReadLog(string path)
        {
            // The list is cleared before the file is read, so a failed read leaves it empty
            // instead of still showing the previous log.
            GdDownInfoItems.Clear();
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                GdDownInfoItems.Add(new GdDownloadInfo { GdDownInfo = line });
            }
        }

        public System.Windows.Input.ICommand LogClickCommand
        {
            get
            {
                // A new command is built on every get; a parameter that is not a log item becomes
                // null and is ignored.
                return new ViewModelCommand(p => LogClick(p as GdDownloadLogItem));
            }
        }

        private void LogClick(GdDownloadLogItem entity)
        {
            try
            {
                if (entity == null) return;
                ReadLog(LogDirectory + entity.DUrl);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }
    }
}
