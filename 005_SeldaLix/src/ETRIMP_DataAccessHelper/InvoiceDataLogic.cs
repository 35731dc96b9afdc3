using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using GalleVio;

namespace ETRIMP_DataAccessHelper
{
    /// <summary>
    /// 发票数据：本地申报库（DataOperate）查询、工作目录、发票压缩包解压
    /// </summary>
    public class InvoiceDataLogic
    {
        #region 从表实体字典
        /// <summary>
        /// 从表的字段字典：字段名 -> 属性（name、type，及窗体、从表、从表显示名、语言）
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> LoadEntitiesDictionary(string formName, string detailTableName, string detailTableShowName, string languageName)
        {
            Dictionary<string, Dictionary<string, string>> entities = new Dictionary<string, Dictionary<string, string>>();
            // 从表不存在时没有字段，返回空字典
            foreach (DataRow dr in new DataOperate().GetDataTable("PRAGMA table_info(\"" + detailTableName + "\")").Rows)
            {
                entities.Add(dr["name"].ToString(), new Dictionary<string, string>
                {
                    { "name", dr["name"].ToString() },
                    { "type", dr["type"].ToString() },
                    { "formName", formName },
                    { "tableName", detailTableName },
                    { "tableShowName", detailTableShowName },
                    { "languageName", languageName }
                });
            }
            return entities;
        }
        #endregion

        #region 新建目录
        /// <summary>
        /// 在path下建目录name（可多级），hide为true时设为隐藏，返回完整路径
        /// </summary>
        public string Create_folder(string path, string name, bool hide)
        {
            // CreateDirectory also creates missing parent levels and succeeds if the folder
            // already exists, so a name such as "a\b" gives two levels.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(path, name));
            if (hide)
                dir.Attributes |= FileAttributes.Hidden;
            return dir.FullName;
        }
        #endregion

        #region 解压压缩包
        /// <summary>
        /// 解压发票压缩包到tarPath（FolderZip.unshfkZipFile，密码 RsaPassword 为空串，不解密），返回根目录下的文件名；result为0表示成功
        /// </summary>
        public List<string> Fk_Decry_zip(string srcPath, string tarPath, ref int result)
        {
            try
            {
                List<string> files = FolderZip.unshfkZipFile(srcPath, tarPath, true);
                // A result of 0 comes with the file list, and 1 comes with null after the error is
                // logged.
                result = 0;
                return files;
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "解压压缩包");
                result = 1;
                return null;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 在本地申报库执行sql，按列名填入T的同名属性；出错返回null
        /// </summary>
        public IList<T> QueryData<T>(string tableName, string sql) where T : new()
        {
            try
            {
                DataTable dt = new DataOperate().GetDataTable(sql);
                List<T> list = new List<T>();
                foreach (DataRow dr in dt.Rows)
                {
                    T item = new T();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Properties are matched by exact column name, and a column with no
                        // writable property of that name is ignored.
                        PropertyInfo p = typeof(T).GetProperty(dc.ColumnName);
                        // A DBNull value leaves the property at its default.
                        if (p != null && p.CanWrite && dr[dc] != DBNull.Value)
                            p.SetValue(item, Convert.ChangeType(dr[dc], p.PropertyType), null);
                    }
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // tableName is used only to label the log entry.
                CommonFunctions.WriteExceptionLog(ex, "查询" + tableName);
                return null;
            }
        }
        #endregion
    }
}
