namespace PlatFormEntities
{
    /// <summary>
    /// 认证与实施实体类
    /// </summary>
    public class EnterpriseKZEntity
    {
        /// <summary>
        /// Every value is kept as a plain string exactly as assigned. Nothing here parses, trims or
        /// checks a format, so null or empty strings pass through unchanged.
        /// </summary>
        private string _kzlx;
        private string _endDate;
        private string _sbFlag;
        private string _addUserID;
        private string _updateUserID;
        private string _updateTime;
        private string _name;

        /// <summary>
        /// 系统参数主键
        /// </summary>
        public string sysinf_kz_ID { set; get; }

        /// <summary>
        /// 扩展类型
        /// </summary>
        public string kzlx
        {
            set { _kzlx = value; }
        }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public string kz_info { set; get; }

        /// <summary>
        /// 是否有效期开始日期
        /// </summary>
        public string st_date { set; get; }

        /// <summary>
        /// 是否有效期结束日期
        /// </summary>
        public string end_date
        {
            // The end date is a string. Nothing checks that it parses as a date or that it falls
            // on or after st_date, so any such check is up to the caller.
            set { _endDate = value; }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public string note { set; get; }

        /// <summary>
        /// 是否启用标识
        /// </summary>
        public string sb_flag
        {
            set { _sbFlag = value; }
        }

        /// <summary>
        /// 是否删除（不需要录入）
        /// </summary>
        public string sh_flag { set; get; }


        /// <summary>
        /// 系统参数编码
        /// </summary>
        public string flag { set; get; }

        /// <summary>
        /// 企业编码
        /// </summary>
        public string bsy { set; get; }

        /// <summary>
        /// 新增人
        /// </summary>
        public string AddUserID
        {
            set { _addUserID = value; }
        }

        /// <summary>
        /// 新增日期（不需要录入）
        /// </summary>
        public string AddTime { set; get; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserID
        {
            set { _updateUserID = value; }
        }

        /// <summary>
        /// 修改日期（不需要录入）
        /// </summary>
        public string UpdateTime
        {
            // Audit times are plain strings too. No clock value is filled in here, so they stay
            // null until assigned.
            set { _updateTime = value; }
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string name
        {
            set { _name = value; }
        }
    }
}
