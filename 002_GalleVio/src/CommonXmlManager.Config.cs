/*
 * Part of CommonXmlManager that reads and writes configuration. LoadSql runs a configured SQL
 * Server query and folds its rows into a dictionary of column values per key. The other two
 * methods read or write attributes of the set element in LocalConfig.xml files under the program
 * directory. They use different files: Config\LocalConfig.xml for the declaration-system path and
 * ExcelReports\LocalConfig.xml for the export path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace GalleVio
{
    public partial class CommonXmlManager
    {
        /// <summary>
        /// 执行 sqlconfig.xml 中 DataBase 的 sql（连接 connectionString），按 index 列的值归入实体字典；
        /// sql 可用参数 @EntityName、@LanguageName
        /// </summary>
        private void LoadSql(Dictionary<string, object> dictionarys, string entityName, string languageName, Dictionary<string, Dictionary<string, string>> entities)
        {
            // dictionarys must contain the ConnectionString, sql and index entries; a missing key
            // throws KeyNotFoundException.
            using (SqlConnection conn = new SqlConnection(dictionarys["ConnectionString"] as string))
            using (SqlCommand cmd = new SqlCommand(dictionarys["sql"] as string, conn))
            {
                cmd.Parameters.AddWithValue("@EntityName", entityName);
                cmd.Parameters.AddWithValue("@LanguageName", languageName);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    string index = dictionarys["index"] as string;
                    while (reader.Read())
                    {
                        Dictionary<string, string> prop;
                        // Rows that share an index value merge into one inner dictionary, and
                        // later rows overwrite columns of the same name. For example, two rows
                        // with index "A" and Name "x" then "y" leave Name as "y".
                        string key = reader[index].ToString();
                        if (!entities.TryGetValue(key, out prop))
                        {
                            prop = new Dictionary<string, string>();
                            entities.Add(key, prop);
                        }
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            prop[reader.GetName(i)] = reader[i].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取申报系统导出路径：Config\LocalConfig.xml 的 set/@DeclareSystemExportPath，读不到返回""
        /// </summary>
        public string GetDeclareSystemExportPathSettingsOption()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "LocalConfig.xml"));
                // Any failure, such as a missing file, set element or attribute, goes to the catch
                // and returns "", so an absent setting looks the same as an empty one.
                return doc.DocumentElement.SelectSingleNode("set").Attributes["DeclareSystemExportPath"].Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 保存导出报表路径（设置中心的电子导出文件路径）：写入 GetExportPath 读取的 ExcelReports\LocalConfig.xml 的 set/@Default_ExportPath
        /// </summary>
        public void SetExportPath(string exportPath)
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\ExcelReports\\LocalConfig.xml";
            XmlDocument doc = new XmlDocument();
            // Unlike the getter, this throws if the file or the set element is missing; Save
            // rewrites the whole file.
            doc.Load(path);
            ((XmlElement)doc.DocumentElement.SelectSingleNode("set")).SetAttribute("Default_ExportPath", exportPath);
            doc.Save(path);
        }
    }
}
