/*
 * Carries per-export column options (fields to ignore, extra fields, header notes, and required
 * and optional fields) that the export modules pass on to ExcelHelper.
 */
using System.Collections.Generic;

namespace ElraDor.ViewModel
{
    public class ExportSettings
    {
        /// <summary>
        /// A single static default shared by every user, so entries added to its collections are
        /// seen wherever None is used.
        /// </summary>
        public static ExportSettings None = new ExportSettings();

        /// <summary>
        /// All five collections start empty rather than null, so callers can add entries to them
        /// directly.
        /// </summary>
        public ExportSettings()
        {
            AttachProperties = new Dictionary<string, string>();
            Comments = new Dictionary<string, string>();
            OptionalProperties = new List<string>();
            IgnoreProperties = new List<string>();
            MustProperties = new List<string>();
        }
        /// <summary>
        /// 忽略处理的字段
        /// </summary>
        public List<string> IgnoreProperties
        {
            get;
            set;
        }
        /// <summary>
        /// 表格中增加的字段
        /// </summary>
        public Dictionary<string, string> AttachProperties
        {
            get;
            set;
        }
        /// <summary>
        /// 表头须加的说明
        /// </summary>
        public Dictionary<string, string> Comments
        {
            get;
            set;
        }

        /// <summary>
        /// 必填字段
        /// </summary>
        public List<string> MustProperties
        {
            get;
            set;
        }

        /// <summary>
        /// 选填字段
        /// </summary>
        public List<string> OptionalProperties
        {
            get;
            set;
        }

    }
}
