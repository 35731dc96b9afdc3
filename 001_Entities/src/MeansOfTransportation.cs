/*
 * Holds one record as five string properties, each backed by a private field and stored verbatim
 * with no validation or defaults.
 */
namespace Entities
{
    public class MeansOfTransportation
    {
        #region Model
        private string _ysfscode_id;
        private string _ysfscode;
        private string _ysfsname;
        private string _xy_flag;
        private string _yx_flag;
        public string ysfscode_ID
        {
            set { _ysfscode_id = value; }
            get { return _ysfscode_id; }
        }
        /// <summary>
        /// 运输方式代码
        /// </summary>
        public string ysfscode
        {
            set { _ysfscode = value; }
            get { return _ysfscode; }
        }
        /// <summary>
        /// 运输方式名称
        /// </summary>
        public string ysfsname
        {
            set { _ysfsname = value; }
            get { return _ysfsname; }
        }
        /// <summary>
        /// Both flags accept any string, including null and empty; the class does not check or
        /// normalise them, so callers reading them must handle every case.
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
