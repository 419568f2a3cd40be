/*
 * Exercises the LanmeVik controls on their own, outside MainForm: year selector clicks with the
 * SQL and text they produce, legend hit-testing and printing on the chart, row mapping, scrolling
 * and printing in the table viewer, and map printing. Tests that use mouse input show the control
 * in a Form first. Paint and print tests draw into a Bitmap and read pixels back. MainFormDriver
 * supplies the presses, private field reads and reflective calls.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class LibraryTests
    {
        /// <summary>Clicks cell nth of the year selector's 4 x 10 grid of 68 x 22.</summary>
        private static void ClickYear(CYVORIAYearSelector selector, int nth)
        {
            // The point is 30 pixels right and 10 down from the cell's corner. For example, nth =
            // 15 lies in column 3, row 3, giving (3 × 68 + 30, 3 × 22 + 10) = (234, 76).
            MainFormDriver.Press(selector, nth % 4 * 68 + 30, nth / 4 * 22 + 10);
        }

        [Fact]
        public void YearSelectorClicksDriveTheSqlAndTheSelectedString()
        {
            using (Form form = new Form())
            {
                CYVORIAYearSelector selector = new CYVORIAYearSelector { Size = new Size(273, 221) };
                form.Controls.Add(selector);
                form.Show();

                // With nothing selected, the condition matches no rows.
                Assert.Equal("AND (1=0) ", selector.CreateSqlWhere("入札日"));
                // Cell 0 is S50 (fiscal 1975), so cells 15 and 16 are fiscal 1990 and 1991, shown
                // as H02 and H03. Each fiscal year runs from April 1 to March 31, as the expected
                // SQL shows.
                ClickYear(selector, 15);
                ClickYear(selector, 16);
                Assert.Equal("AND (((入札日 >= 19900401) AND (入札日 <= 19910331)) OR ((入札日 >= 19910401) AND (入札日 <= 19920331)) ) ", selector.CreateSqlWhere("入札日"));
                Assert.Equal("H02、H03", selector.GetSelectedString());
                // A second click on the same cell deselects it.
                ClickYear(selector, 16);
                Assert.Equal("H02", selector.GetSelectedString());

                // The last cell, 39, selects every year. The condition and the selected string are
                // then both empty.
                ClickYear(selector, 39);  // 全年度
                Assert.True(selector.IsSelected(1) && selector.IsAllSelected());
                Assert.Equal("", selector.CreateSqlWhere("入札日"));
                Assert.Equal("", selector.GetSelectedString());
                // Clicking a single year while all are selected deselects only that year and
                // clears the all-years state, so the other years are listed by name.
                ClickYear(selector, 0);
                Assert.False(selector.IsAllSelected());
                Assert.DoesNotContain("S50", selector.GetSelectedString());
                Assert.Contains("S51、", selector.GetSelectedString());

                // Clear returns the selector to the state it started in.
                selector.Clear();
                Assert.True(selector.IsAllDeselected());
                Assert.Equal("AND (1=0) ", selector.CreateSqlWhere("入札日"));
            }
        }

        [Fact]
        public void LegendLabelsOfLineSeriesAreClickableWhereTheyAreDrawn()
        {
            CYVORIAColumnLineChart chart = new CYVORIAColumnLineChart { Size = new Size(790, 420) };
            chart.InitChart(60, 380, 440, 340);
            chart.SetTitle("t", "s");
            chart.SetXAxisInfo(3, "x", 36);
            for (int i = 0; i < 3; i++)
                chart.SetXAxisName(i, i.ToString());
            chart.SetYAxisInfo("y", 4, 100, false);
            chart.SetY2AxisInfo("y2", 10);
            chart.SetSeriesCount(3, true, true);
            chart.SetSeriesData(0, "column", new decimal?[] { 10, 20, 30 });
            chart.SetSeriesData(1, "line", new decimal?[] { 40, null, 60 }, false);
            chart.SetSeriesData(2, "second", new decimal?[] { 1, 5, 9 }, true);

            using (Bitmap bitmap = new Bitmap(790, 420))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // OnPaint is called directly onto the bitmap, so the chart needs no window.
                MainFormDriver.Invoke(chart, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 790, 420)));

                // legend rows sit 1.5 font heights apart; a label starts 52 pixels into its row
                Rectangle legend = (Rectangle)MainFormDriver.Private(chart, "legendArea");
                Assert.True(legend.X > 60 + 440);
                int rowHeight = (int)(chart.Font.Height * 1.5);
                // Aims two pixels inside the label on the third legend row, the row of series 2.
                // Subtracting one or two row heights reaches series 1 and series 0.
                Point label2 = new Point(legend.X + 8 + 52 + 2, legend.Y + 8 + 2 * rowHeight + 2);
                // On screen, a clickable label is drawn on a light cyan background.
                Assert.Equal(Color.LightCyan.ToArgb(), bitmap.GetPixel(label2.X, label2.Y).ToArgb());

                int nth;
                Assert.True(chart.GetClickableLegendAt(label2.X, label2.Y, out nth));
                Assert.Equal(2, nth);
                Assert.True(chart.GetClickableLegendAt(label2.X, label2.Y - rowHeight, out nth));
                Assert.Equal(1, nth);
                // The column series has a legend row but no clickable label there.
                Assert.False(chart.GetClickableLegendAt(label2.X, label2.Y - 2 * rowHeight, out nth));  // the column series
                Assert.False(chart.GetClickableLegendAt(200, 200, out nth));
                // A miss still sets nth, to −1.
                Assert.Equal(-1, nth);

                // a printed legend has no highlight
                g.Clear(Color.White);
                // The same point is white on paper because printing draws no highlight. The black
                // pixel at the legend area's edge shows that the legend itself still printed.
                chart.Print(new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, new PageSettings()));
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(label2.X, label2.Y).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(legend.X, legend.Y + 5).ToArgb());
            }
        }

        /// <summary>Sets the viewer up with a number column (Lookup with no dictionary) and a check box column.</summary>
        private static void SetUp(CYVORIATableViewer viewer, int rows)
        {
            // The columns are 60 and 40 pixels wide, so the table is 100 pixels across. The later
            // frame checks rely on that width.
            viewer.SetCount(2, rows);
            viewer.SetColumn(0, 60, "HH", CYVORIATextAlign.Left);
            viewer.SetColumn(1, 40, "", CYVORIATextAlign.Center);
            viewer.SetColumnType(0, CYVORIATableViewer.ColumnType.Lookup);
            viewer.SetColumnType(1, CYVORIATableViewer.ColumnType.Select);
            for (int r = 0; r < rows; r++)
            {
                // Column 0 holds the row number, which the Lookup column shows as plain text.
                // Column 1 starts every check box at 0.
                viewer.SetValue(0, r, r);
                viewer.SetValue(1, r, 0);
            }
            viewer.EndInit();
        }

        [Fact]
        public void TableViewerMapsRowsAfterCountChangesAndHitsNoRowUnderItsHeader()
        {
            using (Form form = new Form())
            {
                CYVORIATableViewer viewer = new CYVORIATableViewer { Size = new Size(200, 60) };
                form.Controls.Add(viewer);
                form.Show();
                SetUp(viewer, 2);
                // After hiding row 0 and applying the change, only row 1 shows.
                viewer.SetVisible(0, false);
                viewer.UpdateVisibility();
                Assert.Equal(new[] { "1" }, MainFormDriver.Shown(viewer, 0));

                // a filtered table set up again larger, then filtered
                SetUp(viewer, 10);
                viewer.UpdateVisibility();
                viewer.SetVisible(0, false);
                viewer.UpdateVisibility();
                viewer.UpdateRowCount(3);
                Assert.Equal(new[] { "0", "1", "2" }, MainFormDriver.Shown(viewer, 0));

                // hovering a number in the first row's column, then clicking the header over
                // the first row's check box once the rows are scrolled up by one
                MainFormDriver.Invoke(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 24, 0));
                int col, row;
                Assert.True(viewer.GetCellAt(20, 24, out col, out row));
                Assert.Equal(0, row);
                // A value of 16 scrolls the rows up by exactly one row height.
                viewer.VerticalScroll.Value = 16;
                // Column 1 covers x = 60 to 100. At y = 8 the press lands on the header, which
                // covers row 0's check box after scrolling, and it must not toggle that box.
                MainFormDriver.Press(viewer, 80, 8);
                Assert.Equal(0, viewer.GetValue(1, 0));
                // After the scroll, y = 24 maps to content y = 40. Subtracting the 16-pixel header
                // gives 24, which falls in row 1, so row 1's check box becomes 1.
                MainFormDriver.Press(viewer, 80, 24);
                Assert.Equal(1, viewer.GetValue(1, 1));
            }
        }

        [Fact]
        public void TableViewerPrintsHeaderAndFrameInsideItsMargins()
        {
            CYVORIATableViewer viewer = new CYVORIATableViewer();
            SetUp(viewer, 2);
            // A top margin of 30 and a left margin of 20 move everything in the checks below by
            // (20, 30).
            viewer.SetMargin(30, 20, 0, 0);
            using (Bitmap bitmap = new Bitmap(200, 120))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                viewer.Print(new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, new PageSettings()), 0, 1);
                // the frame spans the 100 pixels of columns and the header and two rows of 16
                Assert.Equal(Color.Gray.ToArgb(), bitmap.GetPixel(20 + 100, 30 + 8).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), bitmap.GetPixel(20 + 50, 30 + 48).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(20 + 120, 30 + 8).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(20 + 50, 30 + 78).ToArgb());
                // the header text stands in the header row, not in the margin above it
                bool inMargin = false, inHeader = false;
                // Scans the left part of the area above y = 46 for dark pixels. Dark pixels above
                // y = 30 would be text in the margin, and dark pixels below it are text in the
                // header row.
                for (int x = 20; x < 80; x++)
                    for (int y = 0; y < 46; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
                        {
                            inMargin |= y < 30;
                            inHeader |= y > 30;
                        }
                Assert.False(inMargin);
                Assert.True(inHeader);
            }
        }

        [Fact]
        public void MapPrintsTheFlaggedPrefecturesInTheirColours()
        {
            CYVORIAMapOfJapan map = new CYVORIAMapOfJapan();
            // The array is indexed by prefecture code, so element 13 flags 東京. 北海道, code 1, stays
            // unflagged.
            bool[] found = new bool[49];
            found[13] = true;
            map.SetData(found);

            using (Bitmap bitmap = new Bitmap(map.Width, map.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                map.Print(new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, new PageSettings()));
                Rectangle tokyo = ((Label)MainFormDriver.Private(map, "lab東京")).Bounds;
                Rectangle hokkaido = ((Label)MainFormDriver.Private(map, "lab北海道")).Bounds;
                // Inside Tokyo's label the fill is cyan. On its left edge the pixel is black, so a
                // border is printed around the label. An unflagged prefecture prints white.
                Assert.Equal(Color.Cyan.ToArgb(), bitmap.GetPixel(tokyo.X + 2, tokyo.Y + 2).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(tokyo.X, tokyo.Y + 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(hokkaido.X + 2, hokkaido.Y + 2).ToArgb());
            }
        }
    }
}
