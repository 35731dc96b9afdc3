using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using ElraDor.ViewModel;
using GalleVio;
using GalleVio.Properties;
using ETRIMP_DataAccessHelper;

namespace ElraDor.Model
{
    /// <summary>
    /// Reads and writes option entries under Settings/CustomsDeclarationApp. Most members reload
    /// the file on each call and save it right away, so no state is cached between calls. Most
    /// members assume CustomsDeclarationApp exists and throw NullReferenceException when it does
    /// not.
    /// </summary>
    public class OptionXmlCommon
    {
        /// <summary>
        /// This is static, so every instance shares one DataOperate.
        /// </summary>
        public static DataOperate _dataOperate = new DataOperate();

        private string xmlPath
        {
            get
            {
                // This is plain string concatenation, so one of the two parts must carry the
                // directory separator.
                return  GlobalMemoryData.FilePathTradeData + Settings.Default.OptionXmlPath;
            }
        }
        /// <summary>
        /// 保存选项
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool SaveOptionXml(object[] obj)
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.DataBaseSource)
            {
                string unCleanXml = _dataOperate.ReadXML();
                // An empty database payload returns false before LoadXml, which would throw on an
                // empty string.
                if (string.IsNullOrEmpty(unCleanXml))
                {
                    return false;
                }
                xmlDoc.LoadXml(unCleanXml);
            }
            else
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreComments = true;//忽略注释
                XmlReader reader = XmlReader.Create(xmlPath, settings);
                xmlDoc.Load(reader);
                // The reader is closed before editing so the file handle is released. Without
                // this, the xmlDoc.Save(xmlPath) at the end would meet a file still open for
                // reading.
                reader.Close();
            }
           
            // Indices 0 to 14 of obj map to fixed options, so callers must keep this order.
            // Indices 9 and 12 are cast to string and must hold strings. Every other slot goes
            // through ToString() and must be non-null.
            XmlNode xnl =  xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            if (xnl != null)
            {
                XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");           
                // Without OpToolbarView nothing is changed and the method falls through to return
                // false. IsDetailCollSearch and DtCollSurplusOrder must already exist as
                // attributes, or indexing them throws NullReferenceException.
                if(xn!=null)
                {
                    xn.Attributes["IsDetailCollSearch"].Value = obj[0].ToString();
                    xn.Attributes["DtCollSurplusOrder"].Value = obj[1].ToString();
                    XmlElement noLimitModifyElement = (XmlElement)xnl.SelectSingleNode("Options/NoLimitModifyInputVal");
                    if (noLimitModifyElement == null)
                    {
                        // Option entries are looked up and appended under Options, which must
                        // exist when any entry is created.
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        noLimitModifyElement = xmlDoc.CreateElement("NoLimitModifyInputVal");
                        options.AppendChild(noLimitModifyElement);
                    }
                    noLimitModifyElement.SetAttribute("value", obj[2].ToString());
                    
                    XmlElement forwardGoodsEleemnt = (XmlElement)xnl.SelectSingleNode("Options/ForwardGoods");
                    if (forwardGoodsEleemnt == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        forwardGoodsEleemnt = xmlDoc.CreateElement("ForwardGoods");
                        options.AppendChild(forwardGoodsEleemnt);
                    }

                    forwardGoodsEleemnt.SetAttribute("value", obj[3].ToString());

                    XmlElement xeBook = (XmlElement)xnl.SelectSingleNode("Options/EBook");
                    if (xeBook == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeBook = xmlDoc.CreateElement("EBook");
                        options.AppendChild(xeBook);
                    }
                    xeBook.SetAttribute("value", obj[4].ToString());

                    XmlElement xeMailRemind = (XmlElement)xnl.SelectSingleNode("Options/MailRemind");
                    if (xeMailRemind== null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeMailRemind = xmlDoc.CreateElement("MailRemind");
                        options.AppendChild(xeMailRemind);
                    }
                    xeMailRemind.SetAttribute("value", obj[5].ToString());

                    XmlElement xePrintAfterCheck = (XmlElement)xnl.SelectSingleNode("Options/PrintAfterCheck");
                    if (xePrintAfterCheck == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xePrintAfterCheck = xmlDoc.CreateElement("PrintAfterCheck");
                        options.AppendChild(xePrintAfterCheck);
                    }
                    xePrintAfterCheck.SetAttribute("value", obj[6].ToString());

                    XmlElement xeRemPerformanceBond = (XmlElement)xnl.SelectSingleNode("Options/RemPerformanceBond");
                    if (xeRemPerformanceBond == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeRemPerformanceBond = xmlDoc.CreateElement("RemPerformanceBond");
                        options.AppendChild(xeRemPerformanceBond);
                    }
                    xeRemPerformanceBond.SetAttribute("value", obj[7].ToString());

                    XmlElement xeTipsDisLockEdition = (XmlElement)xnl.SelectSingleNode("Options/TipsDisLockEdition");
                    if (xeTipsDisLockEdition == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeTipsDisLockEdition = xmlDoc.CreateElement("TipsDisLockEdition");
                        options.AppendChild(xeTipsDisLockEdition);
                    }
                    xeTipsDisLockEdition.SetAttribute("value", obj[8].ToString());

                    XmlElement xePaperDocPrintFont = (XmlElement)xnl.SelectSingleNode("Options/PaperDocPrintFont");
                    if (xePaperDocPrintFont== null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xePaperDocPrintFont = xmlDoc.CreateElement("PaperDocPrintFont");
                        options.AppendChild(xePaperDocPrintFont);
                    }
                    xePaperDocPrintFont.InnerText = (string)obj[9];

                    XmlElement xeAutomaticBackupTime = (XmlElement)xnl.SelectSingleNode("Options/AutomaticBackupTime");
                    if (xeAutomaticBackupTime == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeAutomaticBackupTime = xmlDoc.CreateElement("AutomaticBackupTime");
                        options.AppendChild(xeAutomaticBackupTime);
                    }
                    xeAutomaticBackupTime.SetAttribute("value", obj[10].ToString());

                    XmlElement xeIsMatchingDocumentsNewEdition = (XmlElement)xnl.SelectSingleNode("Options/IsMatchingDocumentsNewEdition");
                    if (xeIsMatchingDocumentsNewEdition == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeIsMatchingDocumentsNewEdition = xmlDoc.CreateElement("IsMatchingDocumentsNewEdition");
                        options.AppendChild(xeIsMatchingDocumentsNewEdition);
                    }
                    xeIsMatchingDocumentsNewEdition.SetAttribute("value", obj[11].ToString());

                    XmlElement xeAdvanceBackupOpen = (XmlElement)xnl.SelectSingleNode("Options/AdvanceBackupOpen");
                    if (xeAdvanceBackupOpen == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeAdvanceBackupOpen= xmlDoc.CreateElement("AdvanceBackupOpen");
                        options.AppendChild(xeAdvanceBackupOpen);
                    }
                    xeAdvanceBackupOpen.InnerText = (string)obj[12];

                    XmlElement xeDebugLog = (XmlElement)xnl.SelectSingleNode("Options/DebugLog");
                    if (xeDebugLog == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeDebugLog = xmlDoc.CreateElement("DebugLog");
                        options.AppendChild(xeDebugLog);
                    }
                    xeDebugLog.SetAttribute("value", obj[13].ToString());

                    XmlElement xeAutomaticUploadErrorsToServer = (XmlElement)xnl.SelectSingleNode("Options/AutomaticUploadErrorsToServer");
                    if (xeAutomaticUploadErrorsToServer == null)
                    {
                        XmlElement options = (XmlElement)xnl.SelectSingleNode("Options");
                        xeAutomaticUploadErrorsToServer = xmlDoc.CreateElement("AutomaticUploadErrorsToServer");
                        options.AppendChild(xeAutomaticUploadErrorsToServer);
                    }
                    xeAutomaticUploadErrorsToServer.SetAttribute("value", obj[14].ToString());
                    SaveOptionDocument(xmlDoc);
                    return true;
                }
            }
            return false;
        }

        public List<string> GetAllCurrencyList()
        {
            List<string> list = new List<string>();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Currencies/All");
            // The foreach casts every child of Currencies/All to XmlElement. Load(path) keeps
            // comments, so a comment inside All throws InvalidCastException. A missing
            // Currencies/All throws NullReferenceException.
            foreach (XmlElement xe in xn)
            {
                // Each entry is "code,name,IsFocus,officialName". GetAttribute gives "" for an
                // absent attribute, so the field count stays four, e.g. "A,B,,C".
                list.Add(xe.GetAttribute("code") + "," + xe.GetAttribute("name") + "," + xe.GetAttribute("IsFocus") + "," + xe.GetAttribute("officialName"));
            }
            return list;
        }

        public void SetFocusDay(string paramDay)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            // FocusDay must already exist. This method never creates it.
            XmlNode xn = xnl.SelectSingleNode("FocusDay");
            xn.InnerText = paramDay;
            xmlDoc.Save(xmlPath);
        }

        public void GetExchangeRate()
        {
            // Loads and re-saves the file without changes, which rewrites it in XmlDocument's own
            // formatting.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// node is an XPath evaluated from the document root, such as
        /// "//Settings/CustomsDeclarationApp/FocusDay".
        /// </summary>
        public string GetOneNodeInnertext(string node, bool isBool = false)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.DataBaseSource)
                {
                    string unCleanXml = _dataOperate.ReadXML();
                    xmlDoc.LoadXml(unCleanXml);
                }
                else
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.IgnoreComments = true;//忽略注释
                    using (XmlReader reader = XmlReader.Create(xmlPath, settings))
                    {
                        xmlDoc.Load(reader);
                    }
                }
                
                return xmlDoc.SelectSingleNode(node).InnerText;
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "commonxmlmanager");
                if (isBool)
                {
                    return "false";
                }
                else
                {
                    return "";
                }
            }
        }

        public string GetDLClientVersions()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("ClientVersions/DLClientVer/ClientVer");
            if (xn != null)
            {
                return xn.InnerText;
            }
            return "";
        }

        public string GetNormalClientVersions()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(this.xmlPath);
                XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
                XmlNode xn = xnl.SelectSingleNode("ClientVersions/NormalClientVer/ClientVer");
                if (xn != null)
                {
                    return xn.InnerText;
                }
                return "";
            }
            catch
            {
                return "1.0.0.0";
            }
        }

        /// <summary>
        /// 获取NO编号排序选项
        /// </summary>
        /// <returns></returns>
        public bool GetAssociationNoOrderByWays()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            // Convert.ToBoolean accepts only "True"/"False" in any case. Any other text throws
            // FormatException, and a missing attribute throws NullReferenceException.
            return Convert.ToBoolean(xn.Attributes["AssociationNoOrderByWays"].Value);
        }

        /// <summary>
        /// 保存一卡通 T5个人、企业证路径值
        /// </summary>
        public bool SaveEvbevelFKPathValue(bool isMDT, string value)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            // isMDT selects YCSBGRFKPath, and otherwise YCSBKJFKPath is used.
            XmlElement curElement;
            if (isMDT)
            {
                curElement = (XmlElement)xnl.SelectSingleNode("LoginDataNode/YCSBGRFKPath");
            }
            else
            {
                curElement = (XmlElement)xnl.SelectSingleNode("LoginDataNode/YCSBKJFKPath");
            }
            if (curElement == null)
            {
                // New path elements are created under LoginDataNode, which must exist in that
                // case. The method returns true or throws. It never returns false.
                XmlElement loginDataNode = (XmlElement)xnl.SelectSingleNode("LoginDataNode");
                if (isMDT)
                {
                    curElement = xmlDoc.CreateElement("YCSBGRFKPath");
                }
                else
                {
                    curElement = xmlDoc.CreateElement("YCSBKJFKPath");
                }
                loginDataNode.AppendChild(curElement);
            }
            curElement.InnerText = value;
            xmlDoc.Save(xmlPath);
            return true;
        }

        /// <summary>
        /// 获取是否需要提示K101-K104四种减免税代码（备案号为空）商品
        /// </summary>
        /// <returns></returns>
        public List<string> GetIsTaxRebateByTdcodes()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            List<string> TaxRebateTdcodes = new List<string>();
            // The list always holds exactly one item, the raw attribute text. A missing attribute
            // throws NullReferenceException.
            TaxRebateTdcodes.Add(xn.Attributes["TaxRebateByTdcodes"].Value);
            return TaxRebateTdcodes;
        }

        /// <summary>
        /// 本地kpawwdErrors获取
        /// </summary>
        /// <returns></returns>
        public string GetKaPwdErrorCount()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            if (xn != null)
            {
                // Returns "" both when OpToolbarView is absent and when KaPwdErrors is missing, so
                // callers cannot tell the two apart.
                if (xn.Attributes["KaPwdErrors"] != null)
                {
                    return xn.Attributes["KaPwdErrors"].Value;
                }
            }
            return "";
        }

        /// <summary>
        /// 设置节点的值
        /// </summary>
        /// <param name="innerText">新的值</param>
        public void SetHtNoForInvNo(string innerText="",string attributeValue="")
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // A missing file is recreated with only a bare Settings root. That root has no
                // CustomsDeclarationApp, so the next check returns without adding HtNoForInvNo.
                if (!File.Exists(xmlPath))
                {
                    XmlElement root = xml.CreateElement("Settings");
                    xml.AppendChild(root);
                    xml.Save(xmlPath);
                }
                xml.Load(xmlPath);
                XmlNode settingNode = xml.SelectSingleNode("//Settings/CustomsDeclarationApp");
                if (settingNode == null)
                {
                    return;
                }
                XmlNode currentNode = settingNode.SelectSingleNode("HtNoForInvNo");
                // On first creation the defaults "False"/"False" are written and the passed values
                // are ignored. A later call is needed to store them.
                if (currentNode == null)
                {
                    XmlElement newElement = xml.CreateElement("HtNoForInvNo");
                    newElement.InnerText = "False";
                    newElement.SetAttribute("IsRemind", "False");
                    settingNode.AppendChild(newElement);
                    xml.Save(xmlPath);
                }
                else if(!string.IsNullOrEmpty(innerText)&&!string.IsNullOrEmpty(attributeValue))
                {
                    currentNode.InnerText = innerText;
                    currentNode.Attributes["IsRemind"].Value = attributeValue;
                    xml.Save(xmlPath);
                }
            }
            catch (Exception ex)
            {
               CommonFunctions.WriteExceptionLog(ex, "commonxmlmanager");
            }
        }

        /// <summary>
        /// 保存邮件配置，若节点不存在则新增
        /// </summary>
        /// <param name="dic"></param>
        public void EmailSettingSaveNode(Dictionary<string, string> dic)
        {
            // Each UpdateNode call loads and saves the file separately, so this makes nine full
            // read-write cycles. dic must hold all nine keys, or the indexer throws
            // KeyNotFoundException before the remaining updates run.
            this.EmailSettingCreateNode();
            this.UpdateNode("OpToolbarView", "AccountLocked", dic["AccountLocked"]);
            this.UpdateNode("OpToolbarView", "AccountWarning", dic["AccountWarning"]);
            this.UpdateNode("OpToolbarView", "Interval", dic["Interval"]);
            this.UpdateNode("OpToolbarView", "KaPwdErrors", dic["KaPwdErrors"]);
            this.UpdateNode("OpToolbarView", "KaPwdErrorsDate", dic["KaPwdErrorsDate"]);
            this.UpdateNode("OpToolbarView", "PwdDateWarning", dic["PwdDateWarning"]);
            this.UpdateNode("OpToolbarView", "PwdExpiration", dic["PwdExpiration"]);
            this.UpdateNode("OpToolbarView", "SendAlert", dic["SendAlert"]);
            this.UpdateNode("OpToolbarView", "TaxRebateByTdcodes", dic["TaxRebateByTdcodes"]);
        }

        /// <summary>
        /// 获取是否加载明细代理登记上次选项记录
        /// </summary>
        /// <returns></returns>
        public bool GetDetailCollectingImport()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            // A missing node or attribute reads as false. A present but non-boolean value throws
            // FormatException.
            if ((xn != null) && (xn.Attributes["DetailCollectingImport"] != null))
            {
                return Convert.ToBoolean(xn.Attributes["DetailCollectingImport"].Value);
            }
            return false;
        }

        /// <summary>
        /// 邮件配置，若节点不存在则新增
        /// </summary>
        public void EmailSettingCreateNode()
        {
            // Every call passes an empty key, so IsNodeNotExist only checks these names and writes
            // nothing.
            this.IsNodeNotExist("AccountLocked", "");
            this.IsNodeNotExist("AccountWarning", "");
            this.IsNodeNotExist("Interval", "");
            this.IsNodeNotExist("KaPwdErrors", "");
            this.IsNodeNotExist("KaPwdErrorsDate", "");
            this.IsNodeNotExist("PwdDateWarning", "");
            this.IsNodeNotExist("PwdExpiration", "");
            this.IsNodeNotExist("SendAlert", "");
            this.IsNodeNotExist("TaxRebateByTdcodes", "");
        }

        /// <summary>
        /// 判断匹配单据是否新版显示
        /// </summary>
        /// <returns></returns>
        public bool GetIsMatchingDocumentsNewEdition()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            // The same rule applies as for DetailCollectingImport: absent means false, and
            // malformed text throws.
            if (xn != null)
            {
                if (xn.Attributes["IsMatchingDocumentsNewEdition"] != null)
                {
                    return Convert.ToBoolean(xn.Attributes["IsMatchingDocumentsNewEdition"].Value);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when BiameSettings/All is absent and an empty list when no code matches.
        /// Otherwise it returns a one-item list for the first match, formatted
        /// "code,name,IsSetting,IsTaxRebate", e.g. "A,B,True,". The match is an ordinal,
        /// case-sensitive comparison.
        /// </summary>
        public List<string> GetBinameByCode(string codeStr)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("BiameSettings/All");
            if (xn == null)
            {
                return null;
            }
            foreach (XmlElement xe in xn)
            {
                if (xe.GetAttribute("code").Equals(codeStr))
                {
                    List<string> list = new List<string>();
                    list.Add(xe.GetAttribute("code") + "," + xe.GetAttribute("name") + "," + xe.GetAttribute("IsSetting") + "," + xe.GetAttribute("IsTaxRebate"));
                    return list;
                }
            }
            return new List<string>();
        }

        /// <summary>
        /// This body matches GetBinameByCode. currencyStr is compared against the code attribute.
        /// </summary>
        public List<string> GetBicodeAndBiname(string currencyStr)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("BiameSettings/All");
            if (xn == null)
            {
                return null;
            }
            foreach (XmlElement xe in xn)
            {
                if (xe.GetAttribute("code").Equals(currencyStr))
                {
                    List<string> list = new List<string>();
                    list.Add(xe.GetAttribute("code") + "," + xe.GetAttribute("name") + "," + xe.GetAttribute("IsSetting") + "," + xe.GetAttribute("IsTaxRebate"));
                    return list;
                }
            }
            return new List<string>();
        }

        /// <summary>
        /// 获取MM器件版本号(根据“备案料号管理”界面“维护Excel选项”传入值对应对应的返回值)
        /// </summary>
        /// <returns>返回MM器件版本号(根据“备案料号管理”界面“维护Excel选项”传入值对应对应的返回值)</returns>
        public List<string> GetVersionData()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            // The list order is fixed: ShowPartOptionsExcel, MMVersionsExcel, RTVersionsExcel,
            // ShowPartOptions. SetVersionData writes the same slots from list[0..2] and name.
            List<string> versionData = new List<string>();
            versionData.Add(xn.Attributes["ShowPartOptionsExcel"].Value);
            versionData.Add(xn.Attributes["MMVersionsExcel"].Value);
            versionData.Add(xn.Attributes["RTVersionsExcel"].Value);
            versionData.Add(xn.Attributes["ShowPartOptions"].Value);
            return versionData;
        }

        /// <summary>
        /// 根据“备案料号管理”界面“维护Excel选项”传入值修改对应的数据。
        /// </summary>
        /// <param name="list">维护Excel选项“ThirdPartySoftware”版本 集合</param>
        /// <param name="name">维护Excel选项“显示第三方软件下拉框”传入值</param>
        /// <returns>是否成功</returns>
        public bool SetVersionData(List<string> list, string name)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            if (xn != null)
            {

                // list needs at least three items, or ArgumentOutOfRangeException is thrown. All
                // four attributes must already exist.
                xn.Attributes["ShowPartOptionsExcel"].Value = list[0];
                xn.Attributes["MMVersionsExcel"].Value = list[1];
                xn.Attributes["RTVersionsExcel"].Value = list[2];
                xn.Attributes["ShowPartOptions"].Value = name;
                xmlDoc.Save(xmlPath);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据“备案料号管理”界面“MM版本号维护”传入值修改XML对应的数据
        /// </summary>
        /// <param name="version">传入的版本参数数据</param>
        /// <param name="name">传入的名字</param>
        public bool SetXmlCmVersion(string version, string name)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The load sits outside the try, so a missing or malformed file throws. Only errors
            // after loading turn into false.
            xmlDoc.Load(this.xmlPath);
            try
            {
                XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
                XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
                if (xn != null)
                {
                    // Stored as "version,name", e.g. "2.1,abc". A missing LastUpdateVersion
                    // attribute is caught and returns false.
                    xn.Attributes["LastUpdateVersion"].Value = version + "," + name;
                    xmlDoc.Save(xmlPath);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断节点集合（含子节点）中是否存在指定名称的元素节点
        /// </summary>
        /// <param name="lst">希望遍历的集合</param>
        /// <param name="nodePath">节点名</param>
        /// <returns></returns>
        public bool GetAllNodeChilders(XmlNodeList lst, string nodePath)
        {
            if (lst == null || lst.Count == 0) return false;
            IEnumerator IE = lst.GetEnumerator();
            try
            {
                while (IE.MoveNext())
                {
                    XmlNode node = (XmlNode)IE.Current;
                    if (node == null) continue;
                    if (node.Name == nodePath && node.NodeType == XmlNodeType.Element)
                    {
                        return true;
                    }
                    else
                    {
                        if (node.HasChildNodes)
                        {
                            if (this.GetAllNodeChilders(node.ChildNodes, nodePath))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            finally
            {
                // The enumerator is disposed by hand, the same as a foreach would do, even when
                // the recursion returns early.
                IDisposable disposable = IE as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when OpToolbarView exists and lacks the named attribute.
        /// </summary>
        public bool IsNodeNotExist(string nodeName, string key)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            if (xn != null)
            {
                if (xn.Attributes[nodeName] == null)
                {
                    return true;
                }
            }
            // This branch runs when the attribute already exists or OpToolbarView is absent. With
            // a non-empty key it appends a new element under CustomsDeclarationApp on every call,
            // so repeated calls add duplicates. With an empty key nothing is written.
            if (!string.IsNullOrEmpty(key))
            {
                XmlElement newElement = xmlDoc.CreateElement(nodeName);
                newElement.InnerText = key;
                xnl.AppendChild(newElement);
                xmlDoc.Save(xmlPath);
            }
            return false;
        }

        public void UpdateNode(string nodeName, string keyName, string valueContent)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            // Only attributes already present on OpToolbarView are updated in place. The nodeName
            // argument does not choose the element.
            if (xn != null && xn.Attributes[keyName] != null)
            {
                xn.Attributes[keyName].Value = valueContent;
                xmlDoc.Save(xmlPath);
                return;
            }
            // If the attribute is missing and no EmailSetting element exists, valueContent is
            // dropped without error; otherwise it is written under the existing EmailSetting.
            XmlNode curXeNode = xnl.SelectSingleNode("EmailSetting");
            if (curXeNode != null)
            {
                CreateChildNode("EmailSetting", keyName, valueContent);
            }
        }

        /// <summary>
        /// Writes the child under the parent element of that name in CustomsDeclarationApp; either
        /// is created only where it does not exist yet.
        /// </summary>
        public void CreateChildNode(string parentNode, string childNode, string childNodeValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode newElement = xnl.SelectSingleNode(parentNode) ?? xnl.AppendChild(xmlDoc.CreateElement(parentNode));
            XmlNode newChildElement = newElement.SelectSingleNode(childNode) ?? newElement.AppendChild(xmlDoc.CreateElement(childNode));
            newChildElement.InnerText = childNodeValue;
            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// 通过xml元素路径  获取 元素值
        /// </summary>
        /// <param name="attributeName">属性名</param>
        /// <returns></returns>
        public string GetXmlElementValue(string attributeName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            return xn.Attributes[attributeName].Value;
        }

        /// <summary>
        /// 判断是否存在该节点并返回布尔值
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public bool GetContainsBool(string nodePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xnl = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp");
            XmlNode xn = xnl.SelectSingleNode("Options/Option/OpToolbarView");
            if (xn != null)
            {
                if (xn.Attributes[nodePath] != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 创建节点并赋值
        /// </summary>
        /// <param name="xmlDoc">xml文档对象</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="name">节点名</param>
        /// <param name="value">节点值</param>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            if (ValueCheck.IsEmpty(value))
            {
                return;
            }
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// 读取设置中心各页的选项，按 OptionCollect 的顺序返回。
        /// 每页一个 Options 下的元素（元素名为 OptionCollect 成员名），其特性名即模型的属性名；
        /// 显示业务类型为逗号分隔的业务代码（ZDKP、FXFK），没有该元素时为 null。
        /// </summary>
        public object[] ReadOptionXml()
        {
            XmlNode options = LoadOptionDocument().SelectSingleNode("//Settings/CustomsDeclarationApp/Options");
            object[] objRef =
            {
                new GeneralSettingsOptionModel(), new CustomsOptionXmlModel(), new CertificationOptionXmlModel(),
                new MatchingDocumentsOptionModel(), new DetailCollectionOptionModel(), new RiskControlSettingsViewModel(),
                new GuideBillingSettingsViewModel(), new FTCSSettingsViewModel(), null
            };
            for (int i = 0; i < (int)OptionCollect.显示业务类型; i++)
            {
                ReadOption(options.SelectSingleNode(((OptionCollect)i).ToString()), objRef[i]);
            }
            // 税控设备服务随开蓝补票设置页：其下的 ZdkpSettingModels 元素
            ReadOption(options.SelectSingleNode(OptionCollect.开蓝补票设置 + "/ZdkpSettingModels"), ((GuideBillingSettingsViewModel)objRef[(int)OptionCollect.开蓝补票设置]).ZdkpSettingModels);
            XmlNode dataType = options.SelectSingleNode(OptionCollect.显示业务类型.ToString());
            if (dataType != null)
            {
                objRef[(int)OptionCollect.显示业务类型] = new List<string>(dataType.InnerText.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            return objRef;
        }

        /// <summary>
        /// 保存设置中心各页的选项（顺序同 ReadOptionXml），元素不存在时在 Options 下新增
        /// </summary>
        public bool WriteOptionXml(object[] objRef)
        {
            XmlDocument xmlDoc = LoadOptionDocument();
            XmlNode options = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp/Options");
            if (options == null)
            {
                return false;
            }
            for (int i = 0; i < objRef.Length; i++)
            {
                XmlElement xe = WriteOption(options, ((OptionCollect)i).ToString(), objRef[i]);
                if (objRef[i] is GuideBillingSettingsViewModel)
                {
                    WriteOption(xe, "ZdkpSettingModels", ((GuideBillingSettingsViewModel)objRef[i]).ZdkpSettingModels);
                }
            }
            SaveOptionDocument(xmlDoc);
            return true;
        }

        /// <summary>
        /// 把元素的特性读入模型的同名属性，元素不存在时不变
        /// </summary>
        private static void ReadOption(XmlNode xn, object model)
        {
            if (xn == null)
            {
                return;
            }
            foreach (PropertyInfo property in OptionProperties(model))
            {
                XmlAttribute attribute = xn.Attributes[property.Name];
                if (attribute != null)
                {
                    property.SetValue(model, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }
        }

        /// <summary>
        /// 把模型的属性写成 parent 下 name 元素的特性（元素不存在时新增），返回该元素
        /// </summary>
        private static XmlElement WriteOption(XmlNode parent, string name, object model)
        {
            XmlElement xe = (XmlElement)parent.SelectSingleNode(name) ?? (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
            foreach (PropertyInfo property in OptionProperties(model))
            {
                xe.SetAttribute(property.Name, Convert.ToString(property.GetValue(model, null), CultureInfo.InvariantCulture));
            }
            return xe;
        }

        /// <summary>
        /// 选项模型中可读写的文本、布尔、数值属性
        /// </summary>
        private static IEnumerable<PropertyInfo> OptionProperties(object model)
        {
            foreach (PropertyInfo property in model.GetType().GetProperties())
            {
                Type type = property.PropertyType;
                if (property.CanRead && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0 &&
                    (type == typeof(string) || type == typeof(bool) || type == typeof(decimal) || type == typeof(int)))
                {
                    yield return property;
                }
            }
        }

        /// <summary>
        /// 选项xml：库中的（DataBaseSource）或文件
        /// </summary>
        private XmlDocument LoadOptionDocument()
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.DataBaseSource)
            {
                xmlDoc.LoadXml(_dataOperate.ReadXML());
            }
            else
            {
                xmlDoc.Load(xmlPath);
            }
            return xmlDoc;
        }

        /// <summary>
        /// 写回选项xml：库中的写回库（DataOperate.SaveXML），否则写回文件
        /// </summary>
        private void SaveOptionDocument(XmlDocument xmlDoc)
        {
            if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.DataBaseSource)
            {
                _dataOperate.SaveXML(xmlDoc.OuterXml);
            }
            else
            {
                xmlDoc.Save(xmlPath);
            }
        }

        /// <summary>
        /// 汇率只显示更新时间（FocusDay），没有该节点时为"0"
        /// </summary>
        public string GetFocusDay()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xn = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp/FocusDay");
            return xn == null ? "0" : xn.InnerText;
        }

        /// <summary>
        /// 获取数据下载是否覆盖已有数据（OpToolbarView 的 DataDownCover，没有时为false）
        /// </summary>
        public bool GetDataDownCover()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.xmlPath);
            XmlNode xn = xmlDoc.SelectSingleNode("//Settings/CustomsDeclarationApp/Options/Option/OpToolbarView");
            if ((xn != null) && (xn.Attributes["DataDownCover"] != null))
            {
                return Convert.ToBoolean(xn.Attributes["DataDownCover"].Value);
            }
            return false;
        }
    }
}
