/*
 * Talks to the cloud customs-declaration service. Each call POSTs a UTF-8 JSON body to the
 * configured base URL with the method name appended, and gets back the response text.
 * ExportDeclaration returns that text; ArchiveCallBack serializes its request and discards the
 * response.
 */
using System.Net;
using System.Text;
using CustomsDeclarationWPF.CustomsDeclarationPublicServer;
using ElraDor.Service;

namespace CustomsDeclarationService.DataAccess
{
    /// <summary>
    /// 云报关服务客户端：地址取自设置 CustomsDeclarationServiceUrl，JSON 经 POST 发送
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// 报关单导出：发送报关单 JSON，返回服务生成的导出结果（BGD_DATA、BGD_NO、DECLARE_TYPE 表的 JSON）
        /// </summary>
        public static string ExportDeclaration(string json)
        {
            return Post("ExportDeclaration", json);
        }

        /// <summary>
        /// 导出文件归档回调
        /// </summary>
        public static void ArchiveCallBack(ArchiveCallBackRequest request)
        {
            Post("ArchiveCallBack", JsonHelper.SerializeObject(request));
        }

        private static string Post(string method, string json)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The URL is built by plain concatenation, so the setting has to end with the
                // separator the service expects before the method name. A non-success HTTP status
                // makes UploadString throw a WebException, which reaches the caller.
                return client.UploadString(GalleVio.Properties.Settings.Default.CustomsDeclarationServiceUrl + method, json);
            }
        }
    }
}
