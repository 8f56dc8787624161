/*
 * Exports a grid to an .xls file with NPOI: the public method asks for a file name and, on OK,
 * Write builds one sheet whose row 0 holds the column headers and whose later rows hold the grid
 * rows, then saves it.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Sydanix.Controls;

namespace Sydanix.ExportExcel
{
    /// <summary>
    /// 表格导出 Excel（.xls）
    /// </summary>
    public class ExportExcel
    {
        /// <summary>
        /// 选择文件名后导出可见列的列头与各行；isFirst 为 true 时不导出第一列
        /// </summary>
        public void ExportExcelByDataGridViewIsFirst(ref DataGridViewX dgv, bool isFirst)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.DefaultExt = "xls";
                dialog.Title = "导出Excel";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Write(dgv, isFirst, dialog.FileName);
                    // Shown only after Write returns; an exception from Write skips it.
                    MessageBox.Show("导出成功。", "系统提示");
                }
            }
        }

        internal static void Write(DataGridView dgv, bool isFirst, string fileName)
        {
            // One column list drives both the header and the cells, so their positions match.
            List<DataGridViewColumn> columns = GridColumns.Shown(dgv, isFirst);
            IWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].HeaderText);
            }
            for (int r = 0; r < dgv.Rows.Count; r++)
            {
                // Offset by one for the header: grid row 0 goes to sheet row 1.
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(GridColumns.CellText(dgv.Rows[r], columns[i]));
                }
            }
            // FileMode.Create replaces an existing file.
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
