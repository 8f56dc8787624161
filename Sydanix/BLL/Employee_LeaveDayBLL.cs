/*
 * Reads and writes leave records in dbo.Employee_LeaveDay. GetList returns raw rows plus the names
 * of the person on leave, the approver and the leave reason, looked up from dbo.Employee and
 * dbo.System_Const. GetModel maps one row to an Employee_LeaveDayModel and keeps those IDs. Add
 * and Update build their SQL from Columns through SqlClause and bind values from Parameters.
 */
using System;
using System.Data;
using MySqlConnector;
using Sydanix.DBUtility;
using Sydanix.Model;

namespace Sydanix.BLL
{
    /// <summary>
    /// 员工请假业务类
    /// </summary>
    public class Employee_LeaveDayBLL
    {
        /// <summary>
        /// Add and Update share this list. Every name needs a same-named parameter in Parameters
        /// and must be separated by a comma and one space. Update writes all of them, CreateDate
        /// and CreateUser included.
        /// </summary>
        private const string Columns = "LeaveMan, LeaveStartDate, LeaveEndDate, LeaveReason, Days, Hours, WageMoney, ApproveMan, "
            + "ApproveDate, Remark, DelState, CreateDate, CreateUser, UpdateDate, UpdateUser";

        /// <summary>
        /// 获得前几行数据，附请假人、批准人姓名与请假原因名称
        /// </summary>
        public DataSet GetList(int top, string strWhere, string filedOrder)
        {
            // Each lookup subquery yields NULL when its ID matches no row. A top of 0 or less
            // returns every matching row.
            return DbHelperSQL.Query("select l.*, "
                + "(select EmployeeName from dbo.Employee where ID = l.LeaveMan) as LeaveManName, "
                + "(select EmployeeName from dbo.Employee where ID = l.ApproveMan) as ApproveManName, "
                + "(select ConstName from dbo.System_Const where ID = l.LeaveReason) as LeaveReasonName "
                + "from dbo.Employee_LeaveDay l" + SqlClause.Where("", strWhere) + SqlClause.OrderAndTop(filedOrder, top));
        }

        /// <summary>
        /// 得到一个对象实体，不存在时为 null
        /// </summary>
        public Employee_LeaveDayModel GetModel(string ID)
        {
            DataTable dt = DbHelperSQL.Query("select * from dbo.Employee_LeaveDay where ID = @ID", new MySqlParameter("@ID", ID)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            Employee_LeaveDayModel model = new Employee_LeaveDayModel();
            model.ID = row["ID"].ToString();
            model.LeaveMan = row["LeaveMan"].ToString();
            // These dates are cast directly with no NULL check, so every date column read here
            // must hold a value; a NULL makes the cast throw InvalidCastException.
            model.LeaveStartDate = (DateTime)row["LeaveStartDate"];
            model.LeaveEndDate = (DateTime)row["LeaveEndDate"];
            model.LeaveReason = row["LeaveReason"].ToString();
            // Convert.ToInt32 and Convert.ToDecimal also throw on DBNull, so Days, Hours and
            // WageMoney must be non-NULL as well.
            model.Days = Convert.ToInt32(row["Days"]);
            model.Hours = Convert.ToInt32(row["Hours"]);
            model.WageMoney = Convert.ToDecimal(row["WageMoney"]);
            model.ApproveMan = row["ApproveMan"].ToString();
            model.ApproveDate = (DateTime)row["ApproveDate"];
            model.Remark = row["Remark"].ToString();
            model.DelState = row["DelState"].ToString();
            model.CreateDate = (DateTime)row["CreateDate"];
            model.CreateUser = row["CreateUser"].ToString();
            model.UpdateDate = (DateTime)row["UpdateDate"];
            model.UpdateUser = row["UpdateUser"].ToString();
            return model;
        }

        /// <summary>
        /// 增加一条数据，失败时抛出异常
        /// </summary>
        public void Add(Employee_LeaveDayModel model)
        {
            // model.ID is inserted as the key, so it must be set before calling.
            DbHelperSQL.ExecuteSql(SqlClause.Insert("dbo.Employee_LeaveDay", Columns), Parameters(model));
        }

        /// <summary>
        /// 更新一条数据，没有更新到记录时抛出异常
        /// </summary>
        public void Update(Employee_LeaveDayModel model)
        {
            // A count below 1 from ExecuteSql is taken to mean that no row has model.ID.
            if (DbHelperSQL.ExecuteSql(SqlClause.Update("dbo.Employee_LeaveDay", Columns), Parameters(model)) < 1)
            {
                throw new InvalidOperationException("请假记录不存在：" + model.ID);
            }
        }

        private static MySqlParameter[] Parameters(Employee_LeaveDayModel model)
        {
            return new MySqlParameter[] {
                new MySqlParameter("@ID", model.ID),
                new MySqlParameter("@LeaveMan", model.LeaveMan),
                new MySqlParameter("@LeaveStartDate", model.LeaveStartDate),
                new MySqlParameter("@LeaveEndDate", model.LeaveEndDate),
                new MySqlParameter("@LeaveReason", model.LeaveReason),
                new MySqlParameter("@Days", model.Days),
                new MySqlParameter("@Hours", model.Hours),
                new MySqlParameter("@WageMoney", model.WageMoney),
                new MySqlParameter("@ApproveMan", model.ApproveMan),
                new MySqlParameter("@ApproveDate", model.ApproveDate),
                new MySqlParameter("@Remark", model.Remark),
                new MySqlParameter("@DelState", model.DelState),
                new MySqlParameter("@CreateDate", model.CreateDate),
                new MySqlParameter("@CreateUser", model.CreateUser),
                new MySqlParameter("@UpdateDate", model.UpdateDate),
                new MySqlParameter("@UpdateUser", model.UpdateUser)
            };
        }
    }
}
