/*
 * Checks the print preview and the print labels. The conditions and summary tables go on page one
 * and push the list down. The preview zooms, pages through and closes back to the list, and
 * closing the main window while previewing only leaves the preview. In the sample version, both
 * print labels refuse with a message box.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PreviewShowsTheConditionTablesOnPageOneAndPagesThrough()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(13);
                app.ClickPref(14);
                app.ClickPref(23);
                app.Get<CheckBox>("chk処理場").Checked = true;
                // Three prefectures with 処理場 and an amount from 100000 give 15 contracts.
                app.Get<ComboBox>("cbx受注金額Sta").Text = "100000";
                app.Press("btnSearch");
                Assert.Equal(15, app.Results.GetRowCount());
                app.Get<CheckBox>("chkPrintConditions1").Checked = true;

                // where each page starts its list: the origin the tables leave on page 1
                PrintDocument doc = app.Get<PrintDocument>("printDocument1");
                System.Collections.Generic.List<float> listOrigins = new System.Collections.Generic.List<float>();
                // This handler records each rendered page's transform Y offset, so there is one
                // entry per page.
                doc.PrintPage += (s, e) => listOrigins.Add(e.Graphics.Transform.OffsetY);

                app.Press("btnPrintPreview");
                PrintPreviewControl preview = app.Get<PrintPreviewControl>("printPreviewControl1");
                // The preview builds its pages after the press, so this waits up to 50 × 50 ms for
                // page_infos.
                for (int i = 0; i < 50 && MainFormDriver.Private(preview, "page_infos") == null; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.True(app.Get<bool>("previewMode"));
                Assert.Equal("全1ページ", app.Get<Label>("labPrintPreviewNumPages").Text);
                PreviewPageInfo page = Assert.Single((PreviewPageInfo[])MainFormDriver.Private(preview, "page_infos"));
                Assert.True(page.Image.Width > page.Image.Height);  // landscape
                // 64 + condition table (16 rows + 16 margin) + summary table (3 rows + 16 margin)
                Assert.Equal(new[] { 64f + 16 * 16 + 16 + 3 * 16 + 16 }, listOrigins);

                // Column 2 of the texts grid holds the values: row 1 the place type, row 7 the
                // amount, row 13 the prefectures.
                string[,] conditions = (string[,])MainFormDriver.Private(app.Get<CYVORIATable>("cyvoriaConditionTable"), "texts");
                Assert.Equal("処理場", conditions[2, 1]);
                // The typed amount is shown in 千円 with an open upper end.
                Assert.Equal("100000千円～", conditions[2, 7]);
                Assert.Equal("東京、神奈川、愛知", conditions[2, 13]);
                string[,] summary = (string[,])MainFormDriver.Private(app.Get<CYVORIATable>("cyvoriaSummaryTable"), "texts");
                Assert.Equal("15件", summary[1, 1]);

                // labZoom sets the preview to 100%.
                app.Press("labZoom");
                Assert.Equal(1.0, preview.Zoom);
                app.Press("labClose");
                // Closing the preview leaves preview mode and shows the right panel again.
                Assert.False(app.Get<bool>("previewMode"));
                Assert.True(app.Get<Panel>("panMainRight").Visible);

                // 23 rows make two pages: 20 under the tables, then the rest
                app.Get<CheckBox>("chk処理場").Checked = false;
                app.Get<ComboBox>("cbx受注金額Sta").Text = "";
                app.Press("btnSearch");
                app.Press("btnPrintPreview");
                // Dropping the two filters gives 23 contracts, which need two pages.
                Assert.Equal("全2ページ", app.Get<Label>("labPrintPreviewNumPages").Text);
                app.Press("labNext");
                // StartPage counts from 0, so labNext moves to the second page.
                Assert.Equal(1, preview.StartPage);
                app.Press("labPrev");
                Assert.Equal(0, preview.StartPage);

                // closing the window while previewing returns to the list
                app.Form.Close();
                Assert.False(app.Form.IsDisposed);
                Assert.False(app.Get<bool>("previewMode"));
            }
        }

        [Fact]
        public void PrintingIsRefusedInSampleMode()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(48);
                // MessageOf presses each print label and returns the message box text it closes.
                Assert.Equal("サンプル版では印刷することはできません", MainFormDriver.MessageOf(() => app.Press("labPrintCurrent")));
                Assert.Equal("サンプル版では印刷することはできません", MainFormDriver.MessageOf(() => app.Press("labPrintRange")));
            }
        }
    }
}
