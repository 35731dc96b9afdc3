namespace PlatFormEntities
{
    /// <summary>
    /// Both fields are plain strings; nothing here checks their format.
    /// </summary>
    public class CertificateInfo
    {
        //证书到期 AD202
        public string end_date;//证书到期日期
        public string sucessflag;//查询是否成功标识
    }
}
