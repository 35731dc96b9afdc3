/*
 * Collects the application settings in one object: three nested setting sections and a
 * company-info section, plus startup, online service, export, skin, backup and AdvanceDay values.
 */
namespace PlatFormEntities
{
    /// <summary>
    /// 系统配置实体类
    /// </summary>
    public class SystemConfigurationEntity
    {
        /// <summary>
        /// Each section is created up front, so a new instance has non-null sections unless a
        /// setter later assigns null.
        /// </summary>
        private DeclareOnline declareOnline = new DeclareOnline();//在线申报配置
        private CloudInfo cloudApp = new CloudInfo();//云端协作配置
        private DeclareLocal declareLocal = new DeclareLocal();//本地申报配置
        private EnterpriceEntity enterpriceStruct = new EnterpriceEntity();//企业基本信息
        /// <summary>
        /// Both bool settings start as false until they are assigned.
        /// </summary>
        private bool followSystemBoot;
        /// <summary>
        /// Kept as a string, so no parsing or range check happens here.
        /// </summary>
        private string advanceDay;
        private bool onlineServiceOnOff;
        private string exportFileAddress;
        private string skinStyle;
        private string backupPath;

        public bool FollowSystemBoot{
            set { followSystemBoot = value; }
        }

        public DeclareOnline DeclareOnline
        {
            get { return declareOnline; }
            // Assigning replaces the whole section instance rather than copying values into it, so
            // references taken earlier keep the old object.
            set { declareOnline = value; }
        }

        public CloudInfo CloudApp
        {
            get { return cloudApp; }
            set { cloudApp = value; }
        }

        public DeclareLocal DeclareLocal
        {
            set { declareLocal = value; }
        }

        public string AdvanceDay
        {
            get { return advanceDay; }
            set { advanceDay = value; }
        }

        public bool OnlineServiceOnOff
        {
            set { onlineServiceOnOff = value; }
        }

        public string ExportFileAddress
        {
            set { exportFileAddress = value; }
        }

        public EnterpriceEntity Cpinfo
        {
            set { enterpriceStruct = value; }
        }

        public string SkinStyle
        {
            get { return skinStyle; }
            set { skinStyle = value; }
        }

        public string BackupPath
        {
            set { backupPath = value; }
        }
    }
}
