/*
 * Fills a SydanixComboBoxEx from the dbo.System_Const rows of one ConstType, using ID as the value
 * and ConstName as the shown text, after a leading placeholder row. The second overload then
 * selects a given value.
 */
using System.Data;
using MySqlConnector;
using Sydanix.Controls;
using Sydanix.DBUtility;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 按常量类型绑定下拉框：第 0 项为“请选择”（Value 为空）
    /// </summary>
    public static class ConstBind
    {
        public static void SetComboxByConstType(ref SydanixComboBoxEx cmb, string constType)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Value", typeof(string));
            table.Columns.Add("Text", typeof(string));
            // The placeholder's empty Value lets callers treat "" as nothing chosen.
            table.Rows.Add("", "请选择");
            DataTable consts = DbHelperSQL.Query("select ID, ConstName from dbo.System_Const where ConstType = @ConstType order by ID",
                new MySqlParameter("@ConstType", constType)).Tables[0];
            foreach (DataRow row in consts.Rows)
            {
                table.Rows.Add(row["ID"].ToString(), row["ConstName"].ToString());
            }
            // Clearing DataSource before setting the members lets an already bound box be rebound.
            // The new table is attached last so it binds with these members.
            cmb.DataSource = null;
            cmb.DisplayMember = "Text";
            cmb.ValueMember = "Value";
            cmb.DataSource = table;
        }

        public static void SetComboxByConstType(ref SydanixComboBoxEx cmb, string constType, string value)
        {
            SetComboxByConstType(ref cmb, constType);
            // A null or empty value leaves the selection made by the binding.
            if (!string.IsNullOrEmpty(value))
            {
                cmb.SelectedValue = value;
            }
        }
    }
}
