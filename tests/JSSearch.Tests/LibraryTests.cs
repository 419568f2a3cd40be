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

                Assert.Equal("AND (1=0) ", selector.CreateSqlWhere("入札日"));
                ClickYear(selector, 15);
                ClickYear(selector, 16);
                Assert.Equal("AND (((入札日 >= 19900401) AND (入札日 <= 19910331)) OR ((入札日 >= 19910401) AND (入札日 <= 19920331)) ) ", selector.CreateSqlWhere("入札日"));
                Assert.Equal("H02、H03", selector.GetSelectedString());
                ClickYear(selector, 16);
                Assert.Equal("H02", selector.GetSelectedString());

                ClickYear(selector, 39);  // 全年度
                Assert.True(selector.IsSelected(1) && selector.IsAllSelected());
                Assert.Equal("", selector.CreateSqlWhere("入札日"));
                Assert.Equal("", selector.GetSelectedString());
                ClickYear(selector, 0);
                Assert.False(selector.IsAllSelected());
                Assert.DoesNotContain("S50", selector.GetSelectedString());
                Assert.Contains("S51、", selector.GetSelectedString());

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
                MainFormDriver.Invoke(chart, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 790, 420)));

                // legend rows sit 1.5 font heights apart; a label starts 52 pixels into its row
                Rectangle legend = (Rectangle)MainFormDriver.Private(chart, "legendArea");
                Assert.True(legend.X > 60 + 440);
                int rowHeight = (int)(chart.Font.Height * 1.5);
                Point label2 = new Point(legend.X + 8 + 52 + 2, legend.Y + 8 + 2 * rowHeight + 2);
                Assert.Equal(Color.LightCyan.ToArgb(), bitmap.GetPixel(label2.X, label2.Y).ToArgb());

                int nth;
                Assert.True(chart.GetClickableLegendAt(label2.X, label2.Y, out nth));
                Assert.Equal(2, nth);
                Assert.True(chart.GetClickableLegendAt(label2.X, label2.Y - rowHeight, out nth));
                Assert.Equal(1, nth);
                Assert.False(chart.GetClickableLegendAt(label2.X, label2.Y - 2 * rowHeight, out nth));  // the column series
                Assert.False(chart.GetClickableLegendAt(200, 200, out nth));
                Assert.Equal(-1, nth);

                // a printed legend has no highlight
                g.Clear(Color.White);
                chart.Print(new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, new PageSettings()));
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(label2.X, label2.Y).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(legend.X, legend.Y + 5).ToArgb());
            }
        }

        [Fact]
        public void MapPrintsTheFlaggedPrefecturesInTheirColours()
        {
            CYVORIAMapOfJapan map = new CYVORIAMapOfJapan();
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
                Assert.Equal(Color.Cyan.ToArgb(), bitmap.GetPixel(tokyo.X + 2, tokyo.Y + 2).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(tokyo.X, tokyo.Y + 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(hokkaido.X + 2, hokkaido.Y + 2).ToArgb());
            }
        }
    }
}
