/*
 * Appends timestamped UTF-8 lines to one daily file. The date is fixed in the constructor, so an
 * instance kept past midnight keeps writing to the earlier day's file. Each Write opens, appends
 * to and closes the file.
 */
using System;
using System.IO;
using System.Text;

namespace GalleVio.Log
{
    /// <summary>
    /// 方法调用日志：写到指定目录下 yyyyMMdd.log
    /// </summary>
    public class LogEntry
    {
        private readonly string _logFile;

        public LogEntry(string logDirectory)
        {
            Directory.CreateDirectory(logDirectory);
            _logFile = Path.Combine(logDirectory, DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

        /// <summary>
        /// 记录方法开始：类名、方法名和调用方给出的标记
        /// </summary>
        public void LogBegin(string className, string methodName, params string[] marks)
        {
            Write("开始：" + className + "." + methodName + " " + string.Join(" ", marks));
        }

        public void Write(string text)
        {
            File.AppendAllText(_logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine, Encoding.UTF8);
        }
    }
}
