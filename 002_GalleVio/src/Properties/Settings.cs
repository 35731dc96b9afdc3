/*
 * Gives typed access to application-scoped settings through ApplicationSettingsBase. Each property
 * reads its value by name from the indexer, which uses the app.config value when one is present
 * and otherwise the DefaultSettingValue string. The properties have no setters, and one shared
 * synchronized instance is exposed as Default.
 */
using System.Configuration;

namespace GalleVio.Properties
{
    /// <summary>
    /// 程序设置（app.config 可覆盖默认值）
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper whose member access is serialized across threads.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 选项xml文件，相对 GlobalMemoryData.FilePathTradeData
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Config/OptionSettings.xml")]
        public string OptionXmlPath
        {
            get { return (string)this["OptionXmlPath"]; }
        }

        /// <summary>
        /// 本地申报库文件，相对程序目录
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Data/LocalDb.db")]
        public string LocalDbPath
        {
            get { return (string)this["LocalDbPath"]; }
        }

        /// <summary>
        /// 云报关服务地址（DBHelper 在其后接方法名）
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8090/CustomsDeclarationService/")]
        public string CustomsDeclarationServiceUrl
        {
            // The default ends with a slash, so a method name can be appended to it directly.
            get { return (string)this["CustomsDeclarationServiceUrl"]; }
        }

        /// <summary>
        /// 申报系统 VFP 数据目录（itempro、edi_mc1 等表），相对程序目录
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("DeclarationSystem/Data")]
        public string DeclarationSystemDataPath
        {
            get { return (string)this["DeclarationSystemDataPath"]; }
        }

        /// <summary>
        /// 第三方报关单下载服务地址（CustomsDeclarationDownloadDiSanFang 在其后接方法名）
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8091/CustomsDeclarationDownload/")]
        public string CustomsDeclarationDownloadUrl
        {
            // Like the other service address, the default ends with a slash so that a method name
            // can follow it.
            get { return (string)this["CustomsDeclarationDownloadUrl"]; }
        }
    }
}
