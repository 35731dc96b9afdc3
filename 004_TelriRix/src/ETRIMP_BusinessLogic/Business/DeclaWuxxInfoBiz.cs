/*
 * Records and counts no-information filings in t_wuxx_info. The insert and the duplicate check
 * both reduce the chosen declarations to distinct bgd_no values, so a declaration with several
 * rows yields one filing. New rows start with sh_flag '0'. Counting treats only '1' as passed and
 * anything else, NULL included, as not passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomsDeclaration;
using ETRIMP_DataAccessHelper;

namespace ETRIMP_BusinessLogic.Business
{
    /// <summary>
    /// 无信息备案（t_wuxx_info）：sh_flag 审核标志，'1' 为审核通过，其余为未完成审核
    /// </summary>
    public static class DeclaWuxxInfoBiz
    {
        /// <summary>
        /// 生成无信息备案数据：所选报关单（同一报关单号一条）记入所属期、批次，未审核；返回条数
        /// </summary>
        public static int DeclaWuxassInsertWuxxInfo(List<CustomsDeclarationForExport> bgdList, string sbYm, string sbPc)
        {
            DataOperate db = new DataOperate();
            // Rows with bgd_no A, A and B give two inserts and a return value of 2.
            List<string> bgdNos = bgdList.Select(p => p.bgd_no).Distinct().ToList();
            foreach (string bgdNo in bgdNos)
            {
                // Each filing gets a new 32-character hex id, and the local time stored as text.
                db.GetDataScalar("INSERT INTO t_wuxx_info (wuxx_ID, bgd_no, sb_ym, sb_pc, sh_flag, AddTime) VALUES (@p0, @p1, @p2, @p3, '0', @p4)",
                    Guid.NewGuid().ToString("N"), bgdNo, sbYm, sbPc, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            return bgdNos.Count;
        }

        /// <summary>
        /// 所选报关单中已有无信息备案的报关单号
        /// </summary>
        public static List<string> GetRepeatBgdNo(List<CustomsDeclarationForExport> bgdList)
        {
            DataOperate db = new DataOperate();
            // One count query runs for each distinct number, and only numbers already present in
            // t_wuxx_info are kept.
            return bgdList.Select(p => p.bgd_no).Distinct()
                .Where(bgdNo => Convert.ToInt32(db.GetDataScalar("SELECT count(*) FROM t_wuxx_info WHERE bgd_no=@p0", bgdNo)) > 0).ToList();
        }

        /// <summary>
        /// 所属期、批次下审核通过（passed）或未完成审核的条数
        /// </summary>
        public static int CountSbInfo(string tableName, string sbYm, bool passed, string sbPc)
        {
            // The flag test gives true or false and is compared with passed: sh_flag '1' counts
            // only when passed is true, while '0' or NULL counts only when it is false.
            return Convert.ToInt32(new DataOperate().GetDataScalar("SELECT count(*) FROM " + tableName + " WHERE sb_ym=@p0 AND sb_pc=@p1 AND (ifnull(sh_flag,'')='1')=@p2",
                sbYm, sbPc, passed));
        }
    }
}
