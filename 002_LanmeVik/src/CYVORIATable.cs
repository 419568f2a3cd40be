using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LanmeVik
{
    /// <summary>
    /// A fixed table of text cells with merged cells, drawn with grid lines on screen and on a
    /// printed page. Arguments are (column, row), as in CYVORIATableViewer.
    /// </summary>
    public class CYVORIATable : Control
    {
        private Color clrHeader = SystemColors.ButtonFace;
        private int rowHeight = 16;
        private int headerRow = -1;
        private PDBTextAlign headerAlign = PDBTextAlign.Left;

        private int nCol;
        private int nRow;
        private int[] colWidth;
        private string[,] texts;
        private int[,] colSpan;
        private int[,] rowSpan;

        private int marginTop, marginLeft, marginBottom, marginRight;
        private bool initializing;
        private bool printing;

        public CYVORIATable()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Painting is skipped between BeginInit and EndInit, while the table is rebuilt.
            if (initializing || texts == null)
                return;

            PaintAll(pe.Graphics);
        }

        /// <summary>
        /// Draws the table at the Graphics' current origin, then moves the origin down by the
        /// height it used (top margin, rows and bottom margin) and adds that height to
        /// printedHeight, so the next table or list prints below it.
        /// </summary>
        public void Print(PrintPageEventArgs e, ref int printedHeight)
        {
            printing = true;
            PaintAll(e.Graphics);
            printing = false;

            int height = marginTop + rowHeight * nRow + marginBottom;
            e.Graphics.TranslateTransform(0, height);
            printedHeight += height;
        }

        // 全てを描く
        private void PaintAll(Graphics g)
        {
            // Cells covered by another cell's span are not drawn on their own.
            bool[,] covered = new bool[nCol, nRow];
            for (int c = 0; c < nCol; c++)
            {
                for (int r = 0; r < nRow; r++)
                {
                    if (covered[c, r])
                        continue;
                    for (int cc = c; cc < c + colSpan[c, r] && cc < nCol; cc++)
                        for (int rr = r; rr < r + rowSpan[c, r] && rr < nRow; rr++)
                            covered[cc, rr] = (cc != c || rr != r);
                }
            }

            int x = marginLeft;
            for (int c = 0; c < nCol; c++)
            {
                for (int r = 0; r < nRow; r++)
                {
                    if (!covered[c, r])
                        PaintOne(g, x, marginTop + r * rowHeight, c, r);
                }
                x += colWidth[c];
            }
        }

        private void PaintOne(Graphics g, int x, int y, int c, int r)
        {
            int width = 0;
            for (int cc = c; cc < c + colSpan[c, r] && cc < nCol; cc++)
                width += colWidth[cc];
            int height = rowHeight * Math.Min(rowSpan[c, r], nRow - r);

            using (Brush fillBrush = new SolidBrush(r == headerRow ? clrHeader : Color.White))
            {
                g.FillRectangle(fillBrush, x, y, width, height);
            }
            // A pen width of 0 draws the thinnest line the printer can show, as in the viewer.
            using (Pen pen = new Pen(Brushes.Gray, printing ? 0 : 1))
            {
                g.DrawRectangle(pen, x, y, width, height);
            }

            if (string.IsNullOrEmpty(texts[c, r]))
                return;

            StringFormat format = new StringFormat();
            switch (r == headerRow ? headerAlign : PDBTextAlign.Left)
            {
                case PDBTextAlign.Left: format.Alignment = StringAlignment.Near; break;
                case PDBTextAlign.Center: format.Alignment = StringAlignment.Center; break;
                case PDBTextAlign.Right: format.Alignment = StringAlignment.Far; break;
            }
            format.LineAlignment = StringAlignment.Center;

            // The text wraps inside its (merged) cell, two pixels in from the grid lines.
            RectangleF rect = new RectangleF(x + 2, y + 1, width - 4, height - 1);
            using (Brush fontBrush = new SolidBrush(ForeColor))
            {
                g.DrawString(texts[c, r], Font, fontBrush, rect, format);
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        /// <summary>
        /// Allocates all storage and discards any earlier widths, texts, spans and header row.
        /// </summary>
        public void SetCount(int colCount, int rowCount)
        {
            nCol = colCount;
            nRow = rowCount;

            colWidth = new int[nCol];
            texts = new string[nCol, nRow];
            colSpan = new int[nCol, nRow];
            rowSpan = new int[nCol, nRow];
            for (int c = 0; c < nCol; c++)
            {
                for (int r = 0; r < nRow; r++)
                {
                    colSpan[c, r] = 1;
                    rowSpan[c, r] = 1;
                }
            }
            headerRow = -1;
        }

        public void SetRowsHeight(int height)
        {
            rowHeight = height;
        }

        public void SetColumnWidth(int col, int width)
        {
            colWidth[col] = width;
        }

        public void SetMargin(int top, int left, int bottom, int right)
        {
            marginTop = top;
            marginLeft = left;
            marginRight = right;
            marginBottom = bottom;
        }

        /// <summary>
        /// The cells of this row are filled with the header colour and their text aligned as given.
        /// </summary>
        public void SetHeaderRow(int row, PDBTextAlign align)
        {
            headerRow = row;
            headerAlign = align;
        }

        public void SetHeaderColor(Color clr)
        {
            clrHeader = clr;
        }

        public void SetColumnSpan(int col, int row, int span)
        {
            colSpan[col, row] = span;
        }

        public void SetRowSpan(int col, int row, int span)
        {
            rowSpan[col, row] = span;
        }

        public void SetText(int col, int row, string text)
        {
            texts[col, row] = text;
        }
    }
}
