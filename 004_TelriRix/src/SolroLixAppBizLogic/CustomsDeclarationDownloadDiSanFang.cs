/*
 * Client for a third-party declaration service. Each public method serialises its arguments to
 * JSON and sends them through Post, which appends the method name to the configured base URL and
 * returns the response body as a string. DLZM_Query must run before DLZM_Download, which needs the
 * query number the first call returns.
 */
using System.Net;
using System.Text;
using ElraDor.Service;

namespace SolroLixAppBizLogic
{
    /// <summary>
    /// 客户报关单下载（第三方服务）客户端：地址取自设置 CustomsDeclarationDownloadUrl，JSON 经 POST 发送
    /// </summary>
    public class CustomsDeclarationDownloadDiSanFang
    {
        /// <summary>
        /// 信息检测：按报关单号（报关单号+"0"+商品序号）查询其申报状态，查不到时为空
        /// </summary>
        public string XXJC_Query(string bgdNo)
        {
            return Post("XXJC_Query", JsonHelper.SerializeObject(new { bgd_no = bgdNo }));
        }

        /// <summary>
        /// 出口代理证明查询：按起止日期（yyyyMMdd）发起查询，uuid 为取回结果用的查询号
        /// </summary>
        public void DLZM_Query(string startDate, string endDate, out string uuid)
        {
            uuid = Post("DLZM_Query", JsonHelper.SerializeObject(new { startDate = startDate, endDate = endDate }));
        }

        /// <summary>
        /// 出口代理证明下载：按查询号取回加密的反馈信息
        /// </summary>
        public string DLZM_Download(string uuid)
        {
            return Post("DLZM_Download", JsonHelper.SerializeObject(new { uuid = uuid }));
        }

        private static string Post(string method, string json)
        {
            using (WebClient client = new WebClient())
            {
                // UTF-8 is set so that non-ASCII text in requests and responses is encoded and
                // decoded correctly; UploadString sends a POST and throws WebException on HTTP
                // errors.
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(GalleVio.Properties.Settings.Default.CustomsDeclarationDownloadUrl + method, json);
            }
        }
    }
}
