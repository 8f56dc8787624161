/*
 * Inserts test rows straight into the database and builds ID card numbers for the tests, giving
 * each row a name made unique by a GUID so that repeated runs never clash. The static constructor
 * sets zh-CN as the default culture for threads, and Culture sets it directly on the calling
 * thread. Department, Const and Employee return the new row's key, which the tests then use in
 * filters and lookups.
 */
using System;
using System.Globalization;
using System.Threading;
using Sydanix.CommonLib;
using Sydanix.DBUtility;

namespace EmployeeManage.Tests
{
    /// <summary>
    /// Rows made by the tests, each with a unique name, under the zh-CN culture the program runs in.
    /// </summary>
    static class Db
    {
        static Db()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("zh-CN");
        }

        public static void Culture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public static string Unique(string prefix)
        {
            // Ten hex digits of a GUID without hyphens follow the prefix, so Unique("部门") gives 部门
            // followed by ten characters from 0-9 and a-f.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// A valid 18-digit number born on birth (yyyyMMdd) with a random sequence; odd sex digit is 男.
        /// No employee holds it yet, since the rows of earlier runs stay in the database.
        /// </summary>
        public static string IDCard(string birth, bool male)
        {
            string card;
            do
            {
                // This is an even number from 0 to 98, plus 1 for a man, so the sequence is odd
                // for men and even for women.
                int seq = new Random(Guid.NewGuid().GetHashCode()).Next(0, 50) * 2 + (male ? 1 : 0);
                // Each Random is seeded from a new GUID's hash, so two made in the same instant
                // still differ. The body is 6 area digits, 8 birth digits, 1 random digit and 2
                // sequence digits, 17 in all.
                string body = "110101" + birth + new Random(Guid.NewGuid().GetHashCode()).Next(0, 10) + seq.ToString("00");
                int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                int sum = 0;
                for (int i = 0; i < 17; i++) sum += (body[i] - '0') * weights[i];
                // The weighted sum mod 11 picks the check character. For 11010519491231002X the
                // products add to 167; 167 mod 11 is 2, and index 2 of the table is X.
                card = body + "10X98765432"[sum % 11];
            }
            while (new Sydanix.BLL.EmployeeBLL().ExistsIDCard(card));
            return card;
        }

        public static object Scalar(string sql, params object[] values)
        {
            var parameters = new MySqlConnector.MySqlParameter[values.Length];
            // Values bind by position as @p0, @p1 and so on, matching the placeholders in sql.
            for (int i = 0; i < values.Length; i++) parameters[i] = new MySqlConnector.MySqlParameter("@p" + i, values[i]);
            return DbHelperSQL.GetSingle(sql, parameters);
        }

        public static int Department(string name, int parentId, int delState)
        {
            // The insert and last_insert_id run as one command, so the returned ID is that of the
            // department just added.
            return Convert.ToInt32(DbHelperSQL.GetSingle("insert into dbo.Employee_Department (ParentID, DepartmentName, DelState) values ("
                + parentId + ", '" + name + "', " + delState + "); select last_insert_id();"));
        }

        public static string Const(string type, string name)
        {
            // The new constant's ID, as text, is the value that employee rows store in State.
            return DbHelperSQL.GetSingle("insert into dbo.System_Const (ConstType, ConstName) values ('" + type + "', '" + name + "'); select last_insert_id();").ToString();
        }

        public static string Employee(string name, string unit, string idCard, string state = "", int delState = 0)
        {
            // EmployeeThing gets the same value as the name, which is what Exists matches.
            // UserWorkDate and CreateDate take the server's now().
            string id = CombGUID.NewComb().ToString();
            DbHelperSQL.ExecuteSql("insert into dbo.Employee (ID, EmployeeName, EmployeeThing, EmployeeUnit, IDCard, State, DelState, UserWorkDate, CreateDate) values ('"
                + id + "', '" + name + "', '" + name + "', '" + unit + "', '" + idCard + "', '" + state + "', " + delState + ", now(), now())");
            return id;
        }
    }
}
