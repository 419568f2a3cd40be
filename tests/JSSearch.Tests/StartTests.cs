/*
 * Checks the form's startup state through MainFormDriver: sample mode is on, column 1 of the corp
 * selector shows 26 entries starting with 札幌市, and the results view has no rows and shows its
 * blank text.
 */
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensOnTheSampleDatabaseWithTheCorpListFilledAndNoResults()
        {
            // The using block disposes the driver even when an assertion throws.
            using (MainFormDriver app = new MainFormDriver())
            {
                CYVORIATableViewer corps = app.Get<CYVORIATableViewer>("cyvoriaCorpSelector");
                Assert.True(app.Get<bool>("isSampleMode"));
                string[] shown = MainFormDriver.Shown(corps, 1);
                Assert.Equal(26, shown.Length);
                Assert.Equal("札幌市", shown[0]);
                Assert.Equal(0, app.Results.GetRowCount());
                Assert.Equal("都道府県を選択して下さい", MainFormDriver.Private(app.Results, "blankText1"));
            }
        }
    }
}
