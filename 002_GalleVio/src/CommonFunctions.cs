/*
 * Static helpers shared across the program: string-to-number and string-to-date conversion that
 * fall back to 0 or DateTime.MinValue instead of throwing, cleanup of XML text, an
 * int-to-character conversion, and an exception logger that appends to a daily file and swallows
 * its own failures.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace GalleVio
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class CommonFunctions
    {
        /// <summary>
        /// 读取xml文件文本，去掉xml不允许的控制字符，供LoadXml重新解析
        /// </summary>
        public static string SolveXml(string xmlFilePath)
        {
            string text = File.ReadAllText(xmlFilePath);
            // Strips the C0 control characters that XML 1.0 forbids, keeping tab, LF and CR, and
            // also the U+FEFF byte-order mark, so that LoadXml does not reject the text.
            return Regex.Replace(text, @"[\x00-\x08\x0B\x0C\x0E-\x1F\uFEFF]", "");
        }

        /// <summary>
        /// 转换decimal，空值或非数字返回0
        /// </summary>
        public static decimal ToDecimal(string value)
        {
            decimal result;
            // Parses with the current culture; null, "" or "abc" all yield 0, which callers cannot
            // tell apart from a real zero.
            return decimal.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// 转换日期，空值或非日期返回DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, out result) ? result : DateTime.MinValue;
        }

        /// <summary>
        /// 数字转字母（97→a），用作sql表别名
        /// </summary>
        public static string NumToAscii(int num)
        {
            // A plain cast with no range check: 97 gives "a", 98 gives "b".
            return ((char)num).ToString();
        }

        /// <summary>
        /// 写异常日志：程序目录下 ErrorLog\yyyyMMdd.log
        /// </summary>
        /// <param name="ex">异常</param>
        /// <param name="module">发生异常的模块</param>
        public static void WriteExceptionLog(Exception ex, string module)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog");
                Directory.CreateDirectory(dir);
                // One file per local day, named in yyyyMMdd form; ex is written with its ToString,
                // so the stack trace and inner exceptions are included.
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + module + "] " + ex + Environment.NewLine, Encoding.UTF8);
            }
            catch
            {
                //写日志失败不影响调用方
            }
        }
    }
}
