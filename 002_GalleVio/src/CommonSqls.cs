/*
 * Holds SQL Server statement text as static strings and read-only properties. Most of the text
 * carries composite-format placeholders such as {0} and {1}, which callers fill with string.Format
 * before running the statement. The regions group the text into invoice generation, comparison
 * with verification sheets, grouping templates, quality-certificate and risk-level checks, port
 * comparison, and per-row document flag updates. Nothing here opens a connection or runs a
 * statement, so the caller chooses the order of use and the values, and does any quoting. The
 * exceptions are the two builder methods at the end, which format a DataRow themselves after
 * doubling single quotes.
 */
using System;
using System.Data;

namespace GalleVio
{
    /// <summary>
    /// 共用SQL语句
    /// </summary>
    static public class CommonSqls
    {
        #region 发送报文相关

        #region 生成发票相关
        /// <summary>
        /// 生成发票获取归户分号语句SQL
        /// </summary>
        public static string CreateInvoiceSelectGhsSql = "Select distinct lsh from Ghs_Wsbdata where dzfp='0' and Tsbj='1' order by lsh";
        /// <summary>
        /// 生成发票商品编码下拉菜单语句SQL
        /// </summary>
        public static string CreateInvoiceCmcodeComboxList = "select distinct cmcode,cpmc ,kdl from Ghs_CpxxData where Lsh='{0}' order by cmcode";
        /// <summary>
        /// 生成发票数据表头语句SQL
        /// </summary>
        public static string CreateInvoiceDataDetailsSearchSql = "select * from Ghs_WsbData where dzfp='0' and Tsbj!='2'";
        /// <summary>
        /// 生成发票数据表体 - 回执单 - 语句SQL
        /// </summary>
        public static string CreateInvoiceWriteHzdSql = "select top 1 * from Ghs_CpxxData where lsh like '%{0}%' and tsflag=1";
        /// <summary>
        /// 生成发票数据表体语句SQL
        /// </summary>
        public static string SelectCreateInvoiceDataDetailsSql = "Select * from Ghs_CpxxData where lsh in ({0}) and (tsflag=1 or tsflag is null)";
        /// <summary>
        /// Same query as the one above, except that it filters detail rows by xh instead of lsh.
        /// {0} lands inside an in (...) list, so the caller must pass a list that is already
        /// comma-separated and already quoted where needed. An empty {0} produces "in ()", which
        /// SQL Server rejects as a syntax error. Only rows whose tsflag is 1 or null are kept; any
        /// other tsflag value drops the row.
        /// </summary>
        public static string SelectCreateInvoiceDataDetailsInSql = "Select * from Ghs_CpxxData where xh in ({0}) and (tsflag=1 or tsflag is null)";
        /// <summary>
        /// 获取当前归户分号ldlp_no - 语句SQL
        /// </summary>
        public static string GetLdlp_NoMax = "select ldlp_no from Ghs_Wsbdata where lsh='{0}' and ldlp_no>0 and paydate='{1}'";
        #endregion 生成发票相关
        #region 核注核销单比对
        /// <summary>
        /// 根据基础台账检查备案号，HG单号，项号，成交数量是否在核注核销单
        /// </summary>
        public static string GetHxbgdWithJltzContrast = "Select * from Ghs_CpxxData t where t.bah in (select k.ems_no from Hxbgd_Khxx k where Tsflag=1 and Isnull(k.ems_no,'')<>'' and k.BGDH_NO='{0}') and RTRIM(t.hgdjcno) in (select RTRIM(jc.privatecode) from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.privatecode,'')<>'' and jc.BGDH_NO='{0}') and Convert(int,t.xh) in (select Convert(int,isnull(jc.no,'0')) from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.no,'')<>'' and jc.BGDH_NO='{0}') and Round(t.jsdw_amt,2) in (select Round(Convert(numeric,isnull(jc.nlimited,0)),2) from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.nlimited,'')<>'' and jc.BGDH_NO='{0}')";
        /// <summary>
        /// 根据基础台账检查备案号，HG单号，项号，成交数量是否在核注核销单(文本使用)
        /// </summary>
        public static string GetHxbgdWithJltzContrastNotIn = "Select * from (select cpxx.rowid as rno,* from Ghs_CpxxData cpxx where ((Isnull(cpxx.tsflag,0)!=2 and RIGHT('{1}',len('{1}')-3) !='000') or (Isnull(cpxx.tsflag,0)!=2 and RIGHT('{1}',len('{1}')-3) ='000' and RIGHT(lsh,3) ='000')) and lsh like '%{2}%') cpxx left join (Select * from Ghs_Wsbdata where lsh like '%{2}%' and (RIGHT('{1}',len('{1}')-3) !='000' or (RIGHT('{1}',len('{1}')-3) ='000' and RIGHT(lsh,3) ='000'))) Ghs on cpxx.lsh =Ghs.lsh where cpxx.bah not in (select k.ems_no from Hxbgd_Khxx k where Tsflag=1 and Isnull(k.ems_no,'')<>'' and k.BGDH_NO='{0}') or Convert(int,cpxx.xh) not in (select Convert(int,isnull(jc.num,'0')) from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.nlimited,'')<>'' and jc.BGDH_NO='{0}') or cpxx.jsdw_amt not in (select Convert(numeric,isnull(jc.nlimited,0)) from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.nlimited,'')<>'' and jc.BGDH_NO='{0}')";
        /// <summary>
        /// 根据核注核销单检查DataTable
        /// </summary>
        public static string GetHgdjcNoFromJltzWithSzchx = "select jc.no,jc.privatecode,jc.nlimited,khxx.ems_no,jc.num from Hxbgd_Hgdjc jc left join Hxbgd_Khxx khxx on jc.BGDH_NO=khxx.BGDH_NO where Tsflag=1 and Isnull(jc.privatecode,'')<>'' and jc.BGDH_NO='{0}'";
        /// <summary>
        /// Returns no and nlimited for every Hxbgd_Hgdjc row of the BGDH_NO in {0}. Unlike the
        /// neighbouring statements, it has no Tsflag filter and no non-empty privatecode filter, so
        /// it can return rows that those queries skip.
        /// </summary>
        public static string TayCalcWithHgdjc_noLostFocus = "select t.no,t.nlimited from Hxbgd_Hgdjc t where t.BGDH_NO='{0}'";
        /// <summary>
        /// Uses the same filter as GetHgdjcNoFromJltzWithSzchx but selects only BGDH_NO. The result
        /// therefore has one row per matching item, with duplicates kept. Its row count, not its
        /// content, carries the information.
        /// </summary>
        public static string GetHwcksbHgdjcNotDeclarationData = "select jc.BGDH_NO from Hxbgd_Hgdjc jc where Tsflag=1 and Isnull(jc.privatecode,'')<>'' and jc.BGDH_NO='{0}'";
        #endregion 核注核销单比对
        #region 归户
        #region 归户模板相关
        /// <summary>
        /// 国内商品归户未检测 - 语句SQL
        /// </summary>
        public static string GetNotDetectGnGhsInfo = "select lsh,ldlp_no from Ghs_WsbData where tsflag is null and dzfp='0' and isnull(FileNameS,'')='' order by lsh ";
        /// <summary>
        /// 保税特殊监管商品归户未检测 - 语句SQL
        /// </summary>
        public static string GetNotDetectDBTSGhsInfo = "select lsh,ldlp_no from Ghs_WsbData where tsflag is null and dzfp='0' and isnull(FileNameS,'')='' order by lsh ";
        /// <summary>
        /// 检查是否保税化妆品分号 - 语句SQL
        /// </summary>
        public static string GetGhsZyhwInfo = "select qzcode from ghs_cpxxdata inner join portcode on portcode.code=ghs_cpxxdata.g805 where ghs_cpxxdata.lsh='{0}' and ghs_cpxxdata.tsflag!=2 and Isnull(portcode.zyhw,'')=1 group by qzcode ";
        /// <summary>
        /// 更新发现 - 语句SQL
        /// </summary>
        public static string GetUpdFxdj = "update ghs_cpxxdata set fxfw='{0}',fxbg ='{1}',fxbg1 ='{2}',fxfl ='{3}' from ghs_cpxxdata  where ghs_cpxxdata.lsh='{4}' and ghs_cpxxdata.tsflag!=2 and ghs_cpxxdata.cmcode in (select cmcode from riskcmcode where isnull(WZPM,'')='1')";
        /// <summary>
        /// 更新归户申报数 - 语句SQL
        /// </summary>
        public static string GetInsertGhsFromKhxx = "update a set a.GH_GrossWt_Out=round(pm.weightsum,2),a.GH_NetWt_Out=round(pm.ldweightsum,2) from ghs_wsbdata a,(select f.wz_lsh ,sum(f.Gross_Wt) as weightsum,sum(f.Net_Wt) AS ldweightsum from (select gh_zr.GrossWt AS Gross_Wt,gh_zr.NetWt as Net_Wt,gh_zr.wz_lsh FROM GhZrWsbdata as gh_zr ) f where f.wz_lsh ='{0}' group by f.wz_lsh)as pm where a.GHDNO =pm.wz_lsh and a.GHDNO ='{0}'";
        /// <summary>
        /// 更新归户申报数 - 语句SQL
        /// </summary>
        public static string GetInsertGhsFromZR = @"UPDATE a SET a.GH_GrossWt_Out = p.weightsum,a.GH_NetWt_Out = p.ldweightsum From ghs_wsbdata AS a CROSS JOIN (
                    SELECT f.wz_lsh , SUM (round(f.GrossWt, 3)) AS weightsum,
                    SUM (round(f.NetWt,3)) AS ldweightsum 
                    FROM (
                    SELECT gh_zr.GrossWt ,gh_zr.wz_lsh, gh_zr.NetWt from GhZrWsbdata AS gh_zr  
                    where gh_zr.wz_lsh = '{0}' ) 
                    as f GROUP BY f.wz_lsh ) AS p WHERE a.GHDNO = p.wz_lsh AND a.GHDNO ='{0}'";
        /// <summary>
        /// 更新归户统一版本申报数 - 语句SQL
        /// </summary>
        public static string GetGhsTZFromFp = "select ghdno,ldlp_no from ghs_wsbdata where ghdno in (select distinct GHDNO from Ghs_TZWsbdata where BGDH_NO = '{0}')";
        /// <summary>
        /// 删除归户统一版本申报数 - 语句SQL
        /// </summary>
        public static string GetDeleteGhsTZSql = "delete from Ghs_TZWsbdata where ghdno ='{0}' and ldlp_no='{1}'";
        /// <summary>
        /// 增加归户统一版本申报数  - 语句SQL
        /// </summary>
        public static string GetInsertGhsTZSql = @"insert into ghs_tzwsbdata 
                (gh_business_flag,ghdno,ldlp_no,heading_no,ghd_line_no,copccuntry,coputype,copprice,g_unit,g_unit2,g_unit3,g_qty,g_qty2,g_qty3,gh_grosswt_out,gh_netwt_out,ghs,g_tax,g_tax_sv,g_tax_sd,g_tax_salestax,g_tax_cs,g_tax_itc,g_tax_ex_cs,g_ghstax,g_tax_mf,g_dec_price,Gh_Class,GhsNameCode,Detecte,Crottr,Indactr,Strdquantyyc,Originsp,InShts,Origincouc,Destittor,cmcode,ShipCountry_Area,row_id,tsflag,lsh,ZYHW_NO,qzcode,g_name,autoname,customcode,sys_date,sys_by,kdl,dlzmxh) select gh_business_flag,GHDNO, dlps_no, wz_hscode, wz_no, origin_country, deal_method,round(wz_einvoiceamt / wz_einvoicemu, 8),wz_firstunit,c.firstunit_count,'001',wz_firstunitamt,'',c.firstunit_count,gh_grosswt_out,gh_netwt_out,1,0,0,0,0,0,0,0,0,0,round(wz_einvoiceamt / wz_einvoicemu, 8),NULL,NULL,NULL,NULL,NULL,c.chx,NULL,chx2.XUHAO,NULL,a.CMCODE,CHX1.XUHAO,row_id,	case when (wsb.tsflag=2) THEN 5 ELSE NULL END,a.LSH,a.ZYHW_NO,'','','',PM,	'',wsb.kdl,single_ordinal_number from (select lsh ,cmcode, max(ZYHW_NO) as ZYHW_NO,min(qzcode) as qzcode,min(row_id) as row_id, pm, SUM(round(wz_qty, 2)) as wz_einvoicemu, SUM(round(wz_invamtotal, 3)) as wz_einvoiceamt, sum(wz_quantity1) as wz_firstunitamt, g_unit, g_unit2 from Ghs_Pcl_View where wz_lsh = '{0}' and (isnull(tsflag,0)=0 or tsflag=2) group by pm, cmcode,lsh,g_unit,g_unit2)as Ghs_Px left join ghs_wsbdata as wsb on Ghs_Px.lsh=wsb.LSH left join Portcode as chx1 on cast(chx1.code as int)=wsb.ShipCountry_Area left join Portcode as chx2 on cast(chx2.CODE as int)=wsb.destittor left join Purchase as c on Ghs_Px.g_unit = c.firstunit_cname and ghs_px.g_unit2 = c.secondunit_cname where ghs_px.lsh = '{0}'";
        /// <summary>
        /// Unlike its neighbours, this field has no initializer, so it holds null until code
        /// assigns it. Passing it to string.Format while it is null throws ArgumentNullException.
        /// </summary>
        public static string GetGhsCpxxTZSql;
        /// <summary>
        /// 删除归户统一版本申报数  - 语句SQL
        /// </summary>
        public static string GetDeleteGhsCpxxTZSql = "delete from Ghs_TZCpxxData where ghdno ='{0}' and ldlp_no='{1}'";
        /// <summary>
        /// 增加归户统一版本申报数商品项  - 语句SQL
        /// </summary>
        public static string GetInsertGhsCpxxTZSql = @"insert into ghs_tzcpxxdata 
		(ghdno,ldlp_no,wz_no,wz_hscode,wz_name,fxfl,wz_lsh,dlps_no,origin_country,dlps_no2,origin_country2,single_ordinal_number,dlzmxh,deal_method,fmcharge,wz_currency,wz_einvoiceamt,wz_einvoicemu,wz_firstunit,wz_firstunitamt,wz_secondunit,wz_secondunitamt,wz_thirdunit,wz_thirdunitamt,wz_taxrate,wz_taxamt,wz_taxampaid,wz_taxstandardprice,wz_customerbatch,wz_customerprodate,wz_productnumber,wz_factorydate,wz_overduedate,wz_invamtotal,wz_tax_cs,wz_tax_itc,wz_tax_ex_cs,wz_tax_sv,wz_tax_sd,wz_tax_salestax,ghs_seq,wz_tax_received,wz_tax_exrecived,qzcode,Mwifag,Wqpokd,SirValidCert,TrueHQty,Khfr,Sfqy,GZTMWToMad,yrdsl,Spje) select lsh , ldlp_no , pm , cmcode , cpmc , fxfl, lsh,hgdno,g805,hgdno,g805,'000' ,lsh, deal_method,Isnull(g803,0),g806,g196,round(wz_qty, 3), g_unit,round(g199,3) , g_unit2,round(g201,3) , g_unit3,round(g203,3) , g207,g208,g209,round(round(g196,3)*wz_qty,2),'','',case when zlcode like '0%' then '' else zlcode end,'','',case when zlcode like '0%' then '' else g300 end,round(g445, 2),round(g447, 2),round(g449, 2),round(g451, 2),round(g453, 2),round(g455, 2), 0,0,0,qzcode,'',isnull(wqpokd,0),SirValidCert,'1','',Khfr,Sfqy,GZTMWToMad,yrdsl,(round(wz_qty, 3)*g196) from ghs_cpxxdata where lsh ='{0}'";
        #endregion 归户模板相关
        #region 质量证明相关
        /// <summary>
        /// 检查论技查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsExist = "select top 1 gh.GHDNO from GhsSbm as gh where gh.Shipcountry_area='{0}' and gh.heading_no='{1}' and gh.zyhw_no='{2}' and gh.detecte='{3}' and gh.crottr='{4}' and gh.indactr='{5}' and gh.gh_name='{6}' and gh.gh_qty=0";
        /// <summary>
        /// 检查区域查询 - 语句SQL
        /// </summary>
        public static string GetZRGhsExist = "select top 1 gh.GHDNO from GhsSbm as gh where gh.detecte='{0}' and gh.crottr='{1}' and gh.indactr='{2}' and gh.gh_name='{3}' and gh.gh_qty=0";
        /// <summary>
        /// 检查板块查询 - 语句SQL
        /// </summary>
        public static string GetGnGhs = "select wz_no from ghs_cpxxdata where wz_no in (select wz_no from Ghs_cpxxdata where tsflag=1 and lsh='{0}' ) and lsh='{0}' and xh not in (select top 1 isnull(xh,0) as xh from ghs_cpxxdata where wz_no in (select wz_no from Ghs_cpxxdata where tsflag=1 and lsh='{0}') and lsh='{0}' order by xh)";
        /// <summary>
        /// 检查项目查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsCountByArea = "select count(gh.GHDNO) from GhsSbm as gh where gh.Shipcountry_area='{0}' and gh.heading_no='{1}' and gh.zyhw_no='{2}' and gh.detecte='{3}' and gh.crottr='{4}' and gh.indactr='{5}' and gh.gh_name='{6}' and gh.gh_qty=0 {7}";
        /// <summary>
        /// 检查项目查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsCountByFxdj = "update GhsSbm set GhsSbm.H_MDET ='{0}',GhsSbm.H_ACTINFO ='{1}' where GhsSbm.GHDNO in (select gh.GHDNO from GhsSbm as gh where gh.Shipcountry_area='{2}' and gh.heading_no='{3}' and gh.zyhw_no='{4}' and gh.detecte='{5}' and gh.crottr='{6}' and gh.indactr='{7}' and gh.gh_name='{8}' and gh.gh_qty=0)";
        /// <summary>
        /// 检查项目查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsCountByFmXX = "update GhsSbm set GhsSbm.RMK ='{0}' where GhsSbm.GHDNO in (select gh.GHDNO from GhsSbm as gh where gh.Shipcountry_area='{1}' and gh.heading_no='{2}' and gh.zyhw_no='{3}' and gh.detecte='{4}' and gh.crottr='{5}' and gh.indactr='{6}' and gh.gh_name='{7}' and gh.gh_qty=0)";
        /// <summary>
        /// 检查项目查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsCountByBg = "update GhsSbm set GhsSbm.H_QTY =Isnull(GhsSbm.H_QTY,0)+'{0}', GhsSbm.H_WT=Isnull(GhsSbm.H_WT,0)+'{1}' where GhsSbm.GHDNO in (select gh.GHDNO from GhsSbm as gh where gh.Shipcountry_area='{2}' and gh.heading_no='{3}' and gh.zyhw_no='{4}' and gh.detecte='{5}' and gh.crottr='{6}' and gh.indactr='{7}' and gh.gh_name = '{8}' and gh.gh_qty=0)";
        /// <summary>
        /// 检查项目查询 - 语句SQL
        /// </summary>
        public static string GetGnGhsCountByHy = "update GhsSbm set GhsSbm.H_QTY=Isnull(GhsSbm.H_QTY,0) + '{0}', GhsSbm.H_WT=Isnull(GhsSbm.H_WT,0) + '{1}' where GhsSbm.heading_no='{2}' and GhsSbm.Heading_lineno='{3}' and GhsSbm.zyhw_no='{4}'and GhsSbm.detecte='{5}' and GhsSbm.crottr='{6}' and GhsSbm.indactr='{7}' and GhsSbm.GH_NAME='{8}'";
        /// <summary>
        /// 检查时限查询 - 语句SQL
        /// </summary>
        public static string GetHalfYearGhe = "update GhsSbm set H_QTY=Isnull(GhsSbm.H_QTY,0) + '{0}', H_WT=Isnull(GhsSbm.H_WT,0) + '{1}' where GheNo='{2}' and RIGHT(Heading_lineno,2)='000' and zyhw_no='{3}'";
        /// <summary>
        /// 检查申报数查询 - 语句SQL
        /// </summary>
        public static string GetGhsCpxxCalc = "select wz_einvoicemu,gh_grosswt_out,gh_netwt_out from ghs_wsbdata where lsh='{0}'";
        /// <summary>
        /// 根据归户分号检查归户数 - 语句SQL
        /// </summary>
        public static string GetGheByCpxx = "update GhsSbm set GhsSbm.H_QTY =Isnull(GhsSbm.H_QTY,0)+{0}, GhsSbm.H_WT=Isnull(GhsSbm.H_WT,0)+{1} where GhsSbm.heading_no in(select wz_hscode from GhsCpxx where lsh='{2}') and GhsSbm.heading_lineno in(select wz_no from GhsCpxx where lsh='{2}') and GhsSbm.ZYHW_NO in(select zyhw_no from GhsCpxxWz where lsh='{2}') and GhsSbm.detecte in(select indactr from GhsCpxxWz where lsh='{2}')";
        /// <summary>
        /// 根据归户分号和发现标志、归户标志检查备案商品数量 - 语句SQL
        /// </summary>
        public static string GetGhsCpxxHalfYearGhe = "update GhsSbm set GhsSbm.H_QTY =Isnull(GhsSbm.H_QTY,0)+ {0} ,GhsSbm.H_WT=Isnull(GhsSbm.H_WT,0)+ {1} where GhsSbm.heading_no in(select wz_hscode from GhsCpxx where lsh='{2}' and gh_qty!=0 and fxfl='{3}' and rkbg='{4}') and GhsSbm.heading_lineno in(select wz_no from GhsCpxx where lsh='{2}' and gh_qty!=0 and fxfl='{3}' and rkbg='{4}') and GhsSbm.ZYHW_NO in(select zyhw_no from GhsCpxxWz where lsh='{2}' and gh_qty!=0 and fxfl='{3}' and rkbg='{4}') and GhsSbm.detecte in(select indactr from GhsCpxxWz where lsh='{2}' and gh_qty!=0 and fxfl='{3}' and rkbg='{4}')";
        /// <summary>
        /// 检查申报数计算 - 语句SQL
        /// </summary>
        public static string GetGhsCpxxCountByFxBg = "update GhsSbm set GhsSbm.H_FIND =Isnull(GhsSbm.H_FIND,0) + {0},GhsSbm.H_CHANGE=Isnull(GhsSbm.H_CHANGE,0) + {1} where GhsSbm.heading_no in(select wz_hscode from GhsCpxx where lsh='{2}') and GhsSbm.heading_lineno in(select wz_no from GhsCpxx where lsh='{2}') and GhsSbm.ZYHW_NO in(select zyhw_no from GhsCpxxWz where lsh='{2}') and GhsSbm.detecte in(select indactr from GhsCpxxWz where lsh='{2}')";
        /// <summary>
        /// 根据归户分号 - 语句SQL
        /// </summary>
        public static string GetGhsCpxxByGhe = "update GhsSbm set GhsSbm.H_SYBM ='{0}',GhsSbm.TEST_PORT ='{1}' where GhsSbm.heading_no in(select wz_hscode from GhsCpxx where lsh='{2}') and GhsSbm.heading_lineno in(select wz_no from GhsCpxx where lsh='{2}') and GhsSbm.ZYHW_NO in(select zyhw_no from GhsCpxxWz where lsh='{2}') and GhsSbm.detecte in(select indactr from GhsCpxxWz where lsh='{2}')";
        /// <summary>
        /// The left join keeps the ghs_wsbdata row of lsh {0} even when it has no ghs_cpxxdata
        /// rows; in that case cmcode comes back null. Otherwise the query returns one row per
        /// matching detail row, repeating the header columns on each. The leading space in the text
        /// has no effect on the statement.
        /// </summary>
        public static string GetDlzmDataWithCmcode = " select ghs_wsbdata.lsh,dlzmlsh,dlzmxh,dlzmprice,dlzmname,cmcode from ghs_wsbdata left join ghs_cpxxdata on ghs_wsbdata.lsh=ghs_cpxxdata.lsh where ghs_wsbdata.lsh='{0}'";
        /// <summary>
        /// 根据dataSet检查重复商品编码 - 语句SQL
        /// </summary>
        public static string GetConfimDataSc = "select count(*) from (Select count(*) from ({0}) as ConfimData group by lsh,dlzmxh,cmcode having Count(lsh)>1) as cmcountNum";
        /// <summary>
        /// 根据归户分号风险等级检查高风险项目 - 语句SQL
        /// </summary>
        public static string GetTssbRiskCmcode = "select qrt_level from RiskCmcode where c004+c005+c006+'000'='{0}' and cmcode is not null and QRT_NO is null";
        /// <summary>
        /// 根据归户分号风险等级检查高风险项目 - 语句SQL
        /// </summary>
        public static string GetTssbRiskCmcodeYsb = "select qrt_level from RiskCmcode where c004+c005+c006+'000'='{0}' and cmcode is not null and max_port like '%{1}%' order by qrt_level desc";
        /// <summary>
        /// 统计质量证明字段 - 语句SQL
        /// </summary>
        public static string GetSumFieldData = "select {0},{1},{2},{3},{4},{5} from (select rowid as rno,ldlp_no,detecte,crottr,indactr,strdquantyyc,originsp,generalcert,lsh,ZYHW_NO,TEST_STANDARD,gh_qty from Ghs_TZCpxxData where lsh='{6}') Zljc left join GhsSbm GHS on concat(Zljc.detecte,Zljc.crottr,Zljc.indactr,Zljc.originsp,Zljc.strdquantyyc,Zljc.ZYHW_NO,Zljc.generalcert,Zljc.TEST_STANDARD) = concat(GHS.detecte,GHS.crottr,GHS.indactr,GHS.originsp,GHS.strdquantyyc,GHS.ZYHW_NO,GHS.generalcert,GHS.TEST_STANDARD) and GHS.ldlp_no={0} where ghs.GHDNO ='{7}' ";
        /// <summary>
        /// 检查归户申报数量表格
        /// </summary>
        public static string GetGhsCmcodeKdl = "select cmcode from {0} where lsh='{1}' group by CMCODE ";
        /// <summary>
        /// 根据归户分号统计总分号 - 语句SQL
        /// </summary>
        public static string GetGhsNsrj_no = "select substring(Ghs.ghdno,1,17) as GhsSubNo From (Select GHDNO,row_number() over(order by GHDNO) as GhsRow from GhsBussiness where KCSBDH='{0}') as Ghs where Ghs.GhsRow='1' UNION select substring(Ghs.ghdno,1,17) as GhsSubNo From(Select GHDNO,row_number() over(order by GHDNO) as GhsRow from ghs_wsbdata where dzfp='0' and LSH='{0}') as Ghs where Ghs.GhsRow='1'";
        /// <summary>
        /// 根据归户分号统计总分号 - 语句SQL
        /// </summary>
        public static string GetSumGhsNsrj_noTs_amt = "select isnull(Convert(int,qrt_activenum),0) from ghsbussiness where kcsbdh='{0}' and qrt_relative='{1}' union all select gh_netwt_out from ghs_wsbdata Where LSH='{0}' and qrt_relative='{1}'";
        /// <summary>
        /// 检查导入文件数量 - 语句SQL
        /// </summary>
        public static string GetCountFromTsjh = "select count(*) From (select ls_no from ghs_tsbussiness where lsh='{0}' and msg_type='{1}' except select ls_no from ghs_wsbdata where tsflag!=2 and lsh='{0}' and msg_type='{1}') as Ghs";
        #endregion 质量证明相关
        #region 危险品相关
        /// <summary>
        /// 根据dataSet检查重复商品编码 - 语句SQL
        /// </summary>
        public static string GetDlzmDataDeclare = "select cmcode from {0} where lsh='{1}' ";
        /// <summary>
        /// 根据归户分号风险等级检查高风险项目 - 语句SQL
        /// </summary>
        public static string GetDbtsRiskCmcode = "select qrt_level from RiskCmcode where c004+c005+c006+'000'='{0}' and cmcode is not null";
        /// <summary>
        /// 根据归户分号风险等级检查高风险项目 - 语句SQL
        /// </summary>
        public static string GetDbtsRiskCmcodeYsb = "select qrt_level from RiskCmcode where c004+c005+c006+'000'='{0}' and cmcode is not null and max_port like '%{1}%' order by qrt_level desc";
        /// <summary>
        /// 统计质量证明字段 - 语句SQL
        /// </summary>
        public static string GetDbtsSumFieldData = "select {0},{1},{2},{3},{4},{5},{6} from (select rowid as rno,ldlp_no,detecte,crottr,indactr,strdquantyyc,originsp,generalcert,lsh,ZYHW_NO,TEST_STANDARD,gh_qty,company,sybt from Ghs_TZCpxxData where lsh='{7}') Zljc left join GhsSbm GHS on concat(Zljc.detecte,Zljc.crottr,Zljc.indactr,Zljc.originsp,Zljc.strdquantyyc,Zljc.ZYHW_NO,Zljc.generalcert,Zljc.TEST_STANDARD,Zljc.company,Zljc.sybt) = concat(GHS.detecte,GHS.crottr,GHS.indactr,GHS.originsp,GHS.strdquantyyc,GHS.ZYHW_NO,GHS.generalcert,GHS.TEST_STANDARD,GHS.company,GHS.sybt) and GHS.ldlp_no={0} where ghs.GHDNO ='{8}' ";
        /// <summary>
        /// 检查归户申报数量表格
        /// </summary>
        public static string GetDbtsGhsCmcodeKdl = "select cmcode from {0} where lsh='{1}' ";
        /// <summary>
        /// 根据归户分号统计总分号 - 语句SQL
        /// </summary>
        public static string GetDbtsGhsNsrj_no = "select substring(Ghs.ghdno,1,17) as GhsSubNo From (Select GHDNO,row_number() over(order by GHDNO) as GhsRow from ghs_wsbdata where dzfp='0' and LSH='{0}') as Ghs where Ghs.GhsRow='1'";
        /// <summary>
        /// 根据归户分号统计总分号 - 语句SQL
        /// </summary>
        public static string GetDbtsSumGhsNsrj_noTs_amt = "select gh_netwt_out from ghs_wsbdata Where LSH='{0}' and qrt_relative='{1}'";
        #endregion 危险品相关
        #region 口岸比对 - 三次元解锁相关
        /// <summary>
        /// 口岸比对 - 综合风险检测 - 语句SQL
        /// </summary>
        public static string GetSCYshBgdByBgdNo = "With info as (select wz_hscode+'000' as wz_hscode,cast(convert(int,isnull(wz_bgd_no,'0')) as varchar(3))+'000' as wz_bgd_no,wz_no,wz_no as r_rno,ROW_NUMBER() over(order by wz_no) as rno from ghs_cpxxdata where wz_bgd_no='{0}' and isnull(tsflag,0)<2),bgd as (select HEADING_NO,HEADING_NO as r_HEADING_NO,QRT_NO,ROW_NUMBER() over(order by QRT_NO) as rno from SCRiskInfo where BGDH_NO='{0}') select info.*,bgd.* from info full outer join bgd on info.rno=bgd.rno;";
        /// <summary>
        /// 口岸比对 - 无违比对 - 语句SQL
        /// </summary>
        public static string GetWMYshBgdByBgdNo = "SELECT l.wz_hscode,l.wz_bgd_no,l.rowid,k.* FROM Ghs_CpxxData l left join Portentryandexitdata k on l.xh=k.xh and k.bgdh_no='{0}' WHERE l.wz_bgd_no = '{0}' AND isnull(tsflag,0) < 2";
        /// <summary>
        /// 口岸比对 - 无违比对 - 语句SQL
        /// </summary>
        public static string GETUpdXXJCByBgdNo = "update Portentryandexitdata set Portentryandexitdata.GOODS_SN={0},Portentryandexitdata.YSHARBITRARYCODE='{1}',Portentryandexitdata.GOODS_SN1='{2}',Portentryandexitdata.FLAG='{3}',Portentryandexitdata.DOCUMENT_CHECK='{4}',Portentryandexitdata.PHYSICALSAMEFLAG='{5}',Portentryandexitdata.PHYSICALDIFFERENCE='{6}',Portentryandexitdata.PHYSICALBASICSCORE='{7}',Portentryandexitdata.PHYSICALINTELLIGENCESCORE='{8}',Portentryandexitdata.FORMULA2_3='{9}',Portentryandexitdata.FORMULA2_3_1='{10}',Portentryandexitdata.FORMULA2_3_2='{11}',Portentryandexitdata.FORMULA2_3_3='{12}',Portentryandexitdata.FORMULA2_3_3_1='{13}',Portentryandexitdata.FORMULA2_3_3_1_1='{14}',Portentryandexitdata.FORMULA2_3_3_1_1_1='{15}',Portentryandexitdata.FORMULA2_3_3_1_1_2='{16}',Portentryandexitdata.FORMULA2_3_3_1_1_2_1='{17}',Portentryandexitdata.FORMULA2_3_3_1_1_2_2='{18}',Portentryandexitdata.FORMULA2_3_3_1_1_2_3='{19}',Portentryandexitdata.FORMULA2_3_3_1_1_3='{20}',Portentryandexitdata.FORMULA2_3_3_1_2='{21}',Portentryandexitdata.FORMULA2_3_3_2='{22}',Portentryandexitdata.FORMULA2_4='{23}',Portentryandexitdata.FORMULA2_4_1='{24}',Portentryandexitdata.GOODSORG_NAME='{25}',Portentryandexitdata.GOODSORG_CODE='{26}',Portentryandexitdata.GDS_DCL_NAME='{27}',Portentryandexitdata.GDS_DCL_CODE='{28}',Portentryandexitdata.ALRARM_TYPE_CODE_NAME='{29}',Portentryandexitdata.ALRARM_TYPE_CODE='{30}',Portentryandexitdata.REFM_TYPE_CODE_NAME='{31}',Portentryandexitdata.REFM_TYPE_CODE='{32}',Portentryandexitdata.ENT_SNSTV_NAME='{33}',Portentryandexitdata.ENT_SNSTV_CODE='{34}',Portentryandexitdata.OP_NAME='{35}',Portentryandexitdata.OP_CODE='{36}' from Portentryandexitdata where Portentryandexitdata.BGDH_NO='{37}' and Portentryandexitdata.XH={38}";
        /// <summary>
        /// 口岸比对 - 無違 - 语句SQL
        /// </summary>
        public static string GETXtaiBgdNo = "select BGDH_NO ,APP_STATUS,IE_DECLARE_TYPE from Ghs_WsbData where Tsflag='1' and len(BGDH_NO)!=0 ";
        /// <summary>
        /// 导弱电查验单 - 无违 - 语句SQL
        /// </summary>
        public static string GETDQUploadBgdSql = "select BGDH_NO ,APP_STATUS,IE_DECLARE_TYPE from Ghs_WsbData where LSH='{0}' and Tsflag='1' and len(BGDH_NO)!=0 ";
        #endregion 口岸比对 - 三次元解锁相关
        #region 空中办证，航空免表
        /// <summary>
        /// 出口基础校验添加单证规则
        /// </summary>
        public static string CommonSql_DzpdUpdateDzfpForJhDqWsb
        {
            // The getter returns the same constant text on every call; {0} is an Lsh value.
            get
            {
                // The inner select computes dzfp for rows with Lsh {0}, appSR '54' and a non-empty
                // COPTNO1; CASE takes the first branch that matches. Example: physicaleqpass '0',
                // legalstatuseqpass '1', physicalsameflag '1' or '0', and PHYSICALDIFFERENCE 5
                // give '3'. physicaleqpass '3' gives '8'. With no Portentryandexitdata row for the
                // BGDH_NO, every compared column is null, no branch holds, and the row gets '1'.
                // dzfpytime is getdate cut to 16 characters by style 120, which drops the seconds.
                return @"update ghs_wsbdata set ghs_wsbdata.dzfp=Zyfp.dzfp,ghs_wsbdata.dzfpytime=Zyfp.dzfpytime from ghs_wsbdata cross join (select Ghs_WsbData.Lsh,case when Ghs_WsbData.COPTNO1='' then '0' 
                  when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='1' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='0' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when (Portentryandexitdata.physicaleqpass='3' or Portentryandexitdata.legalstatuseqpass='3' or Portentryandexitdata.physicalsameflag='3' or Portentryandexitdata.PHYSICALDIFFERENCE='3') then '8' else '1' end as dzfp, convert(CONVERT(nvarchar(16),getdate(),120),datetime) as dzfpytime from Ghs_wsbdata left join Portentryandexitdata "
                                + "on Ghs_WsbData.BGDH_NO=Portentryandexitdata.BGDH_NO where Ghs_WsbData.LSH='{0}' and Ghs_WsbData.appSR ='54' and Ghs_WsbData.COPTNO1 <>'') as Zyfp where Ghs_wsbdata.Lsh=Zyfp.lsh";
            }
        }
        /// <summary>
        /// 出口基础校验添加单证规则
        /// </summary>
        public static string CommonSql_DzpdUpdateDzfpForJhIdWsb
        {
            // Same getter pattern, but here {0} is an Ghs_WsbData id instead of an Lsh.
            get
            {
                // The dzfp rules match the Lsh variant: '3' for passing physical checks within a
                // difference of 10, '8' for any '3' flag, otherwise '1'. Both the inner select and
                // the outer match are keyed on id, so only rows whose id equals {0} are updated.
                // The cross join with the where clause acts as an inner join; if the filter
                // rejects the row (appSR not '54' or COPTNO1 empty), Zyfp is empty and nothing
                // changes.
                return @"update ghs_wsbdata set ghs_wsbdata.dzfp=Zyfp.dzfp,ghs_wsbdata.dzfpytime=Zyfp.dzfpytime from ghs_wsbdata cross join (select Ghs_WsbData.id,case when Ghs_WsbData.COPTNO1='' then '0' 
                  when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='1' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='0' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when (Portentryandexitdata.physicaleqpass='3' or Portentryandexitdata.legalstatuseqpass='3' or Portentryandexitdata.physicalsameflag='3' or Portentryandexitdata.PHYSICALDIFFERENCE='3') then '8' else '1' end as dzfp, convert(CONVERT(nvarchar(16),getdate(),120),datetime) as dzfpytime from Ghs_wsbdata left join Portentryandexitdata "
                                + "on Ghs_WsbData.BGDH_NO=Portentryandexitdata.BGDH_NO where Ghs_WsbData.id='{0}' and Ghs_WsbData.appSR ='54' and Ghs_WsbData.COPTNO1 <>'') as Zyfp where Ghs_wsbdata.Id=Zyfp.id";
            }
        }
        /// <summary>
        /// 出口基础校验添加单证规则
        /// </summary>
        public static string CommonSql_DzpdUpdateDzfpForJhZyfpNoWsb
        {
            // Same getter pattern again, with {0} being a rowid value.
            get
            {
                // Identical dzfp and dzfpytime logic, selected and matched on rowid. If several
                // Portentryandexitdata rows share the BGDH_NO, Zyfp holds several rows for the one
                // rowid. UPDATE ... FROM then applies one of them, and which one is not determined
                // by the statement.
                return @"update ghs_wsbdata set ghs_wsbdata.dzfp=Zyfp.dzfp,ghs_wsbdata.dzfpytime=Zyfp.dzfpytime from ghs_wsbdata cross join (select Ghs_WsbData.rowid,case when Ghs_WsbData.COPTNO1='' then '0' 
                  when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='1' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when Portentryandexitdata.physicaleqpass='0' and Portentryandexitdata.legalstatuseqpass='1' and Portentryandexitdata.physicalsameflag='0' and Portentryandexitdata.PHYSICALDIFFERENCE<=10 then '3'
	              when (Portentryandexitdata.physicaleqpass='3' or Portentryandexitdata.legalstatuseqpass='3' or Portentryandexitdata.physicalsameflag='3' or Portentryandexitdata.PHYSICALDIFFERENCE='3') then '8' else '1' end as dzfp, convert(CONVERT(nvarchar(16),getdate(),120),datetime) as dzfpytime from Ghs_wsbdata left join Portentryandexitdata "
                                + "on Ghs_WsbData.BGDH_NO=Portentryandexitdata.BGDH_NO where Ghs_WsbData.rowid='{0}' and Ghs_WsbData.appSR ='54' and Ghs_WsbData.COPTNO1 <>'') as Zyfp where Ghs_wsbdata.rowid=Zyfp.rowid";
            }
        }
        /// <summary>
        /// 航空免表进出境备案号为中华人民共和国海关进境货物备案清单
        /// </summary>
        public static string CommonSql_DzpdUpdateDzfpForJhYsbHaveDzfp
        {
            // Returns constant text whose {0} is an Ghs_WsbData id.
            get
            {
                // Uses a simpler rule than the three statements above: dzfp is '0' when COPTNO1 is
                // not empty, and '1' otherwise. The inner filter already requires COPTNO1 <> '',
                // so every row it yields takes the first branch and is set to '0'. A null COPTNO1
                // fails the <> test and is not updated. dzfpytime is set to the current time with
                // seconds dropped, as in the other variants.
                return @"update ghs_wsbdata set ghs_wsbdata.dzfp=k.dzfp,ghs_wsbdata.dzfpytime=k.dzfpytime from ghs_wsbdata cross join (select Ghs_WsbData.id,case when Ghs_WsbData.COPTNO1!='' then '0' else '1' end as dzfp,convert(CONVERT(nvarchar(16),getdate(),120),datetime) as dzfpytime from Ghs_wsbdata where Ghs_WsbData.id='{0}' and Ghs_WsbData.appSR ='54' and Ghs_WsbData.COPTNO1 <>'') as k where Ghs_wsbdata.id=k.id";
            }
        }
        /// <summary>
        /// Read query behind the id-keyed dzfp updates; it takes {0} and {1}.
        /// </summary>
        public static string CommonSql_DzfpDataForJhIdYsb
        {
            // Returns the same text on every call; the two placeholders are filled independently.
            get
            {
                // {0} appears twice, once as the lsh for the risk subquery and once as the
                // wz_bgd_no that selects ghdno values, so one argument fills both. {1} is the id.
                // The where condition cpxx.ghdno=wsb.ghdno removes rows the left join would keep
                // with null cpxx, which makes that join act like an inner join. Qrt_Level is the
                // maximum over the lsh's details and falls back to 1 when nothing matches. The
                // column "one" is the current year and month as yyyymm. dzfpytime keeps only the
                // date part.
                return @"select wsb.dzfp,Coptno1,convert(CONVERT(nvarchar(16),dzfpytime,112),datetime) as dzfpytime,CONVERT(nvarchar(6),getdate(),112) as one,kdl,wsb.ldlp_no,gh_netwt_out,isnull(Qrt_Level,1) as Qrt_Level,rm,convert(CONVERT(nvarchar(16),getdate(),120),datetime) as systime from Ghs_WsbData wsb left join Ghs_TZCpxxData cpxx on wsb.lsh=cpxx.lsh left join (select max(Qrt_Level) as Qrt_Level,LSH from Ghs_CpxxData left join RiskCmcode on Ghs_CpxxData.CMCODE=RiskCmcode.CMCODE where lsh = '{0}' group by Ghs_CpxxData.LSH) cmdj on wsb.LSH=cmdj.LSH" +
" where wsb.ghdno in (select ghsno from Ghs_WsbwzData where wz_bgd_no='{0}') and wsb.id='{1}' and cpxx.ghdno=wsb.ghdno";
            }
        }
        /// <summary>
        /// The statement text is identical to CommonSql_DzfpDataForJhIdYsb: {0} fills both the lsh
        /// and the wz_bgd_no filters, and {1} is the id.
        /// </summary>
        public static string CommonSql_DzfpDataForJhIdWsb
        {
            // Returns constant text; any change must be made separately in each of the two
            // identical properties.
            get
            {
                // Produces the same rows as the Ysb variant, with Qrt_Level defaulting to 1 and
                // systime at minute precision.
                return @"select wsb.dzfp,Coptno1,convert(CONVERT(nvarchar(16),dzfpytime,112),datetime) as dzfpytime,CONVERT(nvarchar(6),getdate(),112) as one,kdl,wsb.ldlp_no,gh_netwt_out,isnull(Qrt_Level,1) as Qrt_Level,rm,convert(CONVERT(nvarchar(16),getdate(),120),datetime) as systime from Ghs_WsbData wsb left join Ghs_TZCpxxData cpxx on wsb.lsh=cpxx.lsh left join (select max(Qrt_Level) as Qrt_Level,LSH from Ghs_CpxxData left join RiskCmcode on Ghs_CpxxData.CMCODE=RiskCmcode.CMCODE where lsh = '{0}' group by Ghs_CpxxData.LSH) cmdj on wsb.LSH=cmdj.LSH" +
" where wsb.ghdno in (select ghsno from Ghs_WsbwzData where wz_bgd_no='{0}') and wsb.id='{1}' and cpxx.ghdno=wsb.ghdno";
            }
        }
        /// <summary>
        /// Same select, except that the header row is picked by rowid instead of id.
        /// </summary>
        public static string CommonSql_DzfpDataForJhZyfpNoWsb
        {
            // Returns constant text; {1} here is a rowid value.
            get
            {
                // {0} again fills both the lsh and the wz_bgd_no filters. Only the final predicate
                // differs from the id-keyed versions: wsb.rowid='{1}'.
                return @"select wsb.dzfp,Coptno1,convert(CONVERT(nvarchar(16),dzfpytime,112),datetime) as dzfpytime,CONVERT(nvarchar(6),getdate(),112) as one,kdl,wsb.ldlp_no,gh_netwt_out,isnull(Qrt_Level,1) as Qrt_Level,rm,convert(CONVERT(nvarchar(16),getdate(),120),datetime) as systime from Ghs_WsbData wsb left join Ghs_TZCpxxData cpxx on wsb.lsh=cpxx.lsh left join (select max(Qrt_Level) as Qrt_Level,LSH from Ghs_CpxxData left join RiskCmcode on Ghs_CpxxData.CMCODE=RiskCmcode.CMCODE where lsh = '{0}' group by Ghs_CpxxData.LSH) cmdj on wsb.LSH=cmdj.LSH" +
" where wsb.ghdno in (select ghsno from Ghs_WsbwzData where wz_bgd_no='{0}') and wsb.rowid='{1}' and cpxx.ghdno=wsb.ghdno";
            }
        }
        /// <summary>
        /// Delete statement keyed on the tail of LSH.
        /// </summary>
        public static string CommonSql_OneTimeDeleteDZ
        {
            // The getter returns fixed text; {0} is the LSH suffix.
            get
            {
                // Each underscore in the LIKE pattern matches exactly one character, so the
                // statement deletes every row whose LSH is that fixed number of arbitrary
                // characters followed by exactly {0}. Example: if {0} is "123", a value made of
                // that many leading characters plus "123" is deleted, but one with fewer leading
                // characters is not. A % or _ inside {0} also acts as a wildcard.
                return @"delete from Ghs_Wsbdata where LSH like '________{0}'";
            }
        }
        /// <summary>
        /// Query that reads model results and their scores for one Lsh.
        /// </summary>
        public static string GetCheckingBussinessScore
        {
            // Returns fixed text with a single placeholder.
            get
            {
                // The left join keeps each Ghs_ZLBGD_MODEL row with Lsh {0} and dataType 1. score
                // is null when BGD_SCORE has no MODEL equal to ITEM_RESULT. If several BGD_SCORE
                // rows share a MODEL, the model row is repeated once per score.
                return @"select Ghs_ZLBGD_MODEL.ITEM_RESULT as model,BGD_SCORE.SCORE as score from Ghs_ZLBGD_MODEL left join BGD_SCORE on Ghs_ZLBGD_MODEL.ITEM_RESULT=BGD_SCORE.MODEL where Lsh='{0}' and dataType=1";
            }
        }
        /// <summary>
        /// Count query over Ghs_CpxxRelateData.
        /// </summary>
        public static string GetSCSyncYDCountBySbymSql
        {
            // Returns fixed text; {0} is the LSH.
            get
            {
                // COUNT always returns exactly one row, with 0 when no row has LSH {0}. Every row
                // it counts matches LSH = {0} and so has a non-null LSH.
                return @"select isnull(Count(LSH),0) as ydcount from Ghs_CpxxRelateData where LSH='{0}'";
            }
        }
        /// <summary>
        /// 获取隔夜项目同步信息
        /// </summary>
        public static string GetSCSyncYDInfoSql
        {
            // Returns fixed text; {0} is the lsh of the detail rows.
            get
            {
                // Renames columns to fcode, xh and pkno for the caller. score comes from NcdsCode
                // only when both CMCODE and qzcode match, and is null otherwise. Several NcdsCode
                // rows for one pair repeat the detail row once per match.
                return @"select wz_bgd_no as fcode,wz_no as xh,Ghs_CpxxData.rs_pkno as pkno,NcdsCode.score from Ghs_CpxxData left join NcdsCode on Ghs_CpxxData.CMCODE=NcdsCode.cmcode and Ghs_CpxxData.qzcode=NcdsCode.qzcode where lsh='{0}'";
            }
        }
        /// <summary>
        /// 武汉新增海关视屏接口底账反写
        /// </summary>
        public static string GetWMUpdJqztBySbym
        {
            // Returns fixed text: {0} and {1} are the new values, and {2} is the lsh.
            get
            {
                // The two IN conditions are checked separately. A row is updated when its ldlp_no
                // appears among the lsh-{2} rows and its GHDNO appears among their ghsno values,
                // even if that row belongs to another lsh. {0} and {1} are placed inside quotes as
                // given, with no quote doubling here.
                return @"update Ghs_WsbData set JQZT='{0}', SpcsResultData='{1}' where ldlp_no in(select ldlp_no from Ghs_WsbData where lsh='{2}') and GHDNO in(select ghsno from Ghs_WsbData where lsh='{2}')";
            }
        }
        /// <summary>
        /// Builds an UPDATE that writes one DataRow's CMCODE back to the table named by tabname,
        /// matching on the row's rowid. The row must have CMCODE and rowid columns; otherwise the
        /// indexer throws ArgumentException.
        /// </summary>
        public static string SetCmcodeSql(DataRow dr, string tabname)
        {
            // The table name is concatenated into the text rather than used as a format item, so
            // {0} (CMCODE) and {1} (rowid) are the only placeholders.
            string Sql = @"update " + tabname + @" set CMCODE='{0}' where rowid = '{1}'";
            // Convert.ToString turns DBNull into an empty string, so a null CMCODE is written as
            // ''. Each single quote is doubled to stay inside the literal. Example: O'B becomes
            // 'O''B'.
            Sql = string.Format(Sql, Convert.ToString(dr["CMCODE"]).Replace("'", "''"), Convert.ToString(dr["rowid"]).Replace("'", "''"));
            return Sql;
        }
        /// <summary>
        /// Builds an UPDATE that writes one DataRow's BZ value to Ghs_WsbData, matching on the
        /// row's rowid. Both columns must exist in the row's table.
        /// </summary>
        public static string SetSlpzSql(DataRow dr)
        {
            // The table is fixed, so the only placeholders are {0} for BZ and {1} for rowid.
            string Sql = @"update Ghs_WsbData set BZ='{0}' where rowid = '{1}'";
            // As in SetCmcodeSql, DBNull becomes an empty string and single quotes are doubled. A
            // BZ of A'B is written as 'A''B', and a missing BZ value sets BZ to ''.
            Sql = string.Format(Sql, Convert.ToString(dr["BZ"]).Replace("'", "''"), Convert.ToString(dr["rowid"]).Replace("'", "''"));
            // The returned text is complete and needs no further formatting by the caller.
            return Sql;
        }
        #endregion 空中办证，航空免表

        #endregion 归户

        #endregion 发送报文相关
    }
}
