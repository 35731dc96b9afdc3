/*
 * Reads application settings from XML files under the application's base directory. These are skin
 * image entries from Config\SkinStyle.xml, a reminder day count and an export path from two
 * different LocalConfig.xml files, and data source entries from Config\sqlconfig\sqlconfig.xml.
 * Each call loads its file again, and nothing is cached between calls.
 * GetEntityExtensionalProperties builds on LoadEntitiesDictionary, which builds on
 * GetEntityProperty and hands each configured entry to LoadSql, so a bad sqlconfig.xml surfaces
 * through all three. The single-value getters fall back to a default on failure, while the entity
 * methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace GalleVio
{
    public partial class CommonXmlManager
    {
        /// <summary>
        /// The numeric values are positions, not tags: GetFormStyleSetting uses them to index the
        /// list of same-named image nodes, so image takes the first node, leaveImage the second and
        /// moveImage the third.
        /// </summary>
        public enum imagestyle
        {
            image = 0,
            leaveImage = 1,
            moveImage = 2
        }
        /// <summary>
        /// 获取导航栏数据 在SkinStyle.xml对应 skinType
        /// 图片的信息, 目前支持三种: <formImage>,<formImage_Leave>,<formImage_Move>
        /// </summary>
        /// <param name="skinStyle">Normal/SeaBlue/Bronze/SeaGreen/Purple/Black/Kelly/Pink</param>
        /// <param name="imageName">imageName</param>
        /// <param name="imageStyle">imageStyle</param>
        /// <returns></returns>
        public string GetFormStyleSetting(string skinStyle, string imageName, CommonXmlManager.imagestyle imageStyle)
        {
            string result = "";
            try
            {
                string imagePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\SkinStyle.xml";

                // A missing file shows a message box and returns an empty string. A missing
                // skinType attribute, or fewer matching nodes than the requested position, throws
                // inside the try and is swallowed, so whatever result held at that point is
                // returned.
                if (File.Exists(imagePath))
                {
                    #region 公式处理
                    XmlDocument doc = new XmlDocument();

                    doc.Load(imagePath);

                    XmlNodeList skinTypes = doc.SelectNodes("Config/Skin");
                    // Every skin is visited even after a match, so if two Skin nodes share a
                    // skinType, the value from the later one is returned.
                    foreach (XmlNode item in skinTypes)
                    {
                        string skinName = item.Attributes["skinType"].Value;

                        if (skinName.Equals(skinStyle))
                        {
                            // imageName is used as an XPath relative to the skin node, so
                            // "formImage" selects every formImage child in document order.
                            XmlNodeList nodeList = item.SelectNodes(imageName);

                            switch (imageStyle.ToString())
                            {
                                case "image":
                                    result = nodeList[(int)imagestyle.image].InnerText;
                                    break;
                                case "leaveImage":
                                    result = nodeList[(int)imagestyle.leaveImage].InnerText;
                                    break;
                                case "moveImage":
                                    result = nodeList[(int)imagestyle.moveImage].InnerText;
                                    break;
                                default:
                                    result = "";
                                    break;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("主题文件缺失!");
                }

            }
            catch (Exception ex)
            {
            }
            return result;
        }
        /// <summary>
        /// 加载程序范本一应部分扩展属性
        /// </summary>
        /// <param name="path"></param>
        /// <param name="entityName"></param>
        /// <param name="languageName"></param>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, string>> GetEntityExtensionalProperties(string path, string entityName, string languageName)
        {
            // The dictionary starts with whatever LoadSql placed in it for this entity and
            // language, and the attributes below are merged into it. Any exception from reading
            // sqlconfig.xml is therefore thrown before path is loaded.
            Dictionary<string, Dictionary<string, string>> entities = LoadEntitiesDictionary(entityName, languageName);

            XmlDocument doc = new XmlDocument();
            // There is no try here, so a missing or malformed file at path throws to the caller.
            doc.Load(path);
            #region 扩展属性处理
            //选择节点
            string key = entityName.Replace(".", "_");
            // The entity name becomes an element name: "Sys.User" turns into "SYS_USER" and
            // selects every Config/SYS_USER element. If nothing matches, the dictionary is
            // returned as it was loaded.
            XmlNodeList nodes = doc.SelectNodes(string.Format("Config/{0}", key.ToUpper()));
            foreach (XmlNode node in nodes)
            {
                Dictionary<string, string> prop;
                foreach (XmlAttribute attri in node.Attributes)
                {
                    // Each attribute name gets its own inner dictionary under the same key. A name
                    // that already exists there, for example when two nodes share an attribute,
                    // takes the later value.
                    if (!entities.TryGetValue(attri.Name, out prop))
                    {
                        prop = new Dictionary<string, string>();
                        entities.Add(attri.Name, prop);
                    }
                    prop[attri.Name] = attri.Value;
                }
            }
            #endregion

            return entities;

        }
        /// <summary>
        /// 获取到期提醒天预置天数
        /// </summary>
        /// <returns></returns>
        public string GetExpirationReminderDays()
        {
            try
            {
                #region Excel处理
                string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\LocalConfig.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // Reads the first set element under the root. A missing file, element or attribute
                // each end in an exception, and the catch then returns "10". The value is returned
                // as text without checking that it is a number.
                XmlNode config = doc.DocumentElement.SelectSingleNode("set");
                return config.Attributes["ExpirationReminderDays"].Value;
                #endregion

            }
            catch
            {
                return "10";
            }
        }
        /// <summary>
        /// 获取导出报表路径
        /// </summary>
        /// <returns></returns>
        public string GetExportPath()
        {
            try
            {
                #region Excel处理
                // This LocalConfig.xml sits in the ExcelReports folder rather than Config, so it
                // is a different file from the one read for reminder days. Any failure returns
                // null, so callers must test for null rather than an empty string.
                string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\ExcelReports\\LocalConfig.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode config = doc.DocumentElement.SelectSingleNode("set");
                return config.Attributes["Default_ExportPath"].Value;
                #endregion

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 获取需要加载的实体字典
        /// </summary>
        /// <param name="entityName">实体名称</param>
        /// <param name="languageName">语言名</param>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, string>> LoadEntitiesDictionary(string entityName, string languageName)
        {
            Dictionary<string, Dictionary<string, object>> dictionary = this.GetEntityProperty();
            Dictionary<string, Dictionary<string, string>> strings = new Dictionary<string, Dictionary<string, string>>();
            // Each key is a DataBase keyName from sqlconfig.xml. The three lookups use the
            // indexer, so an entry without an xmlDataSource, sql or index attribute or child
            // element throws KeyNotFoundException.
            foreach (string keys in dictionary.Keys)
            {
                Dictionary<string, object> dictionarys = dictionary[keys];
                string xmlDataSource = dictionarys["xmlDataSource"] as string;
                string sql = dictionarys["sql"] as string;
                string index = dictionarys["index"] as string;
                #region 数据字典
                // Values come from attribute values or InnerXml, which are strings, so any entry
                // with a sql key reaches LoadSql. Every call receives the same strings dictionary
                // that this method returns.
                if (sql != null)
                {
                    this.LoadSql(dictionarys, entityName, languageName, strings);
                }
                #endregion
            }
            return strings;
        }
        /// <summary>
        /// 获取配置文件中所配置需要加载的实体和扩展属性列表
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, object>> GetEntityProperty()
        {
            try
            {
                string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\sqlconfig\\sqlconfig.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // The single connectionString element under the root is copied into every entry as
                // "ConnectionString". If that element is missing, conn is null and the first
                // DataBase node throws.
                XmlNode conn = doc.DocumentElement.SelectSingleNode("connectionString");
                #region 组织数据字典
                #region DataBase
                XmlNodeList documents2 = doc.SelectNodes("Config/DataBase");
                Dictionary<string, Dictionary<string, object>> dictionary = new Dictionary<string, Dictionary<string, object>>();
                foreach (XmlNode node in documents2)
                {
                    Dictionary<string, object> properties = new Dictionary<string, object>();
                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        // keyName is kept out of the properties because it becomes the outer key
                        // instead.
                        if (attribute.Name == "keyName")
                        {
                            continue;
                        }
                        // Add throws on a repeated name. A DataBase node with an attribute and a
                        // child element of the same name, or one named ConnectionString, therefore
                        // fails the whole load, and so does a repeated keyName at the outer Add.
                        properties.Add(attribute.Name, attribute.Value);
                    }
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        // InnerXml keeps markup and escaping, so a child holding a &lt; b is
                        // stored as the text "a &lt; b" rather than "a < b".
                        properties.Add(childNode.Name, childNode.InnerXml);
                    }
                    properties.Add("ConnectionString", conn.InnerText);
                    dictionary.Add(node.Attributes["keyName"].Value, properties);
                }
                #endregion
                #endregion
                return dictionary;

            }
            catch (Exception ex)
            {
                // Every exception is passed on, so a missing or invalid sqlconfig.xml also stops
                // LoadEntitiesDictionary and GetEntityExtensionalProperties.
                throw ex;
            }
        }
    }
}
