/*
 * Static data-access helpers over MySqlConnector: every call opens its own connection from the
 * appSettings string, adjusts the session SQL mode, runs one command with optional parameters, and
 * disposes the command and connection before returning.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace Sydanix.DBUtility
{
    /// <summary>
    /// 数据访问基础类（MariaDB）
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串，取自配置文件 appSettings 的 ConnectionString
        /// </summary>
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// 打开连接；已给出的 SQL 写作 sum (Days)，故每个连接都启用 IGNORE_SPACE
        /// </summary>
        private static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            connection.Open();
            // Appending to @@sql_mode keeps the server's existing modes; IGNORE_SPACE also makes
            // built-in function names reserved words, so columns named like them need quoting.
            using (MySqlCommand cmd = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',IGNORE_SPACE')", connection))
            {
                cmd.ExecuteNonQuery();
            }
            return connection;
        }

        private static MySqlCommand PrepareCommand(MySqlConnection connection, string SQLString, MySqlParameter[] cmdParms)
        {
            MySqlCommand cmd = new MySqlCommand(SQLString, connection);
            // Calling with no parameters passes an empty array; null is tolerated here too.
            if (cmdParms != null)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
            return cmd;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params MySqlParameter[] cmdParms)
        {
            // Nesting the usings disposes the adapter, command and connection in reverse order
            // even when Fill throws.
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // The first result table is named "ds", so callers can read ds.Tables[0].
                da.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params MySqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                // Returns the affected row count reported by the provider.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）
        /// </summary>
        public static object GetSingle(string SQLString, params MySqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // No row and SQL NULL both come back as null.
                return (obj == null || obj == System.DBNull.Value) ? null : obj;
            }
        }
    }
}
