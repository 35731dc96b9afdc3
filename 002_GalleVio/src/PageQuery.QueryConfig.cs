/*
 * Part of PageQuery that reads the query configuration under Config\Query in the program
 * directory: table schemas, column-to-lookup mappings, WHERE fragments per form and complete SQL
 * texts per form or table. Every XML reader goes through ReadNodes, which selects the named
 * children of the root element. When a file is missing, ReadNodes yields an empty list, so absent
 * configuration reads as no mappings or as "" rather than as an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace GalleVio
{
    /// <summary>
    /// 读取查询配置：程序目录下 Config\Query
    /// Schema\{dsName}.xsd  表结构（列Caption含@为关联字段）
    /// MBconfig.xml         &lt;MB name="列名" keyName="关联字段" tabName="名目表"/&gt;
    /// SqlWhere.xml         &lt;Where name="窗体名"&gt;WHERE/ORDER 部分&lt;/Where&gt;
    /// {xmlName}.xml        &lt;Sql name="窗体名或表名"&gt;完整sql&lt;/Sql&gt;
    /// </summary>
    public partial class PageQuery
    {
        /// <summary>
        /// Each name becomes a further path level: ("Schema", "a.xsd") gives
        /// Config\Query\Schema\a.xsd.
        /// </summary>
        private static string ConfigPath(params string[] names)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Query");
            foreach (string name in names)
                path = Path.Combine(path, name);
            return path;
        }

        /// <summary>
        /// 读取表结构（不含数据），没有配置返回null
        /// </summary>
        private DataSet GetDS(string dsName)
        {
            string path = ConfigPath("Schema", dsName + ".xsd");
            if (!File.Exists(path)) return null;
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(path);
            return ds;
        }

        private Dictionary<string, MBList> ReadMBconfig()
        {
            Dictionary<string, MBList> list = new Dictionary<string, MBList>();
            foreach (XmlElement node in ReadNodes("MBconfig.xml", "MB"))
            {
                // A repeated name attribute overwrites the earlier entry, so the last MB element
                // wins.
                list[node.GetAttribute("name")] = new MBList(node.GetAttribute("keyName"), node.GetAttribute("tabName"));
            }
            return list;
        }

        private string ReadSqlWhereXml(string frmName)
        {
            return ReadNamedText("SqlWhere.xml", "Where", frmName);
        }

        private string ReadXml(string xmlName, string frmName)
        {
            return ReadNamedText(xmlName + ".xml", "Sql", frmName);
        }

        public string CreateSql(string dsName)
        {
            DataSet ds_info = null;
            // Passes dsName as both of the first two arguments, together with a null DataSet
            // reference.
            return CreateSql(dsName, dsName, ref ds_info);
        }

        private string GetSqlOrder(string strSql)
        {
            return GetSqlOrderWM(strSql);
        }

        /// <summary>
        /// 把条件加到sql的WHERE部分
        /// </summary>
        private string ReadSqlWhere(string sWhere, string strSql)
        {
            if (string.IsNullOrEmpty(sWhere)) return strSql;
            // Appends AND when " WHERE " already appears anywhere in the text, ignoring case, and
            // WHERE otherwise. For example, "SELECT * FROM t" with "a=1" gives "SELECT * FROM t
            // WHERE a=1".
            return strSql + (strSql.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) == -1 ? " WHERE " : " AND ") + sWhere;
        }

        private static XmlNodeList ReadNodes(string fileName, string nodeName)
        {
            string path = ConfigPath(fileName);
            XmlDocument doc = new XmlDocument();
            // A missing file leaves the document without a root, so SelectNodes returns an empty
            // list instead of throwing.
            if (File.Exists(path)) doc.Load(path);
            return doc.SelectNodes("/*/" + nodeName);
        }

        private static string ReadNamedText(string fileName, string nodeName, string name)
        {
            foreach (XmlElement node in ReadNodes(fileName, nodeName))
            {
                // The first element whose name attribute equals name exactly, with case counting,
                // wins, and its text is trimmed.
                if (node.GetAttribute("name") == name) return node.InnerText.Trim();
            }
            return "";
        }
    }
}
