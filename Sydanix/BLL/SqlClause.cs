/*
 * Builds SQL text for the business classes: where clauses, insert and update statements whose
 * @parameter names come from a column list, and the order by and limit tail.
 */
namespace Sydanix.BLL
{
    /// <summary>
    /// 拼接调用方传入的条件、排序与条数（条件与排序按原样拼接）
    /// </summary>
    internal static class SqlClause
    {
        /// <summary>
        /// 条件：先写固定条件 fixedWhere（可为空），再以 and 接上调用方的条件
        /// </summary>
        public static string Where(string fixedWhere, string strWhere)
        {
            bool hasFixed = !string.IsNullOrEmpty(fixedWhere);
            bool hasWhere = !string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "";
            // No parentheses are added around the caller's condition. For example, "a = 1 and b =
            // 2 or c = 3" matches every row with c = 3, so a caller condition with "or" must be
            // parenthesized to stay under the fixed part.
            if (hasFixed && hasWhere) return " where " + fixedWhere + " and " + strWhere;
            if (hasFixed) return " where " + fixedWhere;
            if (hasWhere) return " where " + strWhere;
            return "";
        }

        /// <summary>
        /// insert into table (ID, columns) values (@ID, @columns)
        /// </summary>
        public static string Insert(string table, string columns)
        {
            // Example: columns "A, B" give "insert into T (ID, A, B) values (@ID, @A, @B)".
            return "insert into " + table + " (ID, " + columns + ") values (@ID, @" + columns.Replace(", ", ", @") + ")";
        }

        /// <summary>
        /// update table set column = @column, ... where ID = @ID
        /// </summary>
        public static string Update(string table, string columns)
        {
            string set = "";
            // Example: "A, B" gives "update T set A = @A, B = @B where ID = @ID".
            foreach (string column in columns.Split(new[] { ", " }, System.StringSplitOptions.None))
            {
                set += (set == "" ? "" : ", ") + column + " = @" + column;
            }
            return "update " + table + " set " + set + " where ID = @ID";
        }

        /// <summary>
        /// Example: ("ID desc", 5) gives " order by ID desc limit 5". A blank order, or a top of 0
        /// or less, drops that part.
        /// </summary>
        public static string OrderAndTop(string order, int top)
        {
            string sql = "";
            if (!string.IsNullOrEmpty(order) && order.Trim() != "")
            {
                sql += " order by " + order;
            }
            if (top > 0)
            {
                sql += " limit " + top;
            }
            return sql;
        }
    }
}
