/*
 * Builds a demo window with a year selector, a label that echoes the selector's SQL condition and
 * selected text, a column-and-line chart, and a label that reports clicks on the chart's legend.
 * The constructor places and wires the controls, then PrepareChart fills the chart with generated
 * quarterly figures. Both labels are refreshed only from the controls' MouseDown events, so they
 * show whatever state the control holds when that event is raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVik.Example
{
    /// <summary>
    /// The library's short example: the year selector, and a chart with a column series and two
    /// line series (the second on the Y2 axis) whose legend labels can be clicked. The values are
    /// made up.
    /// </summary>
    public class ExampleForm : Form
    {
        private CYVORIAYearSelector yearSelector = new CYVORIAYearSelector();
        private CYVORIAColumnLineChart chart = new CYVORIAColumnLineChart();
        private Label labSelection = new Label();
        private Label labLegend = new Label();

        public ExampleForm()
        {
            Text = "LanmeVik";
            ClientSize = new Size(1100, 520);
            BackColor = Color.White;

            yearSelector.Location = new Point(12, 12);
            yearSelector.Size = new Size(273, 221);
            yearSelector.MouseDown += new MouseEventHandler(yearSelector_MouseDown);

            labSelection.Location = new Point(12, 245);
            labSelection.Size = new Size(273, 260);

            chart.Location = new Point(300, 12);
            chart.Size = new Size(790, 420);
            chart.MouseDown += new MouseEventHandler(chart_MouseDown);

            labLegend.Location = new Point(300, 445);
            labLegend.Size = new Size(790, 20);

            Controls.Add(yearSelector);
            Controls.Add(labSelection);
            Controls.Add(chart);
            Controls.Add(labLegend);

            // The chart is filled after it has been added to the form and given its size.
            PrepareChart();
        }

        private void PrepareChart()
        {
            string[] quarters = new string[] { "1Q", "2Q", "3Q", "4Q" };
            decimal?[] amounts = new decimal?[12];
            decimal?[] averages = new decimal?[12];
            decimal?[] counts = new decimal?[12];
            for (int i = 0; i < 12; i++)
            {
                // The modulo arithmetic gives repeatable, varied values. For example, i = 3 gives
                // a count of 3 + 1 = 4, an amount of 400 + 1110 = 1510, and an average of
                // Math.Round(377.5) = 378 (decimal rounding goes to the even neighbour). Counts
                // range from 3 to 12 and amounts from 400 to 1880.
                counts[i] = 3 + (i * 7) % 10;
                amounts[i] = 400 + (i * 370) % 1500;
                averages[i] = Math.Round(amounts[i].Value / counts[i].Value);
            }
            // A gap in a line series leaves the line open there.
            averages[5] = null;

            // Chart geometry must be set before the titles, axes and series are added.
            chart.InitChart(60, 380, 440, 340);
            chart.SetTitle("四半期別の受注", "金額：千円 件数：件");
            chart.SetXAxisInfo(12, "四半期", 36);
            for (int i = 0; i < 12; i++)
                chart.SetXAxisName(i, quarters[i % 4]);
            // The largest generated amount is 1880, so 2000 leaves headroom on the left axis.
            chart.SetYAxisInfo("金額", 4, 2000, false);
            // Counts peak at 12, which fits under the 20 given for the second axis.
            chart.SetY2AxisInfo("件数", 20);
            chart.SetColumnBarInfo(16, Color.LightSkyBlue);
            // Three series are declared before SetSeriesData fills them by index 0 to 2.
            chart.SetSeriesCount(3, true, true);
            chart.SetSeriesData(0, "受注金額", amounts);
            // The trailing flag selects the axis: the averages are plotted against the left axis,
            // and the counts in the next call against Y2.
            chart.SetSeriesData(1, "平均金額", averages, false);
            chart.SetSeriesData(2, "件数（右軸）", counts, true);
        }

        private void yearSelector_MouseDown(object sender, MouseEventArgs e)
        {
            // Rebuilt on every mouse press over the selector, using 入札日 as the column name in the
            // generated condition.
            labSelection.Text = "CreateSqlWhere: " + yearSelector.CreateSqlWhere("入札日") +
                "\n\nGetSelectedString: " + yearSelector.GetSelectedString();
        }

        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            int nth;
            // Only the line series' legend labels report a hit. A press anywhere else, including
            // on the column series' label, leaves the label text unchanged.
            if (chart.GetClickableLegendAt(e.X, e.Y, out nth))
                labLegend.Text = string.Format("凡例 {0} がクリックされました", nth);
        }

        /// <summary>
        /// Lets the example run as a stand-alone program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }
}
