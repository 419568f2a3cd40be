/*
 * Checks that pressing prefecture cells adds their bodies and contracts to the two lists, and that
 * a second press removes them. With none selected, both lists are empty and the result list holds
 * a prompt. 全国 picks every prefecture at once.
 */
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class PrefectureTests
    {
        [Fact]
        public void ClickingPrefecturesListsTheirBodiesAndContractsAndClickingAgainDeselects()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                CYVORIATableViewer corps = app.Get<CYVORIATableViewer>("cyvoriaCorpSelector");

                // ClickPref(13) presses x = 0 * 42 + 20 = 20, y = 2 * 18 + 9 = 45.
                app.ClickPref(13);  // 東京
                Assert.Equal(new[] { "東京都", "八王子市", "多摩川流域", "東京都（多摩川流域）" }, MainFormDriver.Shown(corps, 1));
                Assert.Equal(8, app.Results.GetRowCount());
                Assert.All(app.Column(2), p => Assert.Equal("東京都", p));
                Assert.Equal("8", app.Get<System.Windows.Forms.TextBox>("txtTotalRows").Text);
                Assert.Equal("6,278,000", app.Get<System.Windows.Forms.TextBox>("txtTotalPrice").Text);

                app.ClickPref(1);   // 北海道 as well
                // 北海道 adds 9 contracts to 東京's 8, and its bodies are listed ahead of 東京's.
                Assert.Equal(17, app.Results.GetRowCount());
                Assert.Equal(new[] { "札幌市", "旭川市", "函館市", "東京都", "八王子市", "多摩川流域", "東京都（多摩川流域）" }, MainFormDriver.Shown(corps, 1));

                app.ClickPref(13);
                app.ClickPref(1);
                // Pressing both cells again deselects them, so both lists empty and blankText1
                // holds the prompt the empty result list uses.
                Assert.Equal(0, app.Results.GetRowCount());
                Assert.Empty(MainFormDriver.Shown(corps, 1));
                Assert.Equal("都道府県を選択して下さい", MainFormDriver.Private(app.Results, "blankText1"));

                // 全国 is code 48 at x 5 * 42 + 20 = 230, y 7 * 18 + 9 = 135; a second press
                // deselects all again.
                app.ClickPref(48);  // 全国
                Assert.Equal(60, app.Results.GetRowCount());
                Assert.Equal(26, MainFormDriver.Shown(corps, 1).Length);
                app.ClickPref(48);
                Assert.Equal(0, app.Results.GetRowCount());
            }
        }
    }
}
