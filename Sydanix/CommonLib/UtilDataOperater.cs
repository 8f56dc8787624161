using MySqlConnector;
using Sydanix.DBUtility;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 单字段更新
    /// </summary>
    public static class UtilDataOperater
    {
        /// <summary>
        /// 将表 tableName 中 keyField = keyValue 的记录的 field 设为 value，返回影响的记录数
        /// </summary>
        public static int Operate(string tableName, string keyField, string field, string keyValue, int value)
        {
            return DbHelperSQL.ExecuteSql("update " + tableName + " set " + field + " = @Value where " + keyField + " = @KeyValue",
                new MySqlParameter("@Value", value), new MySqlParameter("@KeyValue", keyValue));
        }
    }
}
