/*
 * Checks the business-layer queries and helpers against the live database the program uses. Each
 * test inserts its own rows through Db under fresh unique names, then filters on those names or
 * codes, so rows left by earlier runs or other tests do not change the outcome. xUnit makes a new
 * instance for each test, so the constructor puts every test on the zh-CN culture before it runs.
 * The assertions cover department levels and states, employee list columns, the recycle bin,
 * duplicate checks, model loading, ID card validation, single-field updates and a MySQL spacing
 * quirk.
 */
using System;
using System.Data;
using System.Linq;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.DBUtility;
using Xunit;

namespace EmployeeManage.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests() { Db.Culture(); }

        /// <summary>
        /// Reads DepartmentName from every row of the first table in row order, so the assertions
        /// that compare arrays also check that order.
        /// </summary>
        static string[] Names(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["DepartmentName"].ToString()).ToArray();
        }

        [Fact]
        public void DepartmentQueriesKeepLevelsStatesAndLeaveOutDeleted()
        {
            // A parent under row 1 gets three children with DelState 0, 1 and 2; 2 marks a deleted
            // department, which the child queries must leave out.
            var bll = new Employee_DepartmentBLL();
            string a = Db.Unique("启用"), b = Db.Unique("停用"), c = Db.Unique("删除");
            int parent = Db.Department(Db.Unique("上级"), 1, 0);
            Db.Department(a, parent, 0);
            Db.Department(b, parent, 1);
            Db.Department(c, parent, 2);

            // GetList with an empty filter is expected to hold row 1 but not a, which sits two
            // levels below it.
            Assert.Contains("1", bll.GetList("").Tables[0].Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
            Assert.DoesNotContain(a, Names(bll.GetList("")));
            DataTable children = bll.GetChildrenList(parent, "").Tables[0];
            // GetChildrenList gives the direct children a and b in insert order and leaves out the
            // deleted c.
            Assert.Equal(new[] { a, b }, Names(children.DataSet));
            // DelState comes back as a boolean here: 0 reads as False and 1 as True.
            Assert.Equal(new[] { "False", "True" }, children.Rows.Cast<DataRow>().Select(r => r["DelState"].ToString()));
            // GetALLChildrenList keeps only the enabled child, and GetChildrenList with an
            // explicit DelState=0 filter gives the same result.
            Assert.Equal(new[] { a }, Names(bll.GetALLChildrenList(parent, "")));
            Assert.Equal(new[] { a }, Names(bll.GetChildrenList(parent, " DelState=0")));
            // The parent's ParentID is 1, and GetListTop filtered on the parent's ID is expected
            // to return nothing.
            Assert.Empty(Names(bll.GetListTop(" ID = " + parent)));
        }

        [Fact]
        public void EmployeeListShowsNamesAndAgeAndFiltersOnStoredCodes()
        {
            string dept = Db.Unique("部门");
            int unit = Db.Department(dept, 1, 0);
            // The state is a new System_Const row. The employee stores that row's ID as a string,
            // while the list must show its ConstName.
            string state = Db.Const("2员工管理--工作状态", Db.Unique("在职"));
            string name = Db.Unique("张");
            Db.Employee(name, unit.ToString(), "11010519491231002X", state);
            // This is a second employee in the same unit, deleted and with no state. The filter
            // must leave it out, so Assert.Single holds.
            Db.Employee(Db.Unique("李"), unit.ToString(), "110101199003071233", "", 1);

            DataTable dt = new EmployeeBLL().GetList(-1, " DelState =0 and EmployeeUnit = '" + unit + "' and State = '" + state + "'", "EmployeeThing").Tables[0];

            DataRow row = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal(name, row["EmployeeName"]);
            Assert.Equal(dept, row["EmployeeUnit"]);
            Assert.Equal(DbHelperSQL.GetSingle("select name from (select ConstName as name from dbo.System_Const where ID = " + state + ") t"), row["State"]);
            // The expected age is the server's current year minus 1949, the birth year in the
            // card, whatever the month and day.
            Assert.Equal((DataTimeUtil.GetServerTime().Year - 1949).ToString(), row["EmployeeAge"].ToString());
        }

        [Fact]
        public void DeleteListHoldsOnlyTheRecycleBin()
        {
            int unit = Db.Department(Db.Unique("部门"), 1, 0);
            string gone = Db.Unique("删"), kept = Db.Unique("留");
            Db.Employee(gone, unit.ToString(), "", "", 1);
            Db.Employee(kept, unit.ToString(), "", "", 0);

            // This filter is written to start with and, unlike the filters of the other lists;
            // only the row with DelState 1 is expected back.
            DataTable dt = new EmployeeBLL().DeleteList(" and EmployeeUnit = '" + unit + "'").Tables[0];

            Assert.Equal(new[] { gone }, dt.Rows.Cast<DataRow>().Select(r => r["EmployeeName"].ToString()));
        }

        [Fact]
        public void ExistsChecksStaffNumberAndIDCard()
        {
            var bll = new EmployeeBLL();
            // Db.Employee also stores the name as EmployeeThing, so Exists(name) finds it as the
            // staff number; a fresh unique name is absent.
            string name = Db.Unique("工"), card = Db.IDCard("19800101", true);
            Db.Employee(name, "1", card);

            Assert.True(bll.Exists(name));
            Assert.False(bll.Exists(Db.Unique("无")));
            Assert.True(bll.ExistsIDCard(card));
            // This is a card no employee holds, with a digit appended to make 19 characters, so it
            // cannot equal any stored 18-character card.
            Assert.False(bll.ExistsIDCard(Db.IDCard("19800101", false) + "9"));
        }

        [Fact]
        public void GetModelGivesDepartmentNameAndCodeOrNull()
        {
            var bll = new EmployeeBLL();
            string dept = Db.Unique("部门");
            int unit = Db.Department(dept, 1, 0);
            string id = Db.Employee(Db.Unique("王"), unit.ToString(), "");

            var model = bll.GetModel(id);

            Assert.Equal(dept, model.EmployeeUnit);
            // EmployeeUnit holds the department's name and Employeeunitcode its numeric ID as
            // text; an unknown ID gives null rather than an empty model.
            Assert.Equal(unit.ToString(), model.Employeeunitcode);
            Assert.Null(bll.GetModel(Guid.NewGuid().ToString()));
        }

        [Theory]
        [InlineData("11010519491231002X", true)]
        [InlineData("110101199003071234", false)]
        [InlineData("110101199002301238", false)]
        [InlineData("110105491231002", true)]
        public void IdentityVilidateChecksDateAndCheckCharacter(string card, bool valid)
        {
            Assert.Equal(valid, IdentityVilidate.Initialize.CheckIDCard(card));
        }

        [Fact]
        public void OperateSetsOneFieldOfOneRow()
        {
            int unit = Db.Department(Db.Unique("部门"), 1, 0);
            string id = Db.Employee(Db.Unique("赵"), unit.ToString(), "");
            string other = Db.Employee(Db.Unique("钱"), unit.ToString(), "");

            // Operate returns 1 for the one row whose ID matches, and the other row of the unit
            // keeps DelState 0.
            Assert.Equal(1, UtilDataOperater.Operate("dbo.Employee", "ID", "DelState", id, 1));

            Assert.Equal("1", new EmployeeBLL().GetModel(id).DelState);
            Assert.Equal("0", new EmployeeBLL().GetModel(other).DelState);
        }

        [Fact]
        public void UpdateOfAMissingRowThrowsSoTheFormsReportFailure()
        {
            // Updating an ID that is in no row must throw InvalidOperationException, in both the
            // employee layer and the leave-day layer.
            Assert.Throws<InvalidOperationException>(() => new EmployeeBLL().Update(new Sydanix.Model.EmployeeModel { ID = Guid.NewGuid().ToString() }));
            Assert.Throws<InvalidOperationException>(() => new Employee_LeaveDayBLL().Update(new Sydanix.Model.Employee_LeaveDayModel { ID = Guid.NewGuid().ToString() }));
        }

        [Fact]
        public void SumWithASpaceRuns()
        {
            // MySQL reads a built-in function name followed by a space as an identifier unless
            // IGNORE_SPACE is set. This checks that sum (x) still runs through GetSingle and gives
            // 1 + 2 = 3.
            Assert.Equal(3m, Convert.ToDecimal(DbHelperSQL.GetSingle("select sum (x) from (select 1 as x union all select 2) t")));
        }
    }
}
