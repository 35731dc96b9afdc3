/*
 * Looks up code tables on a connection the caller supplies: a single name from dropdown_list, or
 * the matching hy_ml rows as a DataTable. Both queries go through one private builder that binds
 * the code as @code. The connection is used as given; neither method opens or closes it.
 */
using System.Data;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 下拉列表代码表查询（本地库的 dropdown_list、hy_ml 表）
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 代码对应的名称，代码表中没有时返回空串
        /// </summary>
        public static string getDropDownListName(string code, IDbConnection conn)
        {
            object name = Command(conn, "SELECT name FROM dropdown_list WHERE code=@code", code).ExecuteScalar();
            // ExecuteScalar gives null when no row matches, and a DBNull name also becomes ""
            // through ToString.
            return name == null ? "" : name.ToString();
        }

        /// <summary>
        /// 行业代码对应的行业目录记录（hy_ml_code、hy_ml_name）
        /// </summary>
        public static DataTable getDropDownListValue(string code, IDbConnection conn)
        {
            DataTable dt = new DataTable();
            using (IDataReader reader = Command(conn, "SELECT hy_ml_code, hy_ml_name FROM hy_ml WHERE hy_ml_code=@code", code).ExecuteReader())
            {
                dt.Load(reader);
            }
            return dt;
        }

        private static IDbCommand Command(IDbConnection conn, string sql, string code)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = "@code";
            // A null code is bound as DBNull, so code=@code matches no row and the lookups return
            // "" or an empty table.
            parameter.Value = (object)code ?? System.DBNull.Value;
            cmd.Parameters.Add(parameter);
            return cmd;
        }
    }
}
