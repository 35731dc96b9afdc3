/*
 * Builds SELECT statements as strings for named data sets and forms. CreateSql derives a query
 * from a DataSet's first table. It selects every column under alias a and adds a LEFT JOIN for
 * each column listed in the statically cached lookup configuration. It then appends a
 * form-specific tail read from XML, or one the caller gives. GetSqlstr, GetSqlstrWM and
 * GetSqlstrWMArg each pick a hard-coded or XML-configured statement by name, fall back to
 * generated SQL when that is empty, and then splice in extra filter text and ordering. MBList and
 * JoinFlag carry the lookup key, table and alias between these steps.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace GalleVio
{
    public partial class PageQuery
    {
        /// <summary>
        /// 动态生成sql
        /// </summary>
        /// <param name="dsName">表名</param>
        /// <returns></returns>
        static Dictionary<string, MBList> mbList;
        /// <summary>
        /// Returns the generated SQL and hands back through ds_info the DataSet it was built from.
        /// When GetDS finds nothing for dsName, the result is "" and ds_info is null. A non-empty
        /// sql argument replaces the tail that would otherwise be read for frmName.
        /// </summary>
        public string CreateSql(string frmName, string dsName, ref DataSet ds_info,string sql="")
        {
            // mbList is static, so the lookup configuration is read once on first use and then
            // shared by every instance. It maps a column name to its lookup key column and lookup
            // table.
            if (mbList == null) { GetMBlist(); }
            Dictionary<string, JoinFlag> tableFlag = new Dictionary<string, JoinFlag>();
            // flagCount is the alias counter and is pre-incremented before each lookup join. The
            // first joined table gets NumToAscii(98), the second NumToAscii(99), and so on. The
            // main table is always written as alias a.
            int flagCount = 97;
            ds_info = GetDS(dsName); //6.9内存优化
            if (ds_info == null) return "";
            StringBuilder sql_sb = new StringBuilder("SELECT ");
            List<string> lstFieldName = new List<string>();     //表字段列表
            foreach (DataColumn d in ds_info.Tables[0].Columns)
            {
                // A caption containing "@" makes the column come from a joined table. It is
                // qualified with the current counter's alias, which is the alias of the latest
                // lookup join earlier in column order, or NumToAscii(97) if there was none. Such a
                // column must therefore come after the join it belongs to.
                if (d.Caption.IndexOf("@") > -1)
                {
                    sql_sb.Append(CommonFunctions.NumToAscii(flagCount));
                    sql_sb.Append(".");
                    sql_sb.Append(d.ColumnName);
                    sql_sb.Append(",");
                }
                //如果有名目字段,关联名目表
                else if (mbList.ContainsKey(d.ColumnName))
                {
                    // A lookup column is still selected from the main table and also schedules one
                    // join. tableFlag is keyed by column name, so each lookup column yields
                    // exactly one join.
                    JoinFlag j = new JoinFlag(mbList[d.ColumnName].keyName, mbList[d.ColumnName].tabName, CommonFunctions.NumToAscii(++flagCount));
                    tableFlag.Add(d.ColumnName, j);
                    sql_sb.Append(" a.");
                    sql_sb.Append(d.ColumnName);
                    sql_sb.Append(",");
                }
                else
                {
                    sql_sb.Append(" a.");
                    sql_sb.Append(d.ColumnName);
                    sql_sb.Append(",");
                }
            }
            // Drops the comma left after the last selected column so the list runs straight into
            // FROM.
            sql_sb.Remove(sql_sb.Length - 1, 1);
            sql_sb.Append(" FROM ");
            sql_sb.Append(ds_info.Tables[0].TableName);
            sql_sb.Append(" a ");
            // Each join matches a.keyName with alias.keyName, so the lookup table must use the
            // same key column name as the main table. Example: keyName code, tabName t_x and alias
            // NumToAscii(98) give LEFT JOIN t_x <alias> ON a.code=<alias>.code.
            if (tableFlag.Count > 0)
            {
                foreach (var v in tableFlag.Values)
                {
                    sql_sb.Append(" LEFT JOIN ");
                    sql_sb.Append(v.tabName);
                    sql_sb.Append(" ");
                    sql_sb.Append(v.alias);
                    sql_sb.Append(" ON ");
                    sql_sb.Append(" a.");
                    sql_sb.Append(v.keyName);
                    sql_sb.Append("=");
                    sql_sb.Append(v.alias);
                    sql_sb.Append(".");
                    sql_sb.Append(v.keyName);
                    sql_sb.Append(" ");
                }
            }
            //读界面sql//6.9  内存优化
            string str = ReadSqlWhereXml(frmName);
            if (sql != "")
                str = sql;
            // The tail is appended verbatim after the joins. It must therefore carry its own
            // leading space and WHERE/ORDER BY keywords.
            if (str != "")
            {
                sql_sb.Append(str);
            }
            return sql_sb.ToString();
        }

        private void GetMBlist()
        {
            // Fills the shared static map from ReadMBconfig. CreateSql calls this lazily the first
            // time it finds mbList unset.
            mbList = ReadMBconfig();
        }

        public string ReadSqlXml(string xmlName,string frmName)
        {
            // Returns whatever ReadXml gives for the entry frmName in xmlName. Callers here treat
            // "" as meaning nothing is configured.
            return ReadXml(xmlName, frmName);
        }


        #region 管理监控系统的数据

        /// <summary>
        /// Chooses the SQL for a monitoring data set. With tooltips off, two names get special
        /// detail queries. Several names get hard-coded statements filtered on sb_flag R and month
        /// sb_ym. Anything else uses the XML Query entry, with generated SQL as the last resort.
        /// arg is extra filter text spliced in before ORDER BY.
        /// </summary>
        public string GetSqlstr(string dsName, string arg = "", string sb_ym = "", bool have_tooltip = true)
        {
            // These two names have no SQL configuration of their own and reuse the one for
            // hwcksb_info.
            if (dsName == "hwcksb_dzxxqq" || dsName == "hwcksb_dqqq") dsName = "hwcksb_info";  //没有shydfk_info ,hwcksb_info SQLXML配置
            // Null becomes empty and each single quote is doubled, so sb_ym can sit inside the
            // quoted '...' literals built below.
            sb_ym = (sb_ym ?? "").Replace("'", "''");
            string strSql = string.Empty;
            //明细要放子表的验审扣税信息
            if (dsName == "shyd_fk" && !have_tooltip)
            {
                // This branch must stay ahead of the plain shyd_fk branch further down. Otherwise
                // that branch would also catch the no-tooltip case.
                strSql = ReadSqlXml("Query", "YSYD_MX");
            }
            else if (dsName == "dzydfk_info" && !have_tooltip)
            {
                strSql = ReadSqlXml("Query", "YSYD_DZ");
            }
            else if (dsName == "htba_info")
            {
                strSql = "SELECT hwcksb_ID, a.sb_no,a.cmcode,a.cmname,a.cmunit,a.qnt,a.usd_amt,a.note, b.ht_no,b.item_no,b.cmcode AS ba_cmcode,b.cmname AS ba_cmname, b.cmunit AS ba_cmunit,b.ba_qnt,b.ba_usd FROM t_hwcksb_info a LEFT JOIN t_htba_info b on a.ht_no=b.ht_no AND a.item_no=b.item_no WHERE a.sb_flag='R'";
            }
            else if (dsName == "htys_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.htys_ID, a.sb_ym, a.sb_no, a.ss_year, a.lj_date,");
                sb.Append(" a.cmcode, a.cmname, a.ht_no, a.jwdw_name, b.gbcode,");
                sb.Append(" b.name, a.rmb_total, a.usd_total, c.bicode as sk_bicode,");
                sb.Append(" c.biname as sk_biname, a.sk_yb_amt, a.sk_yb_hl, a.sk_rmb_amt, a.sk_usd_hl,");
                sb.Append(" a.sk_usd_amt, a.skpz_num, d.bicode,d.biname, a.yb_amt, ");
                sb.Append(" a.yb_hl, a.rmb_amt, a.usd_hl, a.usd_amt, a.zfjk_amt, a.js_amt,");
                sb.Append(" a.zssl, a.tsl, a.ztsce, a.ts_amt, a.sb_flag, a.sh_flag,");
                sb.Append(" a.note, a.flag, a.UpdateTime,a.bsy FROM t_htys_info a  ");
                sb.Append(" LEFT JOIN t_gbcode_info b ON  a.gbcode=b.gbcode ");
                sb.Append(" LEFT JOIN t_bicode_info c ON  a.sk_bicode=c.bicode  ");
                sb.Append(" LEFT JOIN t_bicode_info d ON  a.bicode=d.bicode ");
                sb.Append(" WHERE ");
                sb.Append(" a.sb_flag =='R'" + " AND a.sb_ym='" + sb_ym + "' ");
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                strSql = sb.ToString();
            }
            else if (dsName == "cksh_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.cksh_ID, a.sb_ym, a.sb_no, a.bgd_no, a.inv_no, ");
                sb.Append(" a.jxs_date, b.bicode,b.biname, a.yb_amt, ");
                sb.Append(" a.yb_hl, a.rmb_amt, a.srpz_no, a.sh_date, d.jhfscode as jhfscode,d.jhfsname as jhfsname, ");
                sb.Append(" a.bkcode, a.busicode, c.bicode as sh_bicode,c.biname as sh_biname, ");
                sb.Append(" a.sh_yb_amt, a.sh_yb_hl, a.sh_rmb_amt, a.fh_user, a.fh_addr, ");
                sb.Append(" a.fjksfh_yy, a.fjkdfh_yy, a.note, a.sb_flag, a.sh_flag, a.bsy, ");
                sb.Append(" a.rsv_str, a.flag, a.UpdateTime  FROM t_cksh_info a  ");
                sb.Append(" LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode ");
                sb.Append(" LEFT JOIN t_bicode_info c ON  a.sh_bicode=c.bicode  ");
                sb.Append(" LEFT JOIN t_jhfscode_info d ON a.jhfscode=d.jhfscode   ");
                sb.Append(" WHERE ");
                sb.Append(" a.sb_flag =" + "'R'" + " AND a.sb_ym='" + sb_ym + "' ");
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                strSql = sb.ToString();
            }
            else if (dsName == "bnsh_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.bnsh_ID, a.sb_ym, a.sb_no, a.bgd_no, a.inv_no, ");
                sb.Append(" a.jxs_date, b.bicode,b.biname, a.yb_amt, ");
                sb.Append(" a.yb_hl, a.rmb_amt, c.bicode as sh_bicode,c.biname as sh_biname, ");
                sb.Append(" a.ysh_yb_amt, a.wsh_yb_amt, a.wsh_bl, a.bnsh_yycd, a.bnsh_yy, ");
                sb.Append(" a.zm_type, a.htsh_date, a.ht_no, a.note, a.sb_flag, a.sh_flag, ");
                sb.Append(" a.bsy, a.rsv_str, a.flag, a.UpdateTime  FROM t_bnsh_info a  ");
                sb.Append(" LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode ");
                sb.Append(" LEFT JOIN t_bicode_info c ON  a.sh_bicode=c.bicode  ");
                sb.Append(" WHERE ");
                sb.Append(" a.sb_flag =" + "'R'" + " AND a.sb_ym='" + sb_ym + "' ");
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                strSql = sb.ToString();
            }
            else if (dsName == "shyd_fk")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.shyd_ID, a.err_obj, a.sb_ym, a.sb_no, ");
                sb.Append(" a.ydcode, a.err_lev, a.err_msg,c.yd_gs,c.yd_yy,c.yd_tzff, ");
                sb.Append(" a.note,a.pass_flag  ");
                sb.Append(" from t_shyd_fk a ");
                sb.Append(" LEFT JOIN t_ydcode_info c ON  a.ydcode=c.ydcode ");
                sb.Append(" WHERE ");
                sb.Append(" a.sb_ym='" + sb_ym + "' ");
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                strSql = sb.ToString();
            }
            else if (dsName == "yfsj_sb")
            {
                StringBuilder sb1 = new StringBuilder();
                sb1.Append(" SELECT ");
                sb1.Append(" a.yfsjsb_ID, a.sb_ym, a.sb_no, a.ss_year, a.lj_date, a.cmcode, a.cmname, a.ht_no, a.no, a.jwdw_name, a.gbcode_ID, a.gbcode, ");
                sb1.Append("  b.name, a.rmb_total, a.usd_total, a.sk_bicode_ID, a.sk_bicode,c.biname as sk_biname, a.sk_yb_amt, a.sk_yb_hl, a.sk_rmb_amt, ");
                sb1.Append(" a.sk_usd_hl, a.sk_usd_amt, a.skpz_num, a.bicode_ID, a.bicode,d.biname, a.yb_amt, a.yb_hl, a.rmb_amt, a.usd_hl, a.usd_amt, ");
                sb1.Append(" a.zfjk_amt, a.js_amt, a.zssl, a.tsl, a.ztsce, a.ts_amt, a.ywlxcode, a.ywlx, a.note, a.mdts_ym, a.zh_flag, a.by_flag, ");
                sb1.Append(" a.sb_flag, a.sh_flag, a.bsy, a.flag, a.UpdateTime ");
                sb1.Append(" FROM t_yfsj_sb a ");
                sb1.Append(" LEFT JOIN t_gbcode_info b ON  a.gbcode=b.gbcode ");
                sb1.Append(" LEFT JOIN t_bicode_info c ON  a.sk_bicode=c.bicode ");
                sb1.Append(" LEFT JOIN t_bicode_info d ON  a.bicode=d.bicode ");
                sb1.Append(" WHERE ");
                sb1.Append(" sb_ym = '" + sb_ym + "' AND sb_flag = 'R' ");
                sb1.Append(" ORDER BY a.sb_ym desc,a.sb_no ");
                // yfsj_sb returns here, so neither arg nor GetSqlOrder's ordering is applied to
                // it.
                return sb1.ToString();
            }
            else
            {
                strSql = ReadSqlXml("Query", dsName);
            }
            //6.9读SQL内存优化
            if (strSql == "") //没有特定的SQL,就用通用 CreateSql
            {
                // Covers both a name with no XML entry and the detail queries when their XML entry
                // is empty.
                strSql = CreateSql(dsName);
            }
            // Example: strSql "... WHERE x ORDER BY a.sb_no" with arg " AND y" gives "... WHERE x
            // AND y ORDER BY a.sb_no". Without " ORDER BY", arg is simply appended. GetSqlOrder
            // works on strSql as it was before arg went in.
            return (strSql.IndexOf(" ORDER BY") == -1 ? strSql + arg : strSql.Insert(strSql.IndexOf(" ORDER BY"), arg)) + GetSqlOrder(strSql); //没有where还要补排序 1030
        }

        /// <summary>
        /// 管理监控系统-根据设定动态生成sqlXML(保留功能)
        /// </summary>
        public string GetSqlstrWM(string frmName, string dsName, bool have_tooltip = true)
        {
            string sql = "";
            // whereSql is never filled, so ReadSqlWhere always receives "" as its where text. Here
            // the configured query is looked up by form name rather than data set name.
            string whereSql = "";
            string str1 = "";
            if (dsName == "shydfk_info" && !have_tooltip)
            {
                sql = ReadSqlXml("Query", "YSYD_MX");
            }
            else if (dsName == "dzydfk_info" && !have_tooltip)
            {
                sql = ReadSqlXml("Query", "YSYD_DZ");
            }
            else
            {
                sql = ReadSqlXml("Query", frmName);
            }
            if (sql == "") //没有特定的SQL,就用通用 CreateSql
            {
                DataSet ds_info = null;
                // ds_info only satisfies the ref parameter and is discarded afterwards.
                sql = CreateSql(frmName, dsName, ref ds_info);
            }
            //判断排序用order
            str1 = GetSqlOrderWM(sql, frmName); //没有where还要补排序 1030  
            return GetSqlWhereWM(whereSql, sql) + str1;
        }
        /// <summary>
        /// 管理监控系统-根据ds得到Order排序部分SQl
        /// </summary>
        private string GetSqlOrderWM(string strSql,string frmName="")
        {
            // Builds an ORDER BY clause, or a comma continuation when strSql already ends in ORDER
            // BY, by searching the SQL text for known column references. Example: SQL with a.sb_ym
            // and a.sb_no but no ORDER BY yields " ORDER BY a.sb_ym desc,a.sb_no". If both a.sb_ym
            // and a.ss_ym occur, sb_ym leads and ss_ym is ignored.
            string sqlOrder = "";
            //排序直接根据表字段排序
            if (strSql.IndexOf("a.sb_ym") != -1)
            {
                sqlOrder += (strSql.IndexOf("ORDER BY") == -1 ? " ORDER BY " : " ,") + "a.sb_ym desc";
                // ldlp_no is added before sb_no, so within a month rows sort by ldlp_no first when
                // both columns appear.
                if (strSql.IndexOf("a.ldlp_no") != -1) { sqlOrder += ",a.ldlp_no"; }
                if (strSql.IndexOf("a.sb_no") != -1) { sqlOrder += ",a.sb_no"; }
            }
            else if (strSql.IndexOf("a.ss_ym") != -1)
            {
                sqlOrder += (strSql.IndexOf("ORDER BY") == -1 ? " ORDER BY " : " ,") + " a.ss_ym desc";
                if (strSql.IndexOf("a.ldlp_no") != -1) { sqlOrder += ",a.ldlp_no"; }
                if (strSql.IndexOf("a.sb_no") != -1) { sqlOrder += ",a.sb_no"; }
            }
            if (frmName == "SJCJ_CKBGDSJCXQR" && strSql.IndexOf("a.bgd_no") != -1)
            {
                // Tests strSql + sqlOrder so an ORDER BY opened just above is continued with a
                // comma rather than written twice.
                sqlOrder += ((strSql + sqlOrder).IndexOf("ORDER BY") == -1 ? " ORDER BY " : " ,") + "a.bgd_no";
                // Sorts by the expression a.spxh+0, not the raw column, and only after bgd_no.
                if (strSql.IndexOf("a.spxh") != -1) sqlOrder += ",a.spxh+0";
            }
            if (frmName == "SJCJ_RZFP" && strSql.IndexOf("a.fp_no") != -1 && strSql.IndexOf("a.fp_dm") != -1)
            {
                // Same check as above, so fp_no and fp_dm either open the clause or extend
                // whatever was built so far.
                sqlOrder += ((strSql + sqlOrder).IndexOf("ORDER BY") == -1) ? " ORDER BY " : " ,";
                sqlOrder += "a.fp_no,a.fp_dm";
            }
            return sqlOrder;
        }
        /// <summary>
        /// 管理监控系统-根据窗体名得到Where部分SQL(保留功能)
        /// </summary>
        public string GetSqlWhereWM(string sWhere, string strSql)
        {
            // Both arguments pass straight to ReadSqlWhere, which decides how sWhere is combined
            // with strSql.
            return ReadSqlWhere(sWhere, strSql);

        }

        /// <summary>
        /// 管理监控系统-addArg增加额外的选项(保留功能)
        /// </summary>
        public string GetSqlstrWMArg(string dsName, string arg, bool have_tooltip = true)
        {
            // In the hard-coded branches, arg goes before ORDER BY and the method returns at once
            // without GetSqlOrderWM. Configured or generated SQL gets arg appended at the end,
            // then ordering from GetSqlOrderWM, which only sees strSql without arg.
            string strSql = string.Empty;
            if (dsName == "shydfk_info" && !have_tooltip)
            {
                strSql = ReadSqlXml("Query", "YSYD_MX");
            }
            else if (dsName == "dzydfk_info" && !have_tooltip)
            {
                strSql = ReadSqlXml("Query", "YSYD_DZ");
            }
            else if (dsName == "cksh_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.cksh_ID, a.sb_ym,a.sb_pc, a.sb_no, a.bgd_no, a.inv_no, ");
                sb.Append(" a.jxs_date, a.bicode,b.biname, a.yb_amt, ");
                sb.Append(" a.yb_hl, a.rmb_amt, a.srpz_no, a.sh_date, a.jhfscode,d.jhfsname as jhfsname, ");
                sb.Append(" a.bkcode, a.busicode, a.sh_bicode,c.biname as sh_biname, ");
                sb.Append(" a.sh_yb_amt, a.sh_yb_hl, a.sh_rmb_amt, a.fh_user, a.fh_addr, ");
                sb.Append(" a.fjksfh_yy, a.fjkdfh_yy, a.note, a.sb_flag, a.sh_flag, a.bsy, ");
                sb.Append(" a.rsv_str, a.flag, a.UpdateTime  FROM t_cksh_info a  ");
                sb.Append(" LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode ");
                sb.Append(" LEFT JOIN t_bicode_info c ON  a.sh_bicode=c.bicode  ");
                sb.Append(" LEFT JOIN t_jhfscode_info d ON a.jhfscode=d.jhfscode   ");
                // These statements have no WHERE of their own, so arg must supply the whole filter
                // including the keyword. An empty arg leaves the query unfiltered.
                sb.Append(arg);
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                return sb.ToString();
            }
            else if (dsName == "bnsh_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.bnsh_ID, a.sb_ym,a.sb_pc, a.sb_no, a.bgd_no, a.inv_no, ");
                sb.Append(" a.jxs_date, a.bicode,b.biname, a.yb_amt, ");
                sb.Append(" a.yb_hl, a.rmb_amt, a.sh_bicode,c.biname as sh_biname, ");
                sb.Append(" a.ysh_yb_amt, a.wsh_yb_amt, a.wsh_bl, a.bnsh_yycd, a.bnsh_yy, ");
                sb.Append(" a.zm_type, a.htsh_date, a.ht_no, a.note, a.sb_flag, a.sh_flag, ");
                sb.Append(" a.bsy, a.rsv_str, a.flag, a.UpdateTime  FROM t_bnsh_info a  ");
                sb.Append(" LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode ");
                sb.Append(" LEFT JOIN t_bicode_info c ON  a.sh_bicode=c.bicode  ");
                sb.Append(arg);
                sb.Append(" ORDER BY a.sb_ym,a.sb_no ");
                return sb.ToString();
            }
            else if (dsName == "hdqk_info")
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" a.hdqk_ID, a.sb_ym, a.sb_pc, a.sb_no, a.ghfns_no, a.gf_name, a.gf_dz, a.gf_rdsj, ");
                sb.Append(" a.hwsx, a.ldlp_no_kz, a.cmcode_kz, a.cmname_kz, a.mdd, a.ts_amt, ");
                sb.Append(" a.ts_amt_lj, a.hddate, a.hdts_amt, a.hdcmname, a.fhqk, a.fhdate, a.fhjg, ");
                sb.Append(" a.tsqk, a.sb_flag, a.sh_flag, a.flag, a.AddTime, a.UpdateTime ");
                sb.Append(" FROM t_hdqk_info a ");
                sb.Append(arg);
                sb.Append("  ORDER BY a.sb_ym desc,a.sb_no ");
                return sb.ToString();
            }
            else
            {
                strSql = ReadSqlXml("Query", dsName);
            }
            if (strSql == "") //没有特定的SQL,就用通用 CreateSql
            {
                // Reached only for names with no XML entry or the detail queries whose entry is
                // empty.
                strSql = CreateSql(dsName);
            }
            return strSql + arg + GetSqlOrderWM(strSql);
        }
        #endregion

    }
    /// <summary>
    /// Lookup configuration entry: the key column to join on and the lookup table. mbList holds one
    /// per column name.
    /// </summary>
    public class MBList
    {
        public string keyName;
        public string tabName;
        public MBList(string keyName, string tabName)
        {
            this.keyName = keyName;
            this.tabName = tabName;
        }
    }
    /// <summary>
    /// One pending LEFT JOIN in CreateSql: the lookup key column, the table and the alias generated
    /// for it from flagCount.
    /// </summary>
    public class JoinFlag
    {
        public string keyName;
        public string tabName;
        public string alias;
        public JoinFlag(string keyName, string tabName, string alias)
        {
            this.keyName = keyName;
            this.tabName = tabName;
            this.alias = alias;

        }
    }
}
