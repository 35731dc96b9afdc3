
/*
 * Holds eleven text values with no behavior. Every property is an auto-property, so each one
 * starts as null and keeps whatever a caller assigns, with no checks or conversion.
 */
namespace Entities.EVBEVELEntities
{
    public class EvbevelYZInfo
    {
        #region 字段属性

        public string dqdm
        {
            get;
            set;
        }
        public string dqmc
        {
            get;
            set;
        }
        /// <summary>
        /// These version values, like the ones below, are stored as plain strings; nothing in this
        /// class parses, orders or compares them.
        /// </summary>
        public string sbxt_version
        {
            get;
            set;
        }
        public string xtts_version
        {
            get;
            set;
        }
        public string evbevel_flag
        {
            get;
            set;
        }
        public string xmdm
        {
            get;
            set;
        }
        public string xtts_plus_version
        {
            get;
            set;
        }
        public string xtts_pro_version
        {
            get;
            set;
        }
        public string xtts_a_version
        {
            get;
            set;
        }
        public string xtts_min_version
        {
            get;
            set;
        }
        public string xtts_wzf_version
        {
            get;
            set;
        }
        #endregion
    }
}
