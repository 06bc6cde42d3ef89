// Stand-in for the DGVPrinter library, which NuGet does not serve: prints a DataGridView (title,
// subtitle, visible columns and rows, footer, page numbers) through a print preview.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public string Title { get; set; } = "";
        public string SubTitle { get; set; } = "";
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PageNumbers { get; set; }
        public bool PageNumberInHeader { get; set; }
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        public string Footer { get; set; } = "";
        public float FooterSpacing { get; set; }

        private DataGridView grid;
        private List<DataGridViewColumn> columns;
        private List<DataGridViewRow> rows;
        private int nextRow;
        private int page;

        public void PrintPreviewDataGridView(DataGridView grid)
        {
            this.grid = grid;
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.BeginPrint += (s, e) =>
                {
                    columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                    rows = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
                    nextRow = 0;
                    page = 0;
                };
                document.PrintPage += PrintPage;
                preview.ShowDialog();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            page++;
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            using (Font titleFont = new Font(grid.Font.FontFamily, 16, FontStyle.Bold))
            using (Font font = new Font(grid.Font.FontFamily, 9))
            using (Font bold = new Font(grid.Font.FontFamily, 9, FontStyle.Bold))
            {
                if (PageNumbers && PageNumberInHeader)
                    g.DrawString("Page " + page, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, font.Height), new StringFormat { Alignment = StringAlignment.Far });
                y = DrawLine(g, Title, titleFont, m, y, new StringFormat { Alignment = StringAlignment.Center });
                y = DrawLine(g, SubTitle, font, m, y, new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center }) + font.Height / 2f;

                float[] widths = ColumnWidths(m.Width);
                float rowHeight = font.Height + 6;
                float bottom = m.Bottom - (PageNumbers && !PageNumberInHeader ? font.Height : 0);
                DrawRow(g, columns.Select(c => c.HeaderText).ToList(), bold, m.Left, y, widths, rowHeight, HeaderCellAlignment, Brushes.LightGray);
                y += rowHeight;
                while (nextRow < rows.Count && y + rowHeight <= bottom)
                {
                    DataGridViewRow row = rows[nextRow++];
                    DrawRow(g, columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToList(), font, m.Left, y, widths, rowHeight, StringAlignment.Near, null);
                    y += rowHeight;
                }

                bool footerFits = y + FooterSpacing + font.Height <= bottom;
                if (nextRow == rows.Count && footerFits)
                    DrawLine(g, Footer, bold, m, y + FooterSpacing, new StringFormat());
                if (PageNumbers && !PageNumberInHeader)
                    g.DrawString("Page " + page, font, Brushes.Black, new RectangleF(m.Left, bottom, m.Width, font.Height), new StringFormat { Alignment = StringAlignment.Center });
                e.HasMorePages = nextRow < rows.Count || !footerFits;
            }
        }

        private float[] ColumnWidths(float pageWidth)
        {
            float total = columns.Sum(c => (float)c.Width);
            if (!PorportionalColumns || total <= 0)
                return columns.Select(c => (float)c.Width).ToArray();
            return columns.Select(c => c.Width * pageWidth / total).ToArray();
        }

        private static float DrawLine(Graphics g, string text, Font font, Rectangle m, float y, StringFormat format)
        {
            if (string.IsNullOrEmpty(text))
                return y;
            SizeF size = g.MeasureString(text, font, m.Width, format);
            g.DrawString(text, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, size.Height), format);
            return y + size.Height;
        }

        private static void DrawRow(Graphics g, List<string> cells, Font font, float x, float y, float[] widths, float height, StringAlignment alignment, Brush background)
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = alignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            for (int i = 0; i < cells.Count; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i], height);
                if (background != null)
                    g.FillRectangle(background, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(cells[i], font, Brushes.Black, RectangleF.Inflate(cell, -3, 0), format);
                x += widths[i];
            }
        }
    }
}
