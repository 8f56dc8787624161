/*
 * Prints the shown columns of a DataGridView as a ruled table. CreateDocument builds a
 * PrintDocument whose PrintPage handler draws, on each page, the centred title, a header row, as
 * many data rows as fit above the footer band, and the footer, then asks for another page while
 * rows remain. A row cursor local to CreateDocument is shared by the BeginPrint and PrintPage
 * handlers and carries progress from page to page. The two public methods send that document
 * either straight to the default printer or to a preview dialog, and dispose it afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Sydanix.Controls;

namespace Sydanix.Printer
{
    /// <summary>
    /// 表格打印：标题、可见列的列头与各行，按需分页，页脚
    /// </summary>
    public class SydanixPrinter
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Tahoma", 10f);
        public string Footer { get; set; } = "";

        /// <summary>
        /// 打印到默认打印机；isFirst 为 true 时不打印第一列
        /// </summary>
        public void PrintNoDisplayIsFirstColumn(DataGridView dgv, bool isFirst)
        {
            // The using block disposes the document once Print returns.
            using (PrintDocument document = CreateDocument(dgv, isFirst))
            {
                document.Print();
            }
        }

        /// <summary>
        /// 打印预览；isFirst 为 true 时不打印第一列
        /// </summary>
        public void PrintPreviewNoDisplayIsFirstColumn(DataGridView dgv, bool isFirst)
        {
            using (PrintDocument document = CreateDocument(dgv, isFirst))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.Width = 800;
                dialog.Height = 600;
                // ShowDialog blocks until the preview closes, so the using blocks dispose the
                // document only after the user is done with it.
                dialog.ShowDialog();
            }
        }

        internal PrintDocument CreateDocument(DataGridView dgv, bool isFirst)
        {
            // The column list is built once here; the handlers below reread each column's Width
            // and text on every page.
            List<DataGridViewColumn> columns = GridColumns.Shown(dgv, isFirst);
            // One 9-point font in the title's family serves the header, the rows and the footer.
            Font font = new Font(TitleFont.FontFamily, 9f);
            int rowIndex = 0;
            PrintDocument document = new PrintDocument();
            document.DocumentName = Title;
            // Resetting here lets the same document render more than once, for example in preview
            // and then printed from the dialog. Without it, a second run would start past the last
            // row and print only the title and header.
            document.BeginPrint += delegate { rowIndex = 0; };
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                // Drawn in points: the margins come in hundredths of an inch.
                Graphics g = e.Graphics;
                g.PageUnit = GraphicsUnit.Point;
                // MarginBounds is in hundredths of an inch and 1 inch is 72 points, so each unit
                // is 0.72 pt; a 100-unit margin becomes 72 pt.
                RectangleF bounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                float y = bounds.Top;
                SizeF titleSize = g.MeasureString(Title, TitleFont);
                g.DrawString(Title, TitleFont, Brushes.Black, bounds.Left + (bounds.Width - titleSize.Width) / 2, y);
                y += titleSize.Height + 10;

                // The row height is the measured height of one CJK glyph plus 6 pt, and DrawLine
                // insets the text by 3 pt from the top of the cell.
                float lineHeight = g.MeasureString("国", font).Height + 6;
                // No space is kept for the footer when Footer is empty.
                float footerHeight = string.IsNullOrEmpty(Footer) ? 0 : lineHeight;
                int total = 0;
                foreach (DataGridViewColumn column in columns) total += column.Width;
                float[] widths = new float[columns.Count];
                // Grid widths are scaled to fill the printable width. Columns of 120, 100 and 150
                // (total 370) on a 500 pt width become about 162.2, 135.1 and 202.7 pt. The total
                // == 0 guard avoids dividing by zero.
                for (int i = 0; i < columns.Count; i++) widths[i] = total == 0 ? 0 : bounds.Width * columns[i].Width / (float)total;

                DrawLine(g, font, bounds.Left, y, lineHeight, widths, columns.ConvertAll(c => c.HeaderText));
                y += lineHeight;
                // A row is drawn only if its full height fits above the footer band; otherwise it
                // waits for the next page.
                while (rowIndex < dgv.Rows.Count && y + lineHeight <= bounds.Bottom - footerHeight)
                {
                    DataGridViewRow row = dgv.Rows[rowIndex];
                    DrawLine(g, font, bounds.Left, y, lineHeight, widths, columns.ConvertAll(c => GridColumns.CellText(row, c)));
                    y += lineHeight;
                    rowIndex++;
                }
                if (footerHeight > 0)
                {
                    g.DrawString(Footer, font, Brushes.Black, bounds.Left, bounds.Bottom - footerHeight);
                }
                // The next page starts from the saved rowIndex.
                e.HasMorePages = rowIndex < dgv.Rows.Count;
            };
            return document;
        }

        /// <summary>
        /// This draws one bordered cell per width, left to right, with text inset 2 pt from the
        /// left and 3 pt from the top. texts must have at least widths.Length entries, and both
        /// callers build it from the same column list.
        /// </summary>
        private static void DrawLine(Graphics g, Font font, float left, float top, float height, float[] widths, List<string> texts)
        {
            float x = left;
            for (int i = 0; i < widths.Length; i++)
            {
                RectangleF cell = new RectangleF(x, top, widths[i], height);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(texts[i], font, Brushes.Black, cell.X + 2, cell.Y + 3);
                x += widths[i];
            }
        }
    }
}
