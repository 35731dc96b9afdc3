/*
 * Works with the declaration system's files. It unpacks password-protected feedback archives,
 * creates work folders, and reads and writes Visual FoxPro tables through the VFPOLEDB provider.
 * The VFP data folder is the DeclarationSystemDataPath setting resolved against the program
 * folder, and each table call gets its own connection from VfpConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using ETRIMP_DataAccessHelper;
using ICSharpCode.SharpZipLib.Zip;

namespace DeclarationSystemHelper
{
    /// <summary>
    /// 申报系统辅助：反馈压缩包解密解压、工作目录、申报系统 VFP 表读写（数据目录取自设置 DeclarationSystemDataPath）
    /// </summary>
    public static class DeclarationSystemHelper
    {
        /// <summary>
        /// 以 key 为密码解密并解压 src 到 tar，返回根目录下的文件名；result 为0表示成功，失败时返回null
        /// </summary>
        public static List<string> Fk_compressFile_Dec(string src, string tar, string key, out int result)
        {
            try
            {
                // A null file filter extracts every entry into tar. The archive is then reopened
                // only to list names, so any extraction error surfaces before the list is built.
                new FastZip { Password = key }.ExtractZip(src, tar, null);
                using (ZipFile zip = new ZipFile(src))
                {
                    result = 0;
                    // Only files at the archive root are returned: "a.xml" is kept, while
                    // "sub/b.xml" and folder entries are left out even though they were extracted.
                    return zip.Cast<ZipEntry>().Where(e => e.IsFile && !e.Name.Contains("/")).Select(e => e.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                GalleVio.CommonFunctions.WriteExceptionLog(ex, "解密压缩包");
                // Any failure, such as a wrong password or a missing source file, is logged, sets
                // result to 1 and returns null.
                result = 1;
                return null;
            }
        }

        /// <summary>
        /// 在 path 下建目录 name，hide 为true时设为隐藏，返回完整路径
        /// </summary>
        public static string CreateFolder(string path, string name, bool hide)
        {
            return new InvoiceDataLogic().Create_folder(path, name, hide);
        }

        /// <summary>
        /// 把 dt 的行写入 VFP 表 TabName 的 list 各列，一个事务内完成；提交后 bTran 为true，返回空串，出错时返回错误信息
        /// </summary>
        public static string Update_vfp(DataTable dt, string TabName, List<string> list, ref bool bTran)
        {
            // Reset first, so a call that fails or throws never leaves behind a true value from an
            // earlier call.
            bTran = false;
            using (OleDbConnection conn = VfpConnection())
            {
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    // OLE DB binds parameters by position, so each value gets a "?" placeholder.
                    // For a list of a and b this gives INSERT INTO T (a,b) VALUES (?,?).
                    string sql = "INSERT INTO " + TabName + " (" + string.Join(",", list) + ") VALUES (" + string.Join(",", list.Select(c => "?")) + ")";
                    foreach (DataRow dr in dt.Rows)
                    {
                        OleDbCommand cmd = new OleDbCommand(sql, conn, tran);
                        foreach (string column in list)
                        {
                            // Values are added in list order to match the "?" positions. Each name
                            // in list has to be a column of dt, or dr[column] throws and the catch
                            // rolls back the whole batch.
                            cmd.Parameters.AddWithValue(column, dr[column]);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                    bTran = true;
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    // Rollback discards every row inserted in this transaction, and the error text
                    // is returned instead of thrown.
                    tran.Rollback();
                    return ex.Message;
                }
            }
        }

        /// <summary>
        /// 读出 VFP 表 TabName 的全部行
        /// </summary>
        public static DataTable clientLoadVfp(string TabName)
        {
            DataTable dt = new DataTable(TabName);
            // Fill opens the adapter's connection itself and closes it again when it is done.
            using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM " + TabName, VfpConnection()))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        private static OleDbConnection VfpConnection()
        {
            // Path.Combine returns the setting unchanged when it is an absolute path, so the
            // program folder is used only for relative settings.
            return new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GalleVio.Properties.Settings.Default.DeclarationSystemDataPath));
        }
    }
}
