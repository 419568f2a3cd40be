/*
 * Draws a scrollable grid of typed cells under a fixed header row, and prints ranges of its rows.
 * A caller sizes the grid with SetCount, sets up the columns and fills the cells, then calls
 * EndInit, which totals column widths and row heights into the scroll ranges; painting is skipped
 * from BeginInit until then. PaintAll walks the visible rows, mapped to data rows through
 * visibleRows once UpdateVisibility has run, and hands each cell to PaintOne, which renders it by
 * column type. Mouse handling uses the same geometry, through GetCellAt and GetHeaderCellAt, to
 * pick the cursor, show a tooltip for text wider than its column and flip Select check boxes.
 * Print reuses the painters with the printing flag set, which swaps in print column widths,
 * zero-width pens and a smaller font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LanmeVik
{
    public partial class CYVORIATableViewer : ControlWithScrollBars
    {
        /// <summary>
        /// The type decides how PaintOne renders a cell and which boxed type the cell must hold:
        /// String and StringClick cells hold strings, and all others hold ints. Integer and Date
        /// cells show int.MinValue as empty text.
        /// </summary>
        public enum ColumnType
        {
            String,
            Integer,
            Date,
            /// <summary>
            /// Holds an int key, shown through the column's dictionary or as the plain number when
            /// no dictionary is set.
            /// </summary>
            Lookup,
            /// <summary>
            /// Holds 1 for checked and -1 for disabled; any other int is drawn unchecked, and a
            /// left click flips 0 and 1.
            /// </summary>
            Select,
            /// <summary>
            /// Non-zero shows a mark and gets the hand cursor; zero shows nothing.
            /// </summary>
            Click,
            StringClick
        }

        /// <summary>
        /// SetCount zero-initializes every entry, so a column is width 0, type String, without
        /// lookup and not sortable until set; only the alignment is given a value there.
        /// </summary>
        private struct Column
        {
            /// <summary>
            /// Screen width in pixels; a width of 0 makes PaintHeader and PaintOne skip the column.
            /// </summary>
            public int width;
            public string hdrText;
            public CYVORIATextAlign hdrAlign;
            public CYVORIATextAlign align;
            public ColumnType type;
            public Dictionary<int, string> lookup;
            /// <summary>
            /// Switches painting and tooltip measuring to the fixed-pitch font named in the code.
            /// </summary>
            public bool fixedPitchFont;
            public bool sortable;
        }

        private Color clrCells = SystemColors.Window;
        private Color clrHeader = SystemColors.ButtonFace;
        private int rowHeight = 16;
        private int hdrRowHeight = 16;

        private Column[] columns;
        /// <summary>
        /// Indexed [column, row] and sized by SetCount's column count and row capacity.
        /// </summary>
        private object[,] cells;
        /// <summary>
        /// Per data row; read only by UpdateVisibility.
        /// </summary>
        private bool[] visibleState;
        /// <summary>
        /// Maps a visible row index to a data row; null means the index is used as is.
        /// </summary>
        private int[] visibleRows;
        private int nCol;
        /// <summary>
        /// Row capacity from SetCount; nRow is the count in use and can be changed by
        /// UpdateRowCount without reallocating.
        /// </summary>
        private int capRow;
        private int nRow;
        /// <summary>
        /// Number of rows that PaintAll draws and GetCellAt tests.
        /// </summary>
        private int nVisRow;

        /// <summary>
        /// Whole table size in pixels, set by EndInit and the row-count updates; used for scroll
        /// ranges, the outer border lines and centering the blank text.
        /// </summary>
        private int width, height;
        private int marginTop, marginLeft, marginBottom, marginRight;
        private bool initializing;
        /// <summary>
        /// True only inside Print; makes the painters use print widths, zero-width pens, a smaller
        /// font and a text offset one pixel higher.
        /// </summary>
        private bool printing;
        private int[] printColWidth;
        private int printWidth;

        /// <summary>
        /// -1 means no header shows the sorting marker.
        /// </summary>
        private int sortingCol = -1;
        private bool sortingAsc = true;

        public CYVORIATableViewer()
        {
            // Double buffering with all painting in WM_PAINT avoids flicker from the full redraws;
            // the tooltip is created in components so it is disposed with them.
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            toolTip = new ToolTip(components);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            int x, y, col, row;
            // Collects whether the pointer is over something clickable; the cursor is set once, at
            // the end, from it.
            bool hand = false;

            // Header
            if (GetHeaderCellAt(e.X, e.Y, out x, out col))
            {
                hand = columns[col].sortable;
                HideToolTip();
            }
            else if (GetCellAt(e.X, e.Y, out x, out y, out col, out row))
            {
                // StringClick cells always get the hand, Select cells unless disabled (-1), Click
                // cells unless zero; these casts need an int in the cell.
                if (columns[col].type == ColumnType.StringClick)
                    hand = true;
                else if (columns[col].type == ColumnType.Select && (int)cells[col, row] != -1)
                    hand = true;
                else if (columns[col].type == ColumnType.Click && (int)cells[col, row] != 0)
                    hand = true;

                // Only String and Lookup cells get an overflow tooltip; the other types hide it.
                if (columns[col].type == ColumnType.String || columns[col].type == ColumnType.Lookup)
                {
                    // Measuring is redone only on entering a different cell or when the tooltip is
                    // inactive, so moving inside one cell does not re-show it at every pixel.
                    if (col != toolTipCol || row != toolTipRow || !toolTip.Active)
                    {
                        string text;
                        // A lookup column's cell value must be a key of its dictionary, since the
                        // Dictionary indexer throws KeyNotFoundException for a missing key.
                        if (columns[col].lookup != null)
                            text = columns[col].lookup[(int)cells[col, row]];
                        else if (columns[col].type == ColumnType.Lookup)
                            text = ((int)cells[col, row]).ToString();
                        else
                            text = (string)cells[col, row];

                        int cellWidth;
                        using (Graphics g = CreateGraphics())
                        {
                            // Measures at the control's full font size, not the shrunken size
                            // PaintOne may draw with.
                            if (!columns[col].fixedPitchFont)
                                cellWidth = g.MeasureString(text, Font).ToSize().Width;
                            else
                            {
                                using (Font fontEx = new Font("ＭＳ ゴシック", Font.Size, Font.Unit))
                                {
                                    cellWidth = g.MeasureString(text, fontEx).ToSize().Width;
                                }
                            }
                        }
                        // Shown 16 pixels right of and below the cell's top-left corner; when the
                        // text fits, a tooltip left from another cell is hidden.
                        if (cellWidth >= columns[col].width)
                            toolTip.Show(text, this, x + 16, y + 16);
                        else
                            toolTip.Hide(this);

                        // Stored even when hidden, so the cell is not measured again until the
                        // pointer leaves it or HideToolTip resets the pair.
                        toolTipCol = col;
                        toolTipRow = row;
                    }
                }
                else
                    HideToolTip();
            }
            else
                HideToolTip();

            if (hand)
                Cursor = Cursors.Hand;
            else
                Cursor = Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button != MouseButtons.Left)
                return;

            int x, y, col, row;

            if (GetCellAt(e.X, e.Y, out x, out y, out col, out row))
            {
                // StringClick cells have no click action here; they only get the hand cursor.
                if (columns[col].type == ColumnType.StringClick)
                    return;

                if (columns[col].type == ColumnType.Select)
                {
                    if ((int)cells[col, row] != -1)
                    {
                        // 1 - value turns 0 into 1 and 1 into 0; disabled cells (-1) are skipped.
                        // Only this cell is repainted, at once, with the client area as clip.
                        cells[col, row] = 1 - (int)cells[col, row];
                        using (Graphics graphics = CreateGraphics())
                            PaintOne(graphics, ClientRectangle, x, y, col, row);
                    }
                }
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // The tooltip was placed against the cell's old position, so it is hidden; the next
            // mouse move over a cell shows it again.
            HideToolTip();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            HideToolTip();
        }

        /// <summary>
        /// Walks visible rows and columns in painting order and returns in x and y the top-left
        /// corner the hit cell is drawn at.
        /// </summary>
        private bool GetCellAt(int xAt, int yAt, out int x, out int y, out int col, out int row)
        {
            col = 0;
            row = 0;
            x = 0;
            // Starts one pixel above the header's bottom line so the first row's top edge overlays
            // it, as in PaintAll. With marginTop 0, hdrRowHeight 16, fixedRowHeight 17, rowHeight
            // 16 and no scroll, row 0 spans y 16 to 31, since Rectangle.Contains excludes the
            // right and bottom edges.
            y = marginTop + fixedRowHeight - 1 - VerticalScroll.Value;
            // Rows scrolled up under the header are clipped there by PaintAll, so they are not hit
            // either.
            if (!ClientRectangle.Contains(xAt, yAt) || yAt < ClientRectangle.Y + fixedRowHeight)
                return false;

            for (int r = 0; r < nVisRow; r++)
            {
                x = marginLeft - HorizontalScroll.Value;
                for (int c = 0; c < nCol; c++)
                {
                    Rectangle rect = new Rectangle(x, y, columns[c].width, rowHeight);
                    if (rect.Contains(xAt, yAt))
                    {
                        col = c;
                        // r counts visible rows only. visibleRows maps it to the data row, and it
                        // is null, and the index used as is, until UpdateVisibility runs and again
                        // after EndInit or UpdateRowCount.
                        row = visibleRows == null ? r : visibleRows[r];
                        return true;
                    }
                    x += columns[c].width;
                }
                y += rowHeight;
            }
            return false;
        }

        /// <summary>
        /// Tests the band from y 0 to hdrRowHeight - 1, shifted only horizontally, so vertical
        /// scrolling never moves it; a column of width 0 has an empty rectangle and is never hit.
        /// </summary>
        private bool GetHeaderCellAt(int xAt, int yAt, out int x, out int col)
        {
            col = 0;
            x = marginLeft - HorizontalScroll.Value;
            for (int c = 0; c < nCol; c++)
            {
                Rectangle rect = new Rectangle(x, 0, columns[c].width, hdrRowHeight);
                if (rect.Contains(xAt, yAt))
                {
                    col = c;
                    return true;
                }
                x += columns[c].width;
            }
            return false;
        }

        /// <summary>
        /// Prints data rows staRow to endRow inclusive by data index, so rows hidden through
        /// SetVisible are printed too. printWidth and fixedRowHeight are set by EndInit, which must
        /// have run first.
        /// </summary>
        public void Print(PrintPageEventArgs pe, int staRow, int endRow)
        {
            Graphics g = pe.Graphics;

            printing = true;
            // An endRow past the last row is clamped to it; an endRow below staRow prints no rows.
            if (endRow > nRow - 1)
                endRow = nRow - 1;

            // Print header
            int y, x;
            y = marginTop;
            x = marginLeft;
            for (int c = 0; c < nCol; c++)
            {
                var rect = new Rectangle(x, y, printColWidth[c], rowHeight);
                PaintHeader(g, rect, x, y, c, 0);
                x += printColWidth[c];
            }
            y += hdrRowHeight;

            // Rows start where they do on screen without scroll offsets: one pixel above the
            // header's bottom line.
            y = marginTop + fixedRowHeight - 1;
            for (int r = staRow; r <= endRow; r++)
            {
                x = marginLeft;
                for (int c = 0; c < nCol; c++)
                {
                    var rect = new Rectangle(x, y, printColWidth[c], rowHeight);
                    PaintOne(g, rect, x, y, c, r);
                    x += printColWidth[c];
                }
                y += rowHeight;
            }

            // The frame height counts the printed rows plus one row for the header: rows 0 to 29
            // with rowHeight 16 give 31 * 16 = 496.
            int pageHeight = (endRow - staRow + 1 + 1) * rowHeight;
            g.DrawRectangle(Pens.Gray, marginLeft, marginTop, printWidth, pageHeight);
            printing = false;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Between BeginInit and EndInit widths and scroll ranges are not computed yet.
            if (initializing)
                return;

            PaintAll(pe.Graphics, pe.ClipRectangle);
        }

        // 全てを描く
        private void PaintAll(Graphics g, Rectangle clipRect)
        {
            // ヘッダ部を描く
            int x;
            int y = marginTop;
            // The header has a single row.
            for (int r = 0; r < 1; r++)
            {
                x = marginLeft - HorizontalScroll.Value;
                for (int c = 0; c < nCol; c++)
                {
                    PaintHeader(g, clipRect, x, y, c, r);
                    x += columns[c].width;
                }
                y += hdrRowHeight;
            }

            x = marginLeft - HorizontalScroll.Value;
            // Outer top and left lines span the table width and height from EndInit; each cell
            // draws only its own right and bottom lines.
            g.DrawLine(Pens.Gray, x, marginTop, x + width, marginTop);
            g.DrawLine(Pens.Gray, x, marginTop, x, marginTop + height);

            Rectangle cellRect;
            if (!printing)
                cellRect = ClientRectangle;
            else
                cellRect = displayRect;
            // The clip is set after the header is drawn, so rows scrolled upward are cut off below
            // it and never paint over it.
            cellRect.X += fixedColumnWidth;
            cellRect.Y += fixedRowHeight;
            clipRect.Intersect(cellRect);
            g.SetClip(cellRect);

            // 各セルを描く
            y = marginTop + fixedRowHeight - 1 - VerticalScroll.Value;
            // Every visible row is passed on; PaintOne itself returns early for cells outside the
            // clip rectangle.
            for (int vr = 0; vr < nVisRow; vr++)
            {
                x = marginLeft - HorizontalScroll.Value;

                int r = visibleRows == null ? vr : visibleRows[vr];

                for (int c = 0; c < nCol; c++)
                {
                    PaintOne(g, clipRect, x, y, c, r);
                    x += columns[c].width;
                }
                y += rowHeight;
            }

            // With no visible rows, the two texts from SetBlankText are centered on the table
            // width at fixed heights 128 and 144.
            if (nVisRow == 0)
            {
                int textWid;
                textWid = g.MeasureString(blankText1, Font).ToSize().Width;
                g.DrawString(blankText1, Font, Brushes.Black, (width - textWid) / 2, 128);

                textWid = g.MeasureString(blankText2, Font).ToSize().Width;
                g.DrawString(blankText2, Font, Brushes.Black, (width - textWid) / 2, 144);
            }
        }

        private void PaintHeader(Graphics g, Rectangle clipRect, int x, int y, int c, int r)
        {
            int width = printing ? printColWidth[c] : columns[c].width;
            int height = hdrRowHeight;

            // Skips zero-width columns and columns outside the clip; the test rectangle is one
            // pixel larger to include the right and bottom lines.
            if (width == 0 || !clipRect.IntersectsWith(new Rectangle(x, y, width + 1, height + 1)))
                return;

            using (Brush fillBrush = new SolidBrush(clrHeader))
            {
                // The fill leaves the top and left pixel free for the line above and the left
                // neighbour's right line.
                g.FillRectangle(fillBrush, x + 1, y + 1, width - 1, height - 1);
            }

            // A zero-width pen, used when printing, draws the thinnest line the device allows.
            using (Pen rightPen = new Pen(Brushes.Gray, printing ? 0 : 1))
            {
                g.DrawLine(rightPen, x + width, y, x + width, y + height);
            }
            using (Pen bottomPen = new Pen(Brushes.Gray, printing ? 0 : 1))
            {
                g.DrawLine(bottomPen, x + 1, y + height, x + width - 1, y + height);
            }

            // Text is inset 2 pixels from the frame; printing moves it up one more.
            Rectangle rect = new Rectangle(x + 2, y + 2, width - 2, height - 2);
            if (printing)
                rect.Y -= 1;

            string text = columns[c].hdrText;

            StringFormat format = new StringFormat();
            switch (columns[c].hdrAlign)
            {
                case CYVORIATextAlign.Left: format.Alignment = StringAlignment.Near; break;
                case CYVORIATextAlign.Center: format.Alignment = StringAlignment.Center; break;
                case CYVORIATextAlign.Right: format.Alignment = StringAlignment.Far; break;
            }

            // Printed headers use a font one unit smaller than the control's.
            float size = Font.Size;
            if (printing)
                size -= 1;
            using (Font fontEx = new Font(Font.FontFamily, size, Font.Unit))
            using (Brush fontBrush = new SolidBrush(ForeColor))
            {
                DrawMultilineString(g, text, fontEx, fontBrush, rect, format);

                // The marker sits in the bottom-right corner of the text rectangle of the sorting
                // column.
                if (c == sortingCol)
                    PaintSortingMarker(g, rect.Right, rect.Bottom);
            }
        }

        private void PaintSortingMarker(Graphics g, int x, int y)
        {
            // The triangle is 8 pixels wide and 4 rows tall, placed 9 left of and 6 above the
            // given corner; ascending has its narrow row on top, descending at the bottom.
            x -= 9;
            y -= 6;

            if (sortingAsc)
            {
                g.DrawLine(Pens.Red, x + 3, y, x + 4, y);
                g.DrawLine(Pens.Red, x + 2, y + 1, x + 5, y + 1);
                g.DrawLine(Pens.Red, x + 1, y + 2, x + 6, y + 2);
                g.DrawLine(Pens.Red, x + 0, y + 3, x + 7, y + 3);
            }
            else
            {
                g.DrawLine(Pens.Red, x + 0, y, x + 7, y);
                g.DrawLine(Pens.Red, x + 1, y + 1, x + 6, y + 1);
                g.DrawLine(Pens.Red, x + 2, y + 2, x + 5, y + 2);
                g.DrawLine(Pens.Red, x + 3, y + 3, x + 4, y + 3);
            }
        }

        /// <summary>
        /// Renders one cell by column type; the boxed value must match the type, since a string or
        /// null cell in an int column makes the casts throw.
        /// </summary>
        private void PaintOne(Graphics g, Rectangle clipRect, int x, int y, int c, int r)
        {
            int width = printing ? printColWidth[c] : columns[c].width;
            int height = rowHeight;

            if (width == 0 || !clipRect.IntersectsWith(new Rectangle(x, y, width + 1, height + 1)))
                return;

            using (Brush fillbrush = new SolidBrush(clrCells))
            {
                g.FillRectangle(fillbrush, x + 1, y + 1, width - 1, height - 1);
            }

            using (Pen rightPen = new Pen(Brushes.Gray, printing ? 0 : 1))
            {
                g.DrawLine(rightPen, x + width, y, x + width, y + height);
            }
            using (Pen bottomPen = new Pen(Brushes.Gray, printing ? 0 : 1))
            {
                g.DrawLine(bottomPen, x + 1, y + height, x + width - 1, y + height);
            }

            // Text box: one pixel in from the left and three down, losing 4 pixels of height.
            Rectangle rect = new Rectangle(x + 1, y + 3, width, height - 4);
            if (printing)
                rect.Y -= 1;
            object value = cells[c, r];

            // 文字列
            if (columns[c].type == ColumnType.String || columns[c].type == ColumnType.StringClick
                || columns[c].type == ColumnType.Integer || columns[c].type == ColumnType.Date
                || columns[c].type == ColumnType.Lookup)
            {
                // Integer text uses "N0", so 1234567 becomes "1,234,567" under a culture grouping
                // with commas.
                string text;
                if (columns[c].type == ColumnType.String || columns[c].type == ColumnType.StringClick)
                    text = (string)value;
                else if (columns[c].type == ColumnType.Integer)
                    text = (int)value == int.MinValue ? "" : ((int)value).ToString("N0");
                else if (columns[c].type == ColumnType.Date)
                    text = (int)value == int.MinValue ? "" : ToWareki((int)value);
                else if (columns[c].lookup != null)
                    text = columns[c].lookup[(int)value];
                else
                    text = ((int)value).ToString();

                StringFormat format = new StringFormat();
                switch (columns[c].align)
                {
                    case CYVORIATextAlign.Left: format.Alignment = StringAlignment.Near; break;
                    case CYVORIATextAlign.Center: format.Alignment = StringAlignment.Center; break;
                    case CYVORIATextAlign.Right: format.Alignment = StringAlignment.Far; break;
                }
                format.LineAlignment = StringAlignment.Center;
                // Right-aligned text is pulled one pixel left, off the cell's right line.
                if (columns[c].align == CYVORIATextAlign.Right)
                    rect.Width -= 1;

                float size = Font.Size;
                if (printing)
                    size -= 1;
                Font fontEx;
                if (!columns[c].fixedPitchFont)
                    fontEx = new Font(Font.FontFamily, size, Font.Unit);
                else
                    fontEx = new Font("ＭＳ ゴシック", size, Font.Unit);

                using (Brush fontBrush = new SolidBrush(ForeColor))
                {
                    // Above 11 the size drops by 1 per step, below by 0.1, until the text fits: 9
                    // goes 8.9, 8.8 and so on. A step that would go below 4 stops the loop and the
                    // text is drawn at the last size even if still too wide. Each replaced font is
                    // disposed, the last one after drawing.
                    while (g.MeasureString(text, fontEx).Width > rect.Width)
                    {
                        float size2 = fontEx.Size - (fontEx.Size > 11f ? 1f : 0.1f);
                        if (size2 < 4)
                            break;
                        fontEx.Dispose();
                        if (!columns[c].fixedPitchFont)
                            fontEx = new Font(Font.FontFamily, size2, Font.Unit);
                        else
                            fontEx = new Font("ＭＳ ゴシック", size2, Font.Unit);
                    }
                    g.DrawString(text, fontEx, fontBrush, rect, format);
                }
                fontEx.Dispose();
                return;
            }

            // ON/OFF
            if (columns[c].type == ColumnType.Select)
            {
                // 1 draws checked, -1 inactive on a light gray cell, anything else unchecked.
                ButtonState state = ButtonState.Flat;
                if ((int)value == 1)
                    state |= ButtonState.Checked;
                else if ((int)value == -1)
                {
                    state |= ButtonState.Inactive;
                    // Disabled boxes (-1) get a gray cell background, as wide as the cell in either
                    // mode.
                    g.FillRectangle(Brushes.LightGray, x + 1, y + 1, width - 1, rowHeight - 1);
                }
                // A 15 by 15 box centered in the cell: width 40 puts it at x + (25 / 2) + 1 = x +
                // 13.
                ControlPaint.DrawCheckBox(g, x + (width - 15) / 2 + 1, y + 1, 15, 15, state);
            }

            // リンク
            if (columns[c].type == ColumnType.Click)
            {
                // The mark uses the control font without shrinking, centered horizontally.
                if ((int)value != 0)
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    using (Brush brush = new SolidBrush(ForeColor))
                        g.DrawString("◎", Font, brush, rect, format);
                }
            }
        }

        private void DrawMultilineString(Graphics g, string text, Font font, Brush brush, Rectangle rect, StringFormat format)
        {
            // A null text draws nothing; otherwise each line split on '\n' is drawn with the same
            // width and alignment, one below the other.
            if (text == null)
                return;
            string[] lines = text.Split('\n');
            // Centers the block of lines vertically inside rect. Each line takes Font.Height + 2.
            // For a rect at y + 2 with height 14, Font.Height 12 and one line: y + 2 + (14 - 14) / 2
            // + 1 = y + 3.
            rect.Y += (rect.Height - (Font.Height + 2) * lines.Length) / 2 + 1;
            for (int i = 0; i < lines.Length; i++)
            {
                g.DrawString(lines[i], font, brush, rect, format);
                rect.Y += font.Height + 2;
            }
        }

        // 値を 和暦文字列に 変更する
        // 例 20080509 → H20.05.09
        public string ToWareki(int value)
        {
            // Values under 10000 are taken as a count followed by the month suffix: 18 gives
            // "18ヵ月".
            if (value < 10000)
                return string.Format("{0}ヵ月", value);

            // The value is read as yyyymmdd: 20190501 gives yy 2019, mm 5, dd 1.
            int yy = value / 10000;
            int mm = value % 10000 / 100;
            int dd = value % 100;
            int adjyy;
            string label;
            // Up to 1988 the label is S with year - 1925; up to April 2019 H with year - 1988;
            // later R with year - 2018. So 20190430 gives H31.04.30 and 20190501 gives R01.05.01.
            if (yy <= 1988) { adjyy = yy - 1925; label = "S"; }
            else if (yy <= 2018 || yy == 2019 && mm <= 4) { adjyy = yy - 1988; label = "H"; }
            else { adjyy = yy - 2018; label = "R"; }

            // 99 as month or day marks an unknown date, giving only label and year with the fixed
            // suffix: 20089999 gives "H20日不明".
            if (mm != 99 && dd != 99)
                return string.Format("{0}{1:D02}.{2:D02}.{3:D02}", label, adjyy, mm, dd);
            else
                return string.Format("{0}{1:D02}日不明", label, adjyy);
        }

        public void BeginInit()
        {
            // Painting stays off until EndInit.
            initializing = true;
        }

        public void EndInit()
        {
            // Must follow SetCount and the column setup. Resets every row to visible and drops
            // visibleRows, so visibleState is ignored until UpdateVisibility runs.
            initializing = false;

            width = 0;
            height = 0;
            for (int c = 0; c < nCol; c++)
                width += columns[c].width;
            printWidth = 0;
            for (int c = 0; c < nCol; c++)
                printWidth += printColWidth[c];

            nVisRow = nRow;
            visibleRows = null;
            // Header, rows and one pixel for the top border: hdrRowHeight 16 and 10 rows of 16
            // give 177, and the vertical maximum 178.
            height = hdrRowHeight + rowHeight * (nVisRow) + 1;

            // Includes the header's bottom line, so the clip and the first row's origin both sit
            // below it.
            fixedRowHeight = hdrRowHeight + 1;
            fixedColumnWidth = 0;

            // Each scroll bar is switched off while its range changes and back on after; both
            // values go to 0, returning the view to the top-left.
            VScroll = false;
            VerticalScroll.Visible = false;
            VerticalScroll.Minimum = 0;
            VerticalScroll.Maximum = height + 1;
            VerticalScroll.SmallChange = rowHeight;
            VerticalScroll.LargeChange = ClientSize.Height;
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            VScroll = true;

            HScroll = false;
            HorizontalScroll.Visible = false;
            HorizontalScroll.Minimum = 0;
            HorizontalScroll.Maximum = width + 1;
            HorizontalScroll.SmallChange = 1;
            HorizontalScroll.LargeChange = ClientSize.Width;
            HorizontalScroll.Value = 0;
            HorizontalScroll.Visible = true;
            HScroll = true;

            Invalidate();
        }

        /// <summary>
        /// Compacts visibleState into visibleRows and is needed after SetVisible calls: states
        /// {true, false, true} give visibleRows {0, 2} and nVisRow 2. Height and vertical range are
        /// recomputed and the view returns to the top.
        /// </summary>
        public void UpdateVisibility()
        {
            // The array is allocated again whenever it has fewer than nRow entries.
            if (visibleRows == null || visibleRows.Length < nRow)
                visibleRows = new int[nRow];

            nVisRow = 0;
            for (int r = 0; r < nRow; r++)
            {
                if (visibleState[r])
                    visibleRows[nVisRow++] = r;
            }

            height = hdrRowHeight + rowHeight * (nVisRow) + 1;

            VerticalScroll.Visible = false;
            VerticalScroll.Maximum = height + 1;
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            Invalidate();
        }

        public void UpdateRowCount(int rowCount)
        {
            // cells and visibleState keep the size from SetCount, so rowCount must not exceed that
            // capacity. Any filter from UpdateVisibility is dropped.
            nRow = rowCount;
            nVisRow = nRow;
            visibleRows = null;
            height = hdrRowHeight + rowHeight * (nVisRow) + 1;

            VScroll = false;
            VerticalScroll.Visible = false;
            VerticalScroll.Maximum = height + 1;
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            VScroll = true;
            Invalidate();
        }

        /// <summary>
        /// Discards all previous cells and column settings and starts with nRow equal to the
        /// capacity and every row visible.
        /// </summary>
        public void SetCount(int colCount, int rowCapacity)
        {
            nCol = colCount;
            capRow = rowCapacity;
            nRow = capRow;

            columns = new Column[nCol];
            // Cells start null; each cell of an int column needs SetValue before painting or
            // hit-testing reads it.
            cells = new object[nCol, nRow];
            printColWidth = new int[nCol];
            for (int c = 0; c < nCol; c++)
                columns[c].align = CYVORIATextAlign.Left;
            visibleState = new bool[nRow];
            for (int r = 0; r < nRow; r++)
                visibleState[r] = true;
        }

        public int GetRowCount()
        {
            return nRow;
        }

        /// <summary>
        /// These setters only store values; scroll ranges pick them up at EndInit, while painting
        /// and hit tests read them directly.
        /// </summary>
        public void SetHeaderRowHeight(int height)
        {
            hdrRowHeight = height;
        }
        public void SetHeaderColor(Color clr)
        {
            clrHeader = clr;
        }

        public void SetCellsColor(Color clr)
        {
            clrCells = clr;
        }

        public void SetMargin(int top, int left, int bottom, int right)
        {
            marginTop = top;
            marginLeft = left;
            marginRight = right;
            marginBottom = bottom;
        }

        /// <summary>
        /// Also sets the print width, so SetPrintColumnWidth must come after this call to take
        /// effect.
        /// </summary>
        public void SetColumn(int col, int width, string headerText, CYVORIATextAlign headerAlign)
        {
            columns[col].width = width;
            columns[col].hdrText = headerText;
            columns[col].hdrAlign = headerAlign;
            printColWidth[col] = width;
        }

        public void SetPrintColumnWidth(int col, int width)
        {
            printColWidth[col] = width;
        }

        public void SetColumnAlign(int col, CYVORIATextAlign align)
        {
            columns[col].align = align;
        }

        public void SetColumnType(int col, ColumnType type)
        {
            columns[col].type = type;
        }

        /// <summary>
        /// Forces the Lookup type and stores the dictionary reference itself.
        /// </summary>
        public void SetColumnLookup(int col, Dictionary<int, string> lookup)
        {
            columns[col].type = ColumnType.Lookup;
            columns[col].lookup = lookup;
        }

        public void SetFixedPitchFont(int col, bool fixedPitch)
        {
            columns[col].fixedPitchFont = fixedPitch;
        }

        public void SetRowsHeight(int height)
        {
            rowHeight = height;
        }

        /// <summary>
        /// Stores only; nothing is repainted until the control is invalidated.
        /// </summary>
        public void SetText(int col, int row, string text)
        {
            cells[col, row] = text;
        }

        public string GetText(int col, int row)
        {
            return (string)cells[col, row];
        }

        public void SetValue(int col, int row, int value)
        {
            cells[col, row] = value;
        }

        public int GetValue(int col, int row)
        {
            return (int)cells[col, row];
        }

        /// <summary>
        /// Gives the same text PaintOne draws; Select and Click columns fall through to the plain
        /// number, such as "1".
        /// </summary>
        public string GetAsText(int col, int row)
        {
            object value = cells[col, row];
            string text;
            if (columns[col].type == ColumnType.String || columns[col].type == ColumnType.StringClick)
                text = (string)value;
            else if (columns[col].type == ColumnType.Integer)
                text = (int)value == int.MinValue ? "" : ((int)value).ToString("N0");
            else if (columns[col].type == ColumnType.Date)
                text = (int)value == int.MinValue ? "" : ToWareki((int)value);
            else if (columns[col].lookup != null)
                text = columns[col].lookup[(int)value];
            else
                text = ((int)value).ToString();
            return text;
        }

        /// <summary>
        /// Takes effect only when UpdateVisibility runs.
        /// </summary>
        public void SetVisible(int row, bool visible)
        {
            visibleState[row] = visible;
        }

        public bool GetVisible(int row)
        {
            return visibleState[row];
        }

        public void SetSortable(int col, bool sortable)
        {
            columns[col].sortable = sortable;
        }

        public bool GetSortable(int col)
        {
            return columns[col].sortable;
        }

        /// <summary>
        /// Only stores what the header marker shows; rows are not reordered, and col -1 shows no
        /// marker.
        /// </summary>
        public void SetSortingColumn(int col, bool asc)
        {
            sortingCol = col;
            sortingAsc = asc;
        }

        /// <summary>
        /// Public forms of the hit tests that drop the cell position.
        /// </summary>
        public bool GetCellAt(int xAt, int yAt, out int col, out int row)
        {
            int x, y;
            return GetCellAt(xAt, yAt, out x, out y, out col, out row);
        }

        public bool GetHeaderCellAt(int xAt, int yAt, out int col)
        {
            int x;
            return GetHeaderCellAt(xAt, yAt, out x, out col);
        }

        /// <summary>
        /// Resetting the tracked cell to -1 makes the next move over any cell measure again.
        /// </summary>
        public void HideToolTip()
        {
            toolTip.Hide(this);
            toolTipCol = -1;
            toolTipRow = -1;
        }

        /// <summary>
        /// Shown by PaintAll when no row is visible.
        /// </summary>
        public void SetBlankText(string text1, string text2)
        {
            blankText1 = text1;
            blankText2 = text2;
        }

    }

    partial class CYVORIATableViewer
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in components by the constructor, so it is disposed with them.
        /// </summary>
        private ToolTip toolTip;
        /// <summary>
        /// -1 means no cell is tracked for the tooltip.
        /// </summary>
        private int toolTipCol = -1;
        private int toolTipRow = -1;

        private string blankText1;
        private string blankText2;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the tooltip added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
