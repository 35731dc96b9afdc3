/*
 * Holds invoice business logic. Many of its public methods follow one pattern: they write a begin
 * entry and a parameter line to a new GalleVio log under LogPath, then hand their arguments to
 * EVBEVELLogic or InvoiceDataLogic and return what comes back. The two XML parsers share a longer
 * path. They create a tempDzfp\file folder under the base directory through Create_folder, unpack
 * the archive into it with Fk_Decry_zip, and require one named file among the extracted names.
 * They then read the grid rows of every extracted file into entities, skipping pairs already
 * stored or not selected, and delete tempDzfp on every exit. XFSFP_UP and DZDZ_UP hand back a
 * uuid, and XFSFP_XZ and DZDZ_XZ each take one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml;
using Newtonsoft.Json.Linq;
using System.IO;
using GalleVio;
using ETRIMP_DataAccessHelper;
using System.Reflection;
using Entities.InvoiceEntities;
using Entities.RiskControlEntities;

namespace SeldaLix
{
    // 开票相关
    public class InvoiceBizLogic
    {




        #region  //系统管理从表中加载实体列表字典
        /// <summary>
        /// Resolves entityName to a detail table and a display name, then loads the dictionary for
        /// that table under the fixed "UploadFormBillSub" key in the given language. No logging is
        /// done here.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> LoadEntitiesDictionary(string entityName, string languageName)
        {
            string detailtableName = string.Empty;
            string detailtableShowName = string.Empty;

            // A null or unknown entityName reaches the default branch, because a C# string switch
            // sends null to default. So the result is never built from empty names. For example,
            // "fbbg" and "xyz" both get table t_pub_fbfj, but with different display names.
            switch (entityName)
            {
                case "asdd":
                    detailtableName = "t_pub_asddFJ";
                    detailtableShowName = "机动车委托书";
                    break;
                case "bghsj":
                    detailtableName = "t_pub_bgqfj";
                    detailtableShowName = "惠安时限计算";
                    break;
                case "fbbg":
                    detailtableName = "t_pub_fbfj";
                    detailtableShowName = "车辆发变表格";
                    break;
                // "jcsqs" and "fyfj" read the same table t_pub_hzfj and differ only in the display
                // name passed on.
                case "jcsqs":
                    detailtableName = "t_pub_hzfj";
                    detailtableShowName = "验收合格证";
                    break;
                case "fyfj":
                    detailtableName = "t_pub_hzfj";
                    detailtableShowName = "惠安账单附件";
                    break;

                default:
                    detailtableName = "t_pub_fbfj";
                    detailtableShowName = "发变表格附件";
                    break;
            }




            // The return value of InvoiceDataLogic is passed back unchanged, so any null or empty
            // dictionary from it reaches the caller as is.
            return new InvoiceDataLogic().LoadEntitiesDictionary("UploadFormBillSub", detailtableName, detailtableShowName, languageName);
        }
        #endregion
        #region 公共方法
        //list转成datatable
        public DataTable ToDesignateTable<T>(IList<T> list, DataTable designateTable)
        {
            // An empty list adds no rows and returns the table untouched; a null list throws here.
            if (list.Count > 0)
            {
                // Properties are taken once from the runtime type of the first element and reused
                // for every row. Every element must therefore be of that type, or GetValue throws;
                // a null first element throws at the GetType call.
                T t = list[0];
                PropertyInfo[] propertys = t.GetType().GetProperties();

                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = designateTable.NewRow();
                    foreach (PropertyInfo p in propertys)
                    {
                        // Only properties with a column of the same name are copied;
                        // DataColumnCollection.Contains matches names without regard to case.
                        // Columns with no matching property keep their default values in the new
                        // row.
                        if (designateTable.Columns.Contains(p.Name))
                        {
                            // Dates are stored as text, so a column for a date property must
                            // accept strings. A value at or before the cutoff, such as
                            // default(DateTime), becomes an empty string. Any later value keeps
                            // only its date part, so the time of day is dropped.
                            if (p.PropertyType.Name == "DateTime")
                            {
                                DateTime time = Convert.ToDateTime(p.GetValue(list[i], null));
                                if (time <= Convert.ToDateTime("1900-01-01"))
                                {
                                    dr[p.Name] = "";
                                }
                                else
                                {
                                    dr[p.Name] = time.ToString("yyyy-MM-dd");
                                }
                                continue;
                            }

                            // This check catches Nullable<DateTime>, whose FullName contains
                            // "DateTime" although its Name does not. Convert.ToDateTime of a null
                            // returns DateTime.MinValue, so a null date also becomes an empty
                            // string.
                            if (p.PropertyType.FullName.Contains("DateTime"))
                            {
                                DateTime time = Convert.ToDateTime(p.GetValue(list[i], null));
                                if (time <= Convert.ToDateTime("1900-01-01"))
                                {
                                    dr[p.Name] = "";
                                }
                                else
                                {
                                    dr[p.Name] = time.ToString("yyyy-MM-dd");
                                }
                                continue;
                            }
                            // Every other property value is copied into the row as returned, with
                            // no conversion.
                            dr[p.Name] = p.GetValue(list[i], null);
                        }


                    }
                    // The row is added only after all of its matching columns are set, so each
                    // list element gives exactly one row.
                    designateTable.Rows.Add(dr);
                }
            }
            // The table passed in is the one filled and returned, so the caller's instance changes
            // as well.
            return designateTable;
        }
        #endregion

        /// <summary>
        /// Logs go to a EVBEVELLog folder under the application base directory.
        /// </summary>
        private string LogPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\EVBEVELLog";

        #region 小规模发票(获取查询日期范围内的数据)
        /// <summary>
        /// Logs the company code and date range, then starts the query in EVBEVELLogic. Nothing
        /// comes back to the caller, and an exception from the call propagates, since there is no
        /// catch.
        /// </summary>
        public void Fp_Query(string fkCPCODE, string fk_kp_date_b, string fk_kp_date_e)
        {
            // 写日志开始
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            // A fresh LogEntry is created on LogPath for each call; no logger state is kept
            // between methods.
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            // The type name "SeldaLix.InvoiceBizLogic" split on '.' gives
            // "InvoiceBizLogic" at index 1; a namespace with more dots would shift this.
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "1", "0", "4B4B12FC0038A0B08396D2E14430F902D44CDC967618665ECB1B9F846995614AF65DE3A3AD4787B085422B6242A8889");
            // The parameter line takes the form 参数：InvoiceBizLogic,Fp_Query,('c','b','e'), with
            // each argument wrapped in single quotes.
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + fkCPCODE + "','" + fk_kp_date_b + "','" + fk_kp_date_e + "')");
            // 写日志结束
            // 调用函数开始

            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            // The call is the last step, so the log entry exists even when the query fails.
            evbevelLogic.EvbevelDbo_f_fp_query(fkCPCODE, fk_kp_date_b, fk_kp_date_e);
            // 调用函数结束
        }
        #endregion

        #region 从开票系统下载数据
        /// <summary>
        /// fkxx and zt are set by EVBEVELLogic; the returned string comes straight from the same call.
        /// </summary>
        public string DownLoad_YSB(string fkCPCODE, out string fkxx, out string zt)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "99", "23", "6D940D53FB27ED365891FC87C235EA117AEA28493C1195C8E7AD8748DFD2F072");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + fkCPCODE + "')");

            // 调用函数开始
            string strReturn = "";
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            // If EvbevelDbo_f_YSB_Down returns normally, the out rules of C# guarantee that fkxx
            // and zt are both assigned. If it throws, the exception leaves this method and the
            // caller receives neither value.
            strReturn = evbevelLogic.EvbevelDbo_f_YSB_Down(fkCPCODE, out fkxx, out zt);
            // 调用函数结束
            return strReturn;
        }
        #endregion

        #region 压缩文件
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="strDirectory">被压缩的文件夹</param>
        /// <param name="strZip">压缩之后文件存放地址</param>
        /// <param name="useSharpZipLib">设置打压方式</param>
        public void ZipFile(string strDirectory, string strZip, bool useSharpZipLib = false)
        {
            // Compresses without logging or error handling: the directory, target path and flag go
            // to FolderZip unchanged, and any exception reaches the caller.
            GalleVio.FolderZip folderZip = new GalleVio.FolderZip();
            folderZip.ZipFileDirQuickly(strDirectory, strZip, useSharpZipLib);
        }
        #endregion

        #region 增值税发票上传
        /// <summary>
        /// 增值税发票电子底账
        /// </summary>
        /// <param name="cpcode"></param>
        /// <param name="fkCPCODE"></param>
        /// <param name="fk_kp_date_b"></param>
        /// <param name="fk_kp_date_e"></param>
        private void RZFP_UP(string cpcode, string fkCPCODE, string fk_kp_date_b, string fk_kp_date_e)
        {
            // Unlike RZFP_SEL and RZFP_DOWN, this forwarder writes no log entry before calling
            // EVBEVELLogic.
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            evbevelLogic.EvbevelDbo_f_RZFP_UP(cpcode, fkCPCODE, fk_kp_date_b, fk_kp_date_e);
        }

        /// <summary>
        /// 解析地址
        /// </summary>
        /// <param name="cpcode"></param>
        /// <param name="fkCPCODE"></param>
        /// <returns></returns>
        private JObject RZFP_SEL(string cpcode, string fkCPCODE)
        {
            // Logs the two codes and returns the JObject from EvbevelDbo_f_RZFP_SEL without
            // reading or changing it.
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "10", "1A", "0E8299AF2E5A9CFBE464D00480EB069FFC9F5DE5E49263A74C03D5E4816E2CDF");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + cpcode + "','" + fkCPCODE + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            return evbevelLogic.EvbevelDbo_f_RZFP_SEL(cpcode, fkCPCODE);
            // 调用函数结束
        }

        /// <summary>
        /// 下载地址
        /// </summary>
        /// <param name="cpcode"></param>
        /// <param name="fkCPCODE"></param>
        /// <returns></returns>
        private JObject RZFP_DOWN(string cpcode, string fkCPCODE)
        {
            // Follows the same pattern as RZFP_SEL, but the JObject comes from
            // EvbevelDbo_f_RZFP_DOWN.
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "10", "17", "5BF95D3DF274E63225B67D03E94E13734AAECFEACAA84B990E3CA565058C7B39");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + cpcode + "','" + fkCPCODE + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            return evbevelLogic.EvbevelDbo_f_RZFP_DOWN(cpcode, fkCPCODE);
            // 调用函数结束
        }
        #endregion



        #region 消费税发票统计查询
        /// <summary>
        /// Logs the company code and date range, then starts the query. The uuid comes only from
        /// EvbevelDbo_f_xfsfp_UP and is the value a later XFSFP_XZ call takes.
        /// </summary>
        public void XFSFP_UP(string Cpcode, string start_date, string end_date, out string uuid)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "1E0", "41", "BC9682CD1C8781F81776281B7A175EABE7E162F172C743BED4EEE043DB5BBC18");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + Cpcode + "','" + start_date + "','" + end_date + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            evbevelLogic.EvbevelDbo_f_xfsfp_UP(Cpcode, start_date, end_date, out uuid);
            // 调用函数结束
        }

        /// <summary>
        /// Logs the uuid and returns the dictionary from EvbevelDbo_f_xfsfp_XZ unchanged. This
        /// method does not check the uuid itself.
        /// </summary>
        public Dictionary<string, string> XFSFP_XZ(string uuid)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "1C8", "41", "95CB4E0A9A05DB23D039BC4DA0E96A0B9B5109E9CAFF35D17A28A9D93830316F");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + uuid + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            return evbevelLogic.EvbevelDbo_f_xfsfp_XZ(uuid);
            // 调用函数结束
        }

        #region 解析消费价格证明xml报文
        /// <summary>
        /// 解析消费价格证明xml报文
        /// </summary>
        /// <param name="path"></param>
        /// <param name="selectZyfp">要解析的发票</param>
        /// <returns></returns>
        public List<ConsumptionTaxInvoice> xfsDzXmlToList(string path, List<string> selectZyfp = null)
        {
            // The extraction target comes from Create_folder with hide set to true. Its returned
            // path, not a locally built one, is where files are read from, and the finally block
            // later removes its tempDzfp parent.
            string folder = Create_folder(AppDomain.CurrentDomain.BaseDirectory, @"tempDzfp\file", true);
            try
            {
                List<string> fileList = new List<string>();
                // If the folder does not exist after Create_folder, fileList stays an empty list.
                // The check for the required file then returns null without any unpacking.
                if (Directory.Exists(folder))
                {
                    int result = -1;
                    // result starts at -1 and only 0 counts as success. Any other value returns
                    // null at once, and the finally block still removes the temp folder.
                    fileList = Fk_Decry_zip(path, folder, ref result);
                    if (result != 0)
                        return null;
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities named in the
                // files.
                doc.XmlResolver = null;
                string nameSpace = "http://www.chinatax.gov.cn/dataspec/";
                // The data elements sit in the chinatax dataspec namespace. Binding it to the "ns"
                // prefix is what lets the "//ns:…" query below match them; an unprefixed name
                // would find nothing.
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);//获取节点的命名空间管理器
                nsmgr.AddNamespace("ns", nameSpace);

                // The named file only has to be present among the extracted names. Every file in
                // fileList is still parsed, so any other file with a matching grid adds rows too.
                if (fileList == null || !fileList.Contains("historyZjzysp_1.xml"))
                    return null;
                List<ConsumptionTaxInvoice> list = new List<ConsumptionTaxInvoice>();
                // Stored (jkshm, inv_no) pairs are read once, before any file is parsed. Rows
                // found during this call are not added to this list, so the filter compares only
                // against pairs already in t_xfsfp_info.
                IList<ConsumptionTaxInvoice> existCodeList = new InvoiceDataLogic().QueryData<ConsumptionTaxInvoice>("t_xfsfp_info", "select jkshm,inv_no from t_xfsfp_info group by jkshm,inv_no");
                foreach (string fileitem in fileList)
                {

                    // The same XmlDocument is reused for each file, and each Load replaces the
                    // previous content.
                    try
                    {
                        doc.Load(folder + "\\" + fileitem);
                    }
                    catch (XmlException e)
                    {
                        // If Load fails on malformed XML, the text returned by SolveXml is parsed
                        // instead. A second failure falls to the outer catch, and the whole call
                        // returns null.
                        string xmlfile = GalleVio.CommonFunctions.SolveXml(folder + "\\" + fileitem);
                        doc.LoadXml(xmlfile);
                    }
                    // Only the first cktsHistoryZjzyspGrid element in a file is read; a file
                    // without one contributes no rows.
                    XmlNode root = doc.SelectSingleNode("//ns:cktsHistoryZjzyspGrid", nsmgr); //过滤无用节点
                    if (root != null)
                    {
                        // Each child of the grid is treated as one invoice row.
                        foreach (XmlNode node in root.ChildNodes)
                        {

                            string jkshm_no = string.Empty;
                            string inv_no = string.Empty;
                            // A row needs both jkshm and xhfphm to be considered; a row missing
                            // either is skipped.
                            XmlElement ele = node["jkshm"]; //消息正文主节点
                            if (ele != null)
                            {
                                jkshm_no = ele.InnerText;
                                XmlElement ele2 = node["xhfphm"]; //消息正文主节点
                                if (ele2 != null)
                                {
                                    inv_no = ele2.InnerText;
                                    // A row is kept only when its (jkshm, inv_no) pair is not
                                    // already in t_xfsfp_info; a null lookup result lets every row
                                    // through. selectZyfp keys are jkshm followed directly by
                                    // inv_no; a null list takes every row.
                                    if (selectZyfp == null || selectZyfp.Count((c) => { return c == jkshm_no + inv_no; }) >= 1)
                                    if (existCodeList == null || (existCodeList.Count((c) => { return c.inv_no == inv_no && c.jkshm == jkshm_no; }) <= 0))
                                    {
                                        ConsumptionTaxInvoice zyItem = new ConsumptionTaxInvoice();
                                        // The "N" format gives 32 hex digits with no hyphens, and
                                        // a new id is made for every kept row.
                                        zyItem.xfsfp_ID = Guid.NewGuid().ToString("N");
                                        zyItem.inv_no = inv_no;
                                        zyItem.jkshm = jkshm_no;

                                        // Missing optional elements leave the entity's defaults in
                                        // place. The mapping is tfrq→kprq, jkdjh→xfswsbh,
                                        // ghdjh→gfswsbh, ghhg→gfsCpcode, kssl→qnt, dwjg→dj,
                                        // jsje→je, fdsl→fdsl and sjse→se.
                                        XmlElement ele3 = node["tfrq"]; //消息正文主节点
                                        if (ele3 != null)
                                        {
                                            zyItem.kprq = GalleVio.CommonFunctions.ToDateTime(ele3.InnerText); ;
                                        }
                                        XmlElement ele4 = node["jkdjh"]; //消息正文主节点
                                        if (ele4 != null)
                                        {
                                            zyItem.xfswsbh = ele4.InnerText;
                                        }
                                        XmlElement ele5 = node["ghdjh"]; //消息正文主节点
                                        if (ele5 != null)
                                        {
                                            zyItem.gfswsbh = ele5.InnerText;
                                        }
                                        XmlElement ele6 = node["ghhg"]; //消息正文主节点
                                        if (ele6 != null)
                                        {
                                            zyItem.gfsCpcode = ele6.InnerText;
                                        }
                                        XmlElement ele7 = node["kssl"]; //消息正文主节点
                                        if (ele7 != null)
                                        {
                                            zyItem.qnt = GalleVio.CommonFunctions.ToDecimal(ele7.InnerText);
                                        }
                                        // The unit is fixed for every row rather than read from
                                        // the XML.
                                        zyItem.dw = "辆";
                                        XmlElement ele8 = node["dwjg"]; //消息正文主节点
                                        if (ele8 != null)
                                        {
                                            zyItem.dj = GalleVio.CommonFunctions.ToDecimal(ele8.InnerText);
                                        }
                                        XmlElement ele9 = node["jsje"]; //消息正文主节点
                                        if (ele9 != null)
                                        {
                                            zyItem.je = GalleVio.CommonFunctions.ToDecimal(ele9.InnerText);
                                        }
                                        XmlElement ele10 = node["fdsl"]; //消息正文主节点
                                        if (ele10 != null)
                                        {
                                            zyItem.fdsl = GalleVio.CommonFunctions.ToDecimal(ele10.InnerText);
                                        }
                                        XmlElement ele11 = node["sjse"]; //消息正文主节点
                                        if (ele11 != null)
                                        {
                                            zyItem.se = GalleVio.CommonFunctions.ToDecimal(ele11.InnerText);
                                        }
                                        list.Add(zyItem);
                                    }
                                }

                            }



                        }
                    }


                }
                // An empty list here means parsing succeeded but no row was new or selected. Null
                // means unpacking failed, the required file was absent, or an exception was
                // caught.
                return list;

            }
            catch (Exception e)
            {
                // Any exception during unpacking, loading or mapping is logged under "解析xfs数据",
                // and null is returned in place of a partial list.
                CommonFunctions.WriteExceptionLog(e, "解析xfs数据");
                return null;
            }
            finally
            {
                // The whole tempDzfp tree is deleted, not only its file subfolder. This happens on
                // every return path, including the early null returns.
                string tempDzfpFolder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "tempDzfp");
                //如果该目录存在则删除
                if (Directory.Exists(tempDzfpFolder))
                {
                    try
                    {
                        // A failed delete is swallowed, so cleanup never replaces the method's
                        // result with an exception. Leftover files may then stay until the next
                        // run.
                        Directory.Delete(tempDzfpFolder, true);
                    }
                    catch (Exception e)
                    {

                    }
                }
            }
        }
        #endregion


        #region 发票存在性查询
        /// <summary>
        /// Only the number of items is written to the log, not their values. A null list throws
        /// when the count is read, before EVBEVELLogic is called.
        /// </summary>
        public Dictionary<string, string> FpExistQuery(List<string> list)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "20C", "61", "D4AC70C3FEFD9C942BC5D6EAC55D57FEAE7A23831494470E499EDA723EA48DB1");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + list.Count + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            // The dictionary from EvbevelDbo_f_fpExist_query is returned unchanged.
            return evbevelLogic.EvbevelDbo_f_fpExist_query(list);
            // 调用函数结束
        }
        #endregion


        #region 防伪税控发票勾选统计查询
        /// <summary>
        /// Logs the date range and fp_no, then starts the query. The uuid is set only by
        /// EvbevelDbo_f_fpgxcx_UP and is the value a later DZDZ_XZ call takes.
        /// </summary>
        public void DZDZ_UP(string start_date, string end_date, string fp_no, out string uuid)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "1F8", "41", "AF6438FFA1F2B82293E53CB766DF9907C4990DF7553F1E7D395FD881E5253C02", "3EECF1F52AC55C8D050E8999032F949F9DD727E1900D13BB89884ACB3C0A872A");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + start_date + "','" + end_date + "','" + fp_no + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            evbevelLogic.EvbevelDbo_f_fpgxcx_UP(start_date, end_date, fp_no, out uuid);
            // 调用函数结束
        }

        /// <summary>
        /// Logs the uuid and returns the dictionary from EvbevelDbo_f_fpgxcx_XZ as is.
        /// </summary>
        public Dictionary<string, string> DZDZ_XZ(string uuid)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "1D4", "41", "AF6438FFA1F2B82293E53CB766DF9907C4990DF7553F1E7D395FD881E5253C02");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + uuid + "')");

            // 调用函数开始
            EVBEVELLogic evbevelLogic = new EVBEVELLogic();
            return evbevelLogic.EvbevelDbo_f_fpgxcx_XZ(uuid);
            // 调用函数结束
        }

        #endregion

        #region 新建目录
        /// <summary>
        /// 新建目录
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name">文件夹名字</param>
        /// <param name="hide">是否隐藏</param>
        /// <returns></returns>
        public string Create_folder(string path, string name, bool hide)
        {
            // Logs the arguments and returns the path from InvoiceDataLogic.Create_folder. Both
            // parsers use that returned path as their extraction folder.
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            GalleVio.Log.LogEntry oLogEntryShowInfo = new GalleVio.Log.LogEntry(LogPath);
            oLogEntryShowInfo.LogBegin(this.GetType().ToString().Split('.')[1], methodBase.Name, "93", "20", "58FB612ED6F725844D355339A5175887F347FD395F07610E7EC4888E34C8F192", "BE9B72DE51445C0F60773018B210053305796AE36CCCFFEAACB4875CFB69C885");
            oLogEntryShowInfo.Write("参数：" + this.GetType().ToString().Split('.')[1] + "," + methodBase.Name + "," + "('" + path + "','" + name + "','" + hide + "')");

            // 调用函数开始
            InvoiceDataLogic invoiceDataLogic = new InvoiceDataLogic();
            return invoiceDataLogic.Create_folder(path, name, hide);
            // 调用函数结束
        }
        #endregion



        #region 解密增值税压缩包
        public List<string> Fk_Decry_zip(string srcPath, string tarPath, ref int result)
        {
            // Unpacking and the status code both come from InvoiceDataLogic. The parsers treat a
            // result of 0 as success and any other value as failure.
            return new InvoiceDataLogic().Fk_Decry_zip(srcPath, tarPath, ref result);
        }
        #endregion


        #region 解析增值税发票dz_xml
        /// <summary>
        /// 解析dz的报文数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<zzsfp> DzXmlToList(string path, List<string> selectZyfp = null)
        {
            // The extraction folder is set up in the same way as in xfsDzXmlToList. Both parsers
            // share tempDzfp, and each one deletes it on exit.
            string folder = Create_folder(AppDomain.CurrentDomain.BaseDirectory, @"tempDzfp\file", true);
            try
            {
                List<string> fileList = new List<string>();
                if (Directory.Exists(folder))
                {
                    // Starting at -1 means that if the call leaves result unchanged, this counts
                    // as failure and returns null.
                    int result = -1;
                    fileList = Fk_Decry_zip(path, folder, ref result);
                    if (result != 0)
                        return null;
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                string nameSpace = "http://www.chinatax.gov.cn/dataspec/";
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);//获取节点的命名空间管理器
                nsmgr.AddNamespace("ns", nameSpace);

                // This parser requires DzdzHwxxZzsfp_1.xml among the extracted names; without it,
                // no file is parsed.
                if (fileList == null || !fileList.Contains("DzdzHwxxZzsfp_1.xml"))
                    return null;

                List<zzsfp> list = new List<zzsfp>();
                // Stored (fp_dm, fp_no) pairs from t_fpcode_dz are read once. A row is kept only
                // if its pair is absent there, and a null lookup result keeps every row.
                IList<zzsfp> existCodeList = new InvoiceDataLogic().QueryData<zzsfp>("t_fpcode_dz", "select fp_dm,fp_no from t_fpcode_dz group by fp_dm,fp_no");
                foreach (string fileitem in fileList)
                {
                    try
                    {
                        doc.Load(folder + "\\" + fileitem);
                    }
                    catch (XmlException e)
                    {
                        // Same fallback as in the consumption tax parser: SolveXml text is loaded
                        // when direct loading throws XmlException.
                        string xmlfile = GalleVio.CommonFunctions.SolveXml(folder + "\\" + fileitem);
                        doc.LoadXml(xmlfile);
                    }

                    // Rows are read only from the first cktsDzdzHwxxZzsfpGrid element found.
                    XmlNode root = doc.SelectSingleNode("//ns:cktsDzdzHwxxZzsfpGrid", nsmgr); //过滤无用节点
                    if (root != null)
                    {
                        foreach (XmlNode node in root.ChildNodes)
                        {
                            string fpdm = string.Empty;
                            string fpno = string.Empty;

                            // Both fp_dm and inv_no must be present; a row without either is
                            // dropped before the selection checks.
                            XmlElement ele1 = node["fp_dm"];
                            if (ele1 != null)
                            {
                                fpdm = ele1.InnerText;
                                XmlElement ele2 = node["inv_no"];
                                if (ele2 != null)
                                {
                                    fpno = ele2.InnerText;
                                    // The selection key is fp_dm followed directly by inv_no. For
                                    // example, fp_dm "A1" with inv_no "B2" needs "A1B2" in
                                    // selectZyfp; a null selectZyfp takes every row.
                                    if (selectZyfp == null || selectZyfp.Count((c) => { return c == fpdm + fpno; }) >= 1)
                                        if (existCodeList == null || (existCodeList.Count((c) => { return c.fp_dm == fpdm && c.fp_no == fpno; }) <= 0))
                                        {
                                            zzsfp zyItem = new zzsfp();
                                            zyItem.fpcode_ID = Guid.NewGuid().ToString("N");
                                            zyItem.fp_no = fpno;
                                            zyItem.fp_dm = fpdm;
                                            XmlElement ele3 = node["id"];
                                            if (ele3 != null)
                                            {
                                                // Short ids are zero-padded to two characters: "3"
                                                // becomes "03", while "12" and "123" stay as they
                                                // are.
                                                zyItem.spxh = ele3.InnerText.PadLeft(2, '0');
                                            }
                                            XmlElement ele4 = node["qdbz"];
                                            if (ele4 != null)
                                            {
                                                zyItem.qdbz = ele4.InnerText;
                                            }
                                            XmlElement ele5 = node["hwmc"];
                                            if (ele5 != null)
                                            {
                                                // Each single quote in the goods name is doubled, so
                                                // "a'b" is stored as "a''b".
                                                zyItem.hwmc = ele5.InnerText.Replace("'", "''");
                                            }
                                            XmlElement ele6 = node["dw"];
                                            if (ele6 != null)
                                            {
                                                zyItem.dw = ele6.InnerText;
                                            }
                                            XmlElement ele7 = node["sl"];
                                            if (ele7 != null)
                                            {
                                                // Quantity and unit price stay as raw text, while
                                                // je, sl and se are converted with ToDecimal.
                                                zyItem.qnt = ele7.InnerText;
                                            }
                                            XmlElement ele8 = node["dj"];
                                            if (ele8 != null)
                                            {
                                                zyItem.dj = ele8.InnerText;
                                            }
                                            XmlElement ele9 = node["je"];
                                            if (ele9 != null)
                                            {
                                                zyItem.je = GalleVio.CommonFunctions.ToDecimal(ele9.InnerText);
                                            }
                                            XmlElement ele10 = node["slv"];
                                            if (ele10 != null)
                                            {
                                                zyItem.sl = GalleVio.CommonFunctions.ToDecimal(ele10.InnerText);
                                                // A fraction such as "0.13" is scaled to 13; a
                                                // percent such as "13" or "10.00" stays as it is,
                                                // giving one percent form in sl.
                                                if (zyItem.sl < 1)
                                                    zyItem.sl *= 100;
                                            }
                                            XmlElement ele11 = node["se"];
                                            if (ele11 != null)
                                            {
                                                zyItem.se = GalleVio.CommonFunctions.ToDecimal(ele11.InnerText);
                                            }
                                            XmlElement ele12 = node["kprq"];
                                            if (ele12 != null)
                                            {
                                                zyItem.kprq = GalleVio.CommonFunctions.ToDateTime(ele12.InnerText);
                                            }

                                            XmlElement ele13 = node["gfswsbh"];
                                            if (ele13 != null)
                                            {
                                                zyItem.gfswsbh = ele13.InnerText;
                                            }
                                            XmlElement ele14 = node["xfswsbh"];
                                            if (ele14 != null)
                                            {
                                                zyItem.xfswsbh = ele14.InnerText;
                                            }
                                            XmlElement ele15 = node["rzrq"];
                                            if (ele15 != null)
                                            {
                                                // rzrq is kept as a yyyy-MM-dd string, while kprq
                                                // and jhrq keep their DateTime values.
                                                zyItem.rzrq = GalleVio.CommonFunctions.ToDateTime(ele15.InnerText).ToString("yyyy-MM-dd");
                                            }
                                            XmlElement ele16 = node["jhrq"];
                                            if (ele16 != null)
                                            {
                                                zyItem.jhrq = GalleVio.CommonFunctions.ToDateTime(ele16.InnerText);
                                            }
                                            XmlElement ele17 = node["jhyf"];
                                            if (ele17 != null)
                                            {
                                                zyItem.jhyf = ele17.InnerText;
                                            }
                                            XmlElement ele18 = node["rz_flag"];
                                            if (ele18 != null)
                                            {
                                                // rz_flag fills rzbz, and xf_flag below fills jhbz;
                                                // the XML and entity names differ here.
                                                zyItem.rzbz = ele18.InnerText;
                                            }
                                            XmlElement ele19 = node["xf_flag"];
                                            if (ele19 != null)
                                            {
                                                zyItem.jhbz = ele19.InnerText;
                                            }
                                            // Every row made by this parser gets the same sjly
                                            // value, "1".
                                            zyItem.sjly = "1";

                                            list.Add(zyItem);
                                        }
                                }
                            }
                        }
                    }
                }
                // An empty list means every row was already stored, not selected, or lacking a key
                // field.
                return list;

            }
            catch (Exception e)
            {
                // Errors are logged under "解析DZ数据", and null is returned so that callers can tell
                // failure from an empty result.
                GalleVio.CommonFunctions.WriteExceptionLog(e, "解析DZ数据");
                return null;
            }
            finally
            {
                // The shared tempDzfp tree is removed after every call, whether it succeeded,
                // failed or returned early.
                string tempDzfpFolder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "tempDzfp");
                //如果该目录存在则删除
                if (Directory.Exists(tempDzfpFolder))
                {
                    try
                    {
                        // Errors from this delete are ignored, so the list or null set above is
                        // still returned.
                        Directory.Delete(tempDzfpFolder, true);
                    }
                    catch (Exception e)
                    {

                    }
                }
            }
        }
        #endregion

    }
    #endregion
}
