/*
 * Holds one record as five plain string properties over private fields; nothing is validated, and
 * members read as null until assigned.
 */
namespace Entities
{
    public class PackageType
    {
        #region Model
        private string _bzzlcode_id;
        private string _bzzlcode;
        private string _bzzlname;
        private string _xy_flag;
        private string _yx_flag;
        public string bzzlcode_ID
        {
            set { _bzzlcode_id = value; }
            get { return _bzzlcode_id; }
        }
        /// <summary>
        /// 包装种类代码
        /// </summary>
        public string bzzlcode
        {
            set { _bzzlcode = value; }
            get { return _bzzlcode; }
        }
        /// <summary>
        /// 包装种类描述
        /// </summary>
        public string bzzlname
        {
            set { _bzzlname = value; }
            get { return _bzzlname; }
        }
        /// <summary>
        /// The same xy_flag and yx_flag pair as in ExchangeSettlement and MeansOfTransportation,
        /// kept as unchecked strings with no fixed set of values.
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
