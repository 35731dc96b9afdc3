using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 风控设置（风控邮箱）
    /// </summary>
    public class RiskControlSettingsViewModel : ObservableObject
    {
        /// <summary>
        /// 发件人邮箱地址
        /// </summary>
        public string EMailFromAddress { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string EMailFromUserName { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string EMailFromPassword { get; set; }

        /// <summary>
        /// 邮箱服务器地址
        /// </summary>
        public string EMailServerName { get; set; }
    }
}
