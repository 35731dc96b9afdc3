/*
 * Wraps SQLite access for the local declaration database and for other database files given by
 * path. Every public call opens its own connection and disposes it before returning, so nothing is
 * held between calls. Calls on the default database go through OpenDefault, which creates the
 * folder and runs the schema script the first time the file is missing. Calls on other files use
 * Open directly and get no schema. Parameterized queries bind values by position as @p0, @p1 and
 * so on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GalleVio.Properties;
using Microsoft.Data.Sqlite;

namespace ETRIMP_DataAccessHelper
{
    /// <summary>
    /// 本地申报库（SQLite）操作。默认库为程序目录下 Settings.Default.LocalDbPath，
    /// 第一次使用时若不存在，按程序目录下 LocalDbSchema.sql 建库。
    /// 带 _L 的方法操作调用方指定的库文件。
    /// </summary>
    public class DataOperate
    {
        /// <summary>
        /// 默认库文件
        /// </summary>
        public string DbFile { get; set; }

        public DataOperate()
        {
            // If the setting is an absolute path, Path.Combine drops the program directory and
            // uses the setting as it stands.
            DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.LocalDbPath);
        }

        /// <summary>
        /// 带参数查询：values 依次对应 SQL 中的 @p0、@p1…
        /// </summary>
        public DataTable GetDataTable(string sql, params object[] values)
        {
            // The usings dispose the reader before the connection, and dt.Load reads every row
            // before either is closed.
            using (SqliteConnection conn = OpenDefault())
            using (SqliteDataReader reader = Command(conn, sql, values).ExecuteReader())
            {
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
        }

        /// <summary>
        /// 带参数执行，返回首行首列：values 依次对应 @p0、@p1…
        /// </summary>
        public object GetDataScalar(string sql, params object[] values)
        {
            using (SqliteConnection conn = OpenDefault())
            {
                return Command(conn, sql, values).ExecuteScalar();
            }
        }

        /// <summary>
        /// 读取库中保存的选项xml
        /// </summary>
        public string ReadXML()
        {
            // Returns null when the table is empty or the value is not a string; with no ORDER BY,
            // LIMIT 1 takes whichever row SQLite yields first.
            return GetDataScalar("SELECT OPTION_XML FROM t_option_xml LIMIT 1") as string;
        }

        /// <summary>
        /// 保存选项xml到库中（替换原有的）
        /// </summary>
        public void SaveXML(string xml)
        {
            using (SqliteConnection conn = OpenDefault())
            {
                // Clearing the table first keeps at most one row, which is the row ReadXML reads
                // back.
                Command(conn, "DELETE FROM t_option_xml").ExecuteNonQuery();
                SqliteCommand cmd = Command(conn, "INSERT INTO t_option_xml (OPTION_XML) VALUES (@xml)");
                cmd.Parameters.AddWithValue("@xml", xml);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 库文件中是否有该表（表名不分大小写）
        /// </summary>
        public bool CheckTable(string dbFilePath, string tableName)
        {
            using (SqliteConnection conn = Open(dbFilePath))
            {
                // Matches table names case-insensitively, so "T_CKBGD_INFO" finds t_ckbgd_info;
                // views and indexes are not counted.
                SqliteCommand cmd = Command(conn, "SELECT count(*) FROM sqlite_master WHERE type='table' AND lower(name)=lower(@name)");
                cmd.Parameters.AddWithValue("@name", tableName);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// 查询指定库，每行一个object[]
        /// </summary>
        /// <param name="dbFilePath">库文件，或baseName所在目录</param>
        /// <param name="baseName">库名（目录下的文件名），可空</param>
        public IList<object[]> DataReader_L(string dbFilePath, string baseName, string sql)
        {
            List<object[]> list = new List<object[]>();
            // dbFilePath may be the file itself or its folder: with baseName "a.db", the file
            // opened is dbFilePath\a.db.
            using (SqliteConnection conn = Open(LocalFile(dbFilePath, baseName)))
            using (SqliteDataReader reader = Command(conn, sql).ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    // GetValues fills one slot per column, and SQL NULLs come back as
                    // DBNull.Value.
                    reader.GetValues(row);
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>
        /// Resolves the file the same way as DataReader_L and returns the first column of the first
        /// row, or null when there are no rows.
        /// </summary>
        public object DataScalar_L(string dbFilePath, string baseName, string sql)
        {
            using (SqliteConnection conn = Open(LocalFile(dbFilePath, baseName)))
            {
                return Command(conn, sql).ExecuteScalar();
            }
        }

        private static string LocalFile(string dbFilePath, string baseName)
        {
            // A null or empty baseName means dbFilePath already names the file.
            return string.IsNullOrEmpty(baseName) ? dbFilePath : Path.Combine(dbFilePath, baseName);
        }

        private SqliteConnection OpenDefault()
        {
            // Existence must be checked before Open, because opening creates a missing file and
            // the schema script would then never run.
            bool create = !File.Exists(DbFile);
            if (create) Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(DbFile)));
            SqliteConnection conn = Open(DbFile);
            if (create)
            {
                // The whole schema file runs as one command text, which may hold several
                // statements. The connection is returned open and the caller disposes it.
                Command(conn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalDbSchema.sql"))).ExecuteNonQuery();
            }
            return conn;
        }

        private static SqliteConnection Open(string dbFile)
        {
            // The builder escapes the path, so spaces or semicolons in it do not break the
            // connection string.
            SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbFile }.ToString());
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = Command(conn, sql);
            for (int i = 0; i < values.Length; i++)
            {
                // Null values become DBNull so each parameter has a bindable value; values must
                // follow the order of @p0, @p1 and so on.
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
