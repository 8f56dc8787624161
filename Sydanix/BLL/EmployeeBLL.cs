/*
 * Reads and writes dbo.Employee rows through DbHelperSQL. GetList and DeleteList return DataSets
 * whose department, status and work-type columns already hold display names. GetModel returns one
 * row as an EmployeeModel, with the department name in EmployeeUnit and the department ID in
 * Employeeunitcode. Add and Update build their SQL from Columns through SqlClause and bind values
 * from Parameters. A model loaded with GetModel therefore needs EmployeeUnit set back to the
 * department ID before it is saved.
 */
using System;
using System.Data;
using MySqlConnector;
using Sydanix.DBUtility;
using Sydanix.Model;

namespace Sydanix.BLL
{
    /// <summary>
    /// 员工信息业务类
    /// </summary>
    public class EmployeeBLL
    {
        /// <summary>
        /// 列表列：部门、状态、职务、工种显示名称，年龄由18位身份证的出生年份算出
        /// </summary>
        private const string ListFields = "select ID, EmployeeName, EmployeeThing, EmployeeSex, IDCard, Address, UserWorkDate, "
            + "ClothesType, ShoesSize, EmployeePhoto, Remark, PreVarchar1, PreVarchar2, PreVarchar3, DelState, CreateDate, "
            + "(select d.DepartmentName from dbo.Employee_Department d where d.ID = e.EmployeeUnit) as EmployeeUnit, "
            + "(select c.ConstName from dbo.System_Const c where c.ID = e.State) as State, "
            + "(select c.ConstName from dbo.System_Const c where c.ID = e.WorkType) as WorkType, "
            + "(select c.ConstName from dbo.System_Const c where c.ID = e.UserWorkType) as UserWorkType, "
            + "case when char_length(IDCard) = 18 then cast(year(now()) - cast(substring(IDCard, 7, 4) as signed) as char) else '' end as EmployeeAge "
            + "from dbo.Employee e";

        private const string Columns = "EmployeeName, EmployeeThing, EmployeeSex, EmployeeUnit, IDCard, Address, State, WorkType, "
            + "UserWorkType, UserWorkDate, ClothesType, ShoesSize, EmployeePhoto, Remark, PreVarchar1, PreVarchar2, PreVarchar3, "
            + "DelState, CreateDate, CreateUser, UpdateDate, UpdateUser";

        /// <summary>
        /// 获得前几行数据（top 小于等于 0 时为全部）
        /// </summary>
        public DataSet GetList(int top, string strWhere, string filedOrder)
        {
            // Example: GetList(10, "DelState = 0", "EmployeeThing") appends " where DelState = 0
            // order by EmployeeThing limit 10". With top 0 and empty filters it returns every row,
            // recycle-bin rows included.
            return DbHelperSQL.Query(ListFields + SqlClause.Where("", strWhere) + SqlClause.OrderAndTop(filedOrder, top));
        }

        /// <summary>
        /// 回收站中的员工
        /// </summary>
        public DataSet DeleteList(string strWhere)
        {
            // strWhere is appended straight after the recycle-bin filter, so a non-empty value
            // must begin with "and", e.g. " and EmployeeName = @x". An empty string returns the
            // whole bin.
            return DbHelperSQL.Query(ListFields + " where DelState = 1 " + strWhere + " order by EmployeeThing");
        }

        /// <summary>
        /// 工号是否存在
        /// </summary>
        public bool Exists(string employeeThing)
        {
            // No DelState filter applies here, so an EmployeeThing held only by a row in the
            // recycle bin still counts as existing.
            return Convert.ToInt32(DbHelperSQL.GetSingle("select count(1) from dbo.Employee where EmployeeThing = @EmployeeThing",
                new MySqlParameter("@EmployeeThing", employeeThing))) > 0;
        }

        /// <summary>
        /// 身份证号是否存在
        /// </summary>
        public bool ExistsIDCard(string idCard)
        {
            // As with Exists, rows in the recycle bin are counted too.
            return Convert.ToInt32(DbHelperSQL.GetSingle("select count(1) from dbo.Employee where IDCard = @IDCard",
                new MySqlParameter("@IDCard", idCard))) > 0;
        }

        /// <summary>
        /// 得到一个对象实体：EmployeeUnit 为部门名称，Employeeunitcode 为部门ID
        /// </summary>
        public EmployeeModel GetModel(string ID)
        {
            // The correlated subquery adds the department name beside the stored department ID.
            // When the ID matches no department it yields NULL, which becomes an empty
            // EmployeeUnit after ToString.
            DataTable dt = DbHelperSQL.Query("select e.*, (select d.DepartmentName from dbo.Employee_Department d where d.ID = e.EmployeeUnit) as DepartmentName "
                + "from dbo.Employee e where e.ID = @ID", new MySqlParameter("@ID", ID)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            EmployeeModel model = new EmployeeModel();
            model.ID = row["ID"].ToString();
            model.EmployeeName = row["EmployeeName"].ToString();
            model.EmployeeThing = row["EmployeeThing"].ToString();
            model.EmployeeSex = row["EmployeeSex"].ToString();
            model.EmployeeUnit = row["DepartmentName"].ToString();
            model.Employeeunitcode = row["EmployeeUnit"].ToString();
            model.IDCard = row["IDCard"].ToString();
            model.Address = row["Address"].ToString();
            // Unlike the list queries, State, WorkType and UserWorkType stay as the stored IDs
            // here.
            model.State = row["State"].ToString();
            model.WorkType = row["WorkType"].ToString();
            model.UserWorkType = row["UserWorkType"].ToString();
            // Only the date, number and photo columns are checked for NULL, and for them a NULL
            // leaves the model property unassigned. String columns read NULL as an empty string
            // through DBNull.ToString().
            if (row["UserWorkDate"] != DBNull.Value) model.UserWorkDate = (DateTime)row["UserWorkDate"];
            model.ClothesType = row["ClothesType"].ToString();
            if (row["ShoesSize"] != DBNull.Value) model.ShoesSize = Convert.ToInt32(row["ShoesSize"]);
            if (row["EmployeePhoto"] != DBNull.Value) model.EmployeePhoto = (byte[])row["EmployeePhoto"];
            model.Remark = row["Remark"].ToString();
            model.PreVarchar1 = row["PreVarchar1"].ToString();
            model.PreVarchar2 = row["PreVarchar2"].ToString();
            model.PreVarchar3 = row["PreVarchar3"].ToString();
            model.DelState = row["DelState"].ToString();
            if (row["CreateDate"] != DBNull.Value) model.CreateDate = (DateTime)row["CreateDate"];
            model.CreateUser = row["CreateUser"].ToString();
            if (row["UpdateDate"] != DBNull.Value) model.UpdateDate = (DateTime)row["UpdateDate"];
            model.UpdateUser = row["UpdateUser"].ToString();
            return model;
        }

        /// <summary>
        /// 增加一条数据（EmployeeUnit 为部门ID），失败时抛出异常
        /// </summary>
        public void Add(EmployeeModel model)
        {
            // The insert uses model.ID as the key, so the caller must set ID first. Any error from
            // the insert propagates to the caller.
            DbHelperSQL.ExecuteSql(SqlClause.Insert("dbo.Employee", Columns), Parameters(model));
        }

        /// <summary>
        /// 更新一条数据（EmployeeUnit 为部门ID），没有更新到记录时抛出异常
        /// </summary>
        public void Update(EmployeeModel model)
        {
            // A count below 1 from ExecuteSql is taken to mean that no row has model.ID.
            if (DbHelperSQL.ExecuteSql(SqlClause.Update("dbo.Employee", Columns), Parameters(model)) < 1)
            {
                throw new InvalidOperationException("员工不存在：" + model.ID);
            }
        }

        private static MySqlParameter[] Parameters(EmployeeModel model)
        {
            return new MySqlParameter[] {
                new MySqlParameter("@ID", model.ID),
                new MySqlParameter("@EmployeeName", model.EmployeeName),
                new MySqlParameter("@EmployeeThing", model.EmployeeThing),
                new MySqlParameter("@EmployeeSex", model.EmployeeSex),
                new MySqlParameter("@EmployeeUnit", model.EmployeeUnit),
                new MySqlParameter("@IDCard", model.IDCard),
                new MySqlParameter("@Address", model.Address),
                new MySqlParameter("@State", model.State),
                new MySqlParameter("@WorkType", model.WorkType),
                new MySqlParameter("@UserWorkType", model.UserWorkType),
                new MySqlParameter("@UserWorkDate", model.UserWorkDate),
                new MySqlParameter("@ClothesType", model.ClothesType),
                new MySqlParameter("@ShoesSize", model.ShoesSize),
                new MySqlParameter("@EmployeePhoto", model.EmployeePhoto),
                new MySqlParameter("@Remark", model.Remark),
                new MySqlParameter("@PreVarchar1", model.PreVarchar1),
                new MySqlParameter("@PreVarchar2", model.PreVarchar2),
                new MySqlParameter("@PreVarchar3", model.PreVarchar3),
                new MySqlParameter("@DelState", model.DelState),
                new MySqlParameter("@CreateDate", model.CreateDate),
                new MySqlParameter("@CreateUser", model.CreateUser),
                new MySqlParameter("@UpdateDate", model.UpdateDate),
                new MySqlParameter("@UpdateUser", model.UpdateUser)
            };
        }
    }
}
