/*
 * Lists salary payment rows from dbo.Employee_Fees, with each payee's name looked up from
 * dbo.Employee.
 */
using System.Data;
using Sydanix.DBUtility;

namespace Sydanix.BLL
{
    /// <summary>
    /// 工资发放业务类
    /// </summary>
    public class Employee_FeesBLL
    {
        /// <summary>
        /// 获得前几行数据，附员工姓名
        /// </summary>
        public DataSet GetList(int top, string strWhere, string filedOrder)
        {
            // The name subquery yields NULL when EmployeeID matches no employee. A top of 0 or
            // less returns every matching row.
            return DbHelperSQL.Query("select f.*, (select EmployeeName from dbo.Employee where ID = f.EmployeeID) as EmployeeName "
                + "from dbo.Employee_Fees f" + SqlClause.Where("", strWhere) + SqlClause.OrderAndTop(filedOrder, top));
        }
    }
}
