/*
 * Chooses the grid columns for printing and exporting, and reads each cell's shown text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sydanix.Controls
{
    /// <summary>
    /// 打印与导出的列：按显示顺序的可见列，isFirst 为 true 时去掉第一列
    /// </summary>
    internal static class GridColumns
    {
        public static List<DataGridViewColumn> Shown(DataGridView dgv, bool isFirst)
        {
            // Sorting by DisplayIndex follows columns the user has dragged into a new order, which
            // Index would not.
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            if (isFirst && columns.Count > 0)
            {
                columns.RemoveAt(0);
            }
            return columns;
        }

        public static string CellText(DataGridViewRow row, DataGridViewColumn column)
        {
            // Cells are looked up by Index, and FormattedValue gives the text after the column's
            // formatting; null becomes "".
            object value = row.Cells[column.Index].FormattedValue;
            return value == null ? "" : value.ToString();
        }
    }
}
