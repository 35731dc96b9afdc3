/*
 * Fills the download-log list with the files in the log directory, resolved against the current
 * working directory, newest first by last write time.
 */
using System.IO;
using System.Linq;
using TelriRix.Helper;

namespace TelriRix.ViewModel
{
    public partial class DownloadLogVM
    {
        /// <summary>
        /// 下载日志目录(相对当前目录)
        /// </summary>
        private const string LogDirectory = @"CustomsDeclarationLog\Log\";

        /// <summary>
        /// 日志列表: 日志目录下的文件, 最新的在前
        /// </summary>
        private void ReadLogList()
        {
            GdDownloadLogItems.Clear();
            // The list is cleared first, so a missing directory leaves it empty instead of
            // throwing.
            if (!Directory.Exists(LogDirectory)) return;
            foreach (FileInfo file in new DirectoryInfo(LogDirectory).GetFiles().OrderByDescending(f => f.LastWriteTime))
            {
                GdDownloadLogItems.Add(new GdDownloadLogItem { DDateTime = file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"), DUrl = file.Name });
            }
        }
    }
}
