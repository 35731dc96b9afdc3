/*
 * Holds one record as five string properties over private fields, with no logic: each setter
 * stores the value as given, nothing is trimmed or checked, and unset members read as null.
 */
namespace Entities
{
    public class ExchangeSettlement
    {
        #region Model
        private string _jhfscode_id;
        private string _jhfscode;
        private string _jhfsname;
        private string _xy_flag;
        private string _yx_flag;
        public string jhfscode_ID
        {
            set { _jhfscode_id = value; }
            get { return _jhfscode_id; }
        }
        /// <summary>
        /// 交货方式代码
        /// </summary>
        public string jhfscode
        {
            set { _jhfscode = value; }
            get { return _jhfscode; }
        }
        /// <summary>
        /// 交货方式描述
        /// </summary>
        public string jhfsname
        {
            set { _jhfsname = value; }
            get { return _jhfsname; }
        }
        /// <summary>
        /// xy_flag and yx_flag are free-form strings; nothing in this class limits them to
        /// particular values, so any meaning is set by the code that fills them.
        /// </summary>
        public string xy_flag
        {
            set { _xy_flag = value; }
            get { return _xy_flag; }
        }
        public string yx_flag
        {
            set { _yx_flag = value; }
            get { return _yx_flag; }
        }
        #endregion Model

    }
}
