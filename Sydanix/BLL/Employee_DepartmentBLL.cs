/*
 * Queries and saves departments in dbo.Employee_Department, which form a tree through ParentID,
 * with 0 marking a top-level department. The four list methods share Query; each fixes a parent
 * and a DelState rule and adds the caller's condition. GetModel, Add and Update handle single
 * rows, with values bound by Parameters.
 */
using System;
using System.Data;
using MySqlConnector;
using Sydanix.DBUtility;
using Sydanix.Model;

namespace Sydanix.BLL
{
    /// <summary>
    /// 部门业务类（DelState：0 启用，1 停用，2 删除；删除的部门不返回）
    /// </summary>
    public class Employee_DepartmentBLL
    {
        /// <summary>
        /// fixedWhere and any MySqlParameter it needs come from the calling method. SqlClause.Where
        /// joins strWhere after it with "and", and results are ordered by ID.
        /// </summary>
        private DataSet Query(string fixedWhere, string strWhere, params MySqlParameter[] cmdParms)
        {
            return DbHelperSQL.Query("select * from dbo.Employee_Department" + SqlClause.Where(fixedWhere, strWhere) + " order by ID", cmdParms);
        }

        /// <summary>
        /// 顶级部门
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Only deleted departments (2) are excluded, so disabled ones (1) are listed too,
            // unlike GetListTop.
            return Query("ParentID = 0 and DelState <> 2", strWhere);
        }

        /// <summary>
        /// 直接下级部门
        /// </summary>
        public DataSet GetChildrenList(int parentId, string strWhere)
        {
            return Query("ParentID = @ParentID and DelState <> 2", strWhere, new MySqlParameter("@ParentID", parentId));
        }

        /// <summary>
        /// 启用的顶级部门
        /// </summary>
        public DataSet GetListTop(string strWhere)
        {
            return Query("ParentID = 0 and DelState = 0", strWhere);
        }

        /// <summary>
        /// 启用的直接下级部门
        /// </summary>
        public DataSet GetALLChildrenList(int parentId, string strWhere)
        {
            // Returns only the immediate children with DelState 0. Deeper levels need further
            // calls with each child's ID.
            return Query("ParentID = @ParentID and DelState = 0", strWhere, new MySqlParameter("@ParentID", parentId));
        }

        /// <summary>
        /// 得到一个对象实体，不存在时为 null
        /// </summary>
        public Employee_DepartmentModel GetModel(int ID)
        {
            // DelState is cast to a signed integer in SQL, so Convert.ToInt32 below receives a
            // number whatever the column's storage type.
            DataTable dt = DbHelperSQL.Query("select ID, ParentID, DepartmentName, WorkAddress, Tel, Faxes, Email, cast(DelState as signed) as DelState "
                + "from dbo.Employee_Department where ID = @ID", new MySqlParameter("@ID", ID)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            Employee_DepartmentModel model = new Employee_DepartmentModel();
            model.ID = Convert.ToInt32(row["ID"]);
            // A ParentID of 0 marks a top-level department, matching the filters in GetList and
            // GetListTop.
            model.ParentID = Convert.ToInt32(row["ParentID"]);
            model.DepartmentName = row["DepartmentName"].ToString();
            model.WorkAddress = row["WorkAddress"].ToString();
            model.Tel = row["Tel"].ToString();
            model.Faxes = row["Faxes"].ToString();
            model.Email = row["Email"].ToString();
            model.DelState = Convert.ToInt32(row["DelState"]);
            return model;
        }

        /// <summary>
        /// 增加一条数据，返回新部门ID
        /// </summary>
        public int Add(Employee_DepartmentModel model)
        {
            // The insert and select last_insert_id() run as one command, and the select supplies
            // the scalar returned as the new ID. model.ID is bound but the insert does not use it.
            return Convert.ToInt32(DbHelperSQL.GetSingle("insert into dbo.Employee_Department (ParentID, DepartmentName, WorkAddress, Tel, Faxes, Email, DelState) "
                + "values (@ParentID, @DepartmentName, @WorkAddress, @Tel, @Faxes, @Email, @DelState); select last_insert_id();", Parameters(model)));
        }

        /// <summary>
        /// 更新一条数据，没有更新到记录时抛出异常
        /// </summary>
        public void Update(Employee_DepartmentModel model)
        {
            // DelState is written along with the other fields, so enabling, disabling or deleting
            // a department also goes through this method with a full model.
            if (DbHelperSQL.ExecuteSql("update dbo.Employee_Department set ParentID = @ParentID, DepartmentName = @DepartmentName, WorkAddress = @WorkAddress, "
                + "Tel = @Tel, Faxes = @Faxes, Email = @Email, DelState = @DelState where ID = @ID", Parameters(model)) < 1)
            {
                throw new InvalidOperationException("部门不存在：" + model.ID);
            }
        }

        private static MySqlParameter[] Parameters(Employee_DepartmentModel model)
        {
            return new MySqlParameter[] {
                new MySqlParameter("@ID", model.ID),
                new MySqlParameter("@ParentID", model.ParentID),
                new MySqlParameter("@DepartmentName", model.DepartmentName),
                new MySqlParameter("@WorkAddress", model.WorkAddress),
                new MySqlParameter("@Tel", model.Tel),
                new MySqlParameter("@Faxes", model.Faxes),
                new MySqlParameter("@Email", model.Email),
                new MySqlParameter("@DelState", model.DelState)
            };
        }
    }
}
