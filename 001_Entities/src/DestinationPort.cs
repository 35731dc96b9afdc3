/*
 * Holds one destination port record as six plain string properties, each over its own private
 * field; there is no constructor logic, validation or behaviour, so every value is stored and
 * returned exactly as assigned and reads as null until set.
 */
namespace Entities
{
    /// <summary>
    /// 目的地港口
    /// </summary>
    public class DestinationPort
    {
        #region Model
        /// <summary>
        /// The field here is _gkcode_id but its property is spelled gkcode_ID, so anything that
        /// binds members by name or reflection sees the property spelling, not the field's.
        /// </summary>
        private string _gkcode_id;
        private string _gkcode;
        private string _gbcode;
        private string _gkname;
        private string _gkename;
        private string _flag;
        public string gkcode_ID
        {
            set { _gkcode_id = value; }
            get { return _gkcode_id; }
        }
        /// <summary>
        /// 港口代码
        /// </summary>
        public string gkcode
        {
            set { _gkcode = value; }
            get { return _gkcode; }
        }
        /// <summary>
        /// 国别(地区)代码 
        /// </summary>
        public string gbcode
        {
            set { _gbcode = value; }
            get { return _gbcode; }
        }
        /// <summary>
        /// 港口名称
        /// </summary>
        public string gkname
        {
            set { _gkname = value; }
            get { return _gkname; }
        }
        /// <summary>
        /// 港口英文名
        /// </summary>
        public string gkename
        {
            set { _gkename = value; }
            get { return _gkename; }
        }
        /// <summary>
        /// 简拼
        /// </summary>
        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
        #endregion Model
    }
}
