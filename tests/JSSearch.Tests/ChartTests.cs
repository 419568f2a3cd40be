/*
 * Drives MainForm through MainFormDriver. The test selects two prefectures, opens the aggregate
 * view, and checks the per-fiscal-year series in both charts, the map colours, the refusal to
 * print and the return to the main view. The chart data is read from each chart's private
 * seriesData array, indexed as [series, column].
 */
using System.Drawing;
using System.Windows.Forms;
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class ChartTests
    {
        [Fact]
        public void TrendChartsTotalPerFiscalYearAndTheMapColoursTheListedPrefectures()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // In the selector's code order, codes 13 and 27 are 東京 and 大阪. Further down they
                // come out cyan and orange on the map, while 北海道, which was not clicked, stays
                // white.
                app.ClickPref(13);
                app.ClickPref(27);
                app.Press("labAggregate");
                // Pressing the aggregate label switches away from the main view.
                Assert.False(app.Get<bool>("showingMain"));

                // column 0 is fiscal S50 (1975), column 43 fiscal H30 (2018)
                double?[,] amounts = (double?[,])MainFormDriver.Private(app.Get<CYVORIAColumnLineChart>("cyvoriaColumnLineChart1"), "seriesData");
                // The second chart holds the counts, so a row can add to a count without adding to
                // an amount.
                double?[,] counts = (double?[,])MainFormDriver.Private(app.Get<CYVORIAColumnLineChart>("cyvoriaColumnLineChart2"), "seriesData");
                // The columns run from fiscal 1975 to fiscal 2018, which is 2018 − 1975 + 1 = 44
                // columns.
                Assert.Equal(44, amounts.GetLength(1));
                Assert.Equal(680000, amounts[0, 1983 - 1975]);   // bid 1984-01-18 counts in fiscal 1983
                Assert.Equal(0, amounts[0, 1984 - 1975]);
                Assert.Equal(1, counts[0, 2008 - 1975]);         // a row without an amount is still counted
                Assert.Equal(0, amounts[0, 2008 - 1975]);
                Assert.Equal(980000, amounts[0, 2018 - 1975]);    // bid 2019-02-26, the last column
                Assert.Equal(1890000, amounts[0, 2017 - 1975]);

                CYVORIAMapOfJapan map = app.Get<CYVORIAMapOfJapan>("cyvoriaMapOfJapan");
                Assert.Equal(Color.Cyan, ((Label)MainFormDriver.Private(map, "lab東京")).BackColor);
                Assert.Equal(Color.Orange, ((Label)MainFormDriver.Private(map, "lab大阪")).BackColor);
                Assert.Equal(Color.White, ((Label)MainFormDriver.Private(map, "lab北海道")).BackColor);

                // MessageOf captures the message box text raised by the press instead of showing
                // it.
                Assert.Equal("サンプル版では印刷することはできません", MainFormDriver.MessageOf(() => app.Press("labAggregatePrint")));
                app.Press("labAggregateBack");
                Assert.True(app.Get<bool>("showingMain"));
            }
        }
    }
}
