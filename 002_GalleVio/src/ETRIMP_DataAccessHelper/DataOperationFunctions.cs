/*
 * Stores an information-check result on matching t_ckbgd_info rows in DataOperate's default
 * database. Rows match when bgd_no, "0" and spxh concatenate to no; for example, bgd_no "123" and
 * spxh "5" match "12305".
 */
namespace ETRIMP_DataAccessHelper
{
    /// <summary>
    /// 数据库操作函数（本地申报库）
    /// </summary>
    public class DataOperationFunctions
    {
        /// <summary>
        /// 信息检测结果写回出口报关单：no 为报关单号+"0"+商品序号（信息检测列表的报关单号）；
        /// 查到申报状态的记 sbzt、xxjc='Q'，查不到的只记 xxjc='B'（待再检测）
        /// </summary>
        public void UpdateXxjc(string no, string sbzt)
        {
            if (string.IsNullOrEmpty(sbzt))
            {
                new DataOperate().GetDataScalar("UPDATE t_ckbgd_info SET xxjc='B' WHERE bgd_no || '0' || spxh=@p0", no);
            }
            else
            {
                new DataOperate().GetDataScalar("UPDATE t_ckbgd_info SET sbzt=@p1, xxjc='Q' WHERE bgd_no || '0' || spxh=@p0", no, sbzt);
            }
        }
    }
}
