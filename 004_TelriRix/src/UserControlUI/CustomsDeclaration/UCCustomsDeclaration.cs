/*
 * Maps a declaration type returned by the service to the business type used for archiving,
 * returning the value unchanged.
 */
namespace TelriRix.UserControlUI.CustomsDeclaration
{
    /// <summary>
    /// 云报关
    /// </summary>
    public class UCCustomsDeclaration
    {
        /// <summary>
        /// 归档的业务类型：即服务返回的报关单申报类型（DECLARE_TYPE）
        /// </summary>
        public static string GetBusinessType(string declareType)
        {
            return declareType;
        }
    }
}
