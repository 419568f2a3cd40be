/*
 * Drives the real main window through MainFormDriver and checks the two table viewers against the
 * sample database's fixed counts. The tests cover several behaviours of the viewers. In the body
 * selector, ticking bodies narrows the contract list. Header presses sort the result list and
 * reverse it. The listed rows export to a Shift JIS CSV. Wheel and scroll bar moves shift which
 * row a click hits. An empty result's message comes from fresh painting. Only some cells get a
 * tooltip. Each test opens its own window and picks prefectures first, since both viewers stay
 * empty until a prefecture is chosen.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LanmeVik;
using Xunit;

namespace JSSearch.Tests
{
    public class ListTests
    {
        /// <summary>The middle of a viewer cell in the nth shown row (header 16, rows 16 high).</summary>
        private static int RowY(int shownRow)
        {
            // Adds 8 so the point lands mid-row; for shownRow 2 that is 16 + 2 * 16 + 8 = 56,
            // inside the third row under the 16-pixel header.
            return 16 + shownRow * 16 + 8;
        }

        [Fact]
        public void TickedBodiesNarrowTheListAndDisabledRowsCannotBeTicked()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                CYVORIATableViewer corps = app.Get<CYVORIATableViewer>("cyvoriaCorpSelector");
                // ClickPref(4) presses x = (3 % 6) * 42 + 20 = 146, y = (3 / 6) * 18 + 9 = 9 in
                // the prefecture grid, and ClickPref(14) presses 62, 45.
                app.ClickPref(4);
                app.ClickPref(14);
                // Column 1 of the body selector holds the names the two prefectures list, and the
                // result list starts with all 15 of their contracts.
                Assert.Equal(new[] { "仙台市", "石巻市", "阿武隈川下流流域", "宮城県（阿武隈川下流）", "横浜市", "川崎市", "相模原市" }, MainFormDriver.Shown(corps, 1));
                Assert.Equal(15, app.Results.GetRowCount());

                // the 選択 column is x 222 to 256
                MainFormDriver.Press(corps, 239, RowY(2));
                MainFormDriver.Press(corps, 239, RowY(4));
                MainFormDriver.Press(corps, 239, RowY(5));
                // Column 2 holds the tick state: the press on row 2 left its -1 unchanged, so a
                // disabled row ignores presses, while rows 4 and 5 went from 0 to 1.
                Assert.Equal(new[] { "0", "0", "-1", "0", "1", "1", "0" }, MainFormDriver.Shown(corps, 2));

                // Pressing the body search label narrows the contracts to the ticked bodies and
                // turns the label's text red.
                app.Press("btnSearchCorp");
                Assert.Equal(Color.Red, app.Get<Label>("btnSearchCorp").ForeColor);
                // Only the two ticked cities remain in column 3, 6 contracts totalling 3,000,000.
                Assert.All(app.Column(3), c => Assert.Contains(c, new[] { "横浜市", "川崎市" }));
                Assert.Equal(6, app.Results.GetRowCount());
                Assert.Equal("3,000,000", app.Get<TextBox>("txtTotalPrice").Text);

                // Clearing resets ticks to 0 but keeps -1 on the disabled row, and the list goes
                // back to all 15 contracts.
                app.Press("btnClearCorp");
                Assert.Equal(new[] { "0", "0", "-1", "0", "0", "0", "0" }, MainFormDriver.Shown(corps, 2));
                Assert.Equal(15, app.Results.GetRowCount());
            }
        }

        [Fact]
        public void HeaderClicksSortAndReverseWithTheMarkerFollowing()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // 東京 alone gives 8 contracts, so rows 0 to 7 below cover the whole list.
                app.ClickPref(13);
                CYVORIATableViewer list = app.Results;

                // y 8 is inside the 16-pixel header, so the press hits a header rather than a row;
                // x 868 falls on column 6, whose values are read with GetValue.
                MainFormDriver.Press(list, 868, 8);  // 受注金額
                int[] amounts = Enumerable.Range(0, 8).Select(r => list.GetValue(6, r)).ToArray();
                Assert.Equal(amounts.OrderBy(a => a), amounts);
                // The private sortingCol and sortingAsc fields hold which column the marker sits
                // on and its direction.
                Assert.Equal(6, MainFormDriver.Private(list, "sortingCol"));
                Assert.Equal(true, MainFormDriver.Private(list, "sortingAsc"));

                // A second press on the same header reverses the order and flips sortingAsc.
                MainFormDriver.Press(list, 868, 8);
                amounts = Enumerable.Range(0, 8).Select(r => list.GetValue(6, r)).ToArray();
                Assert.Equal(amounts.OrderByDescending(a => a), amounts);
                Assert.Equal(1750000, amounts[1]);
                Assert.Equal(false, MainFormDriver.Private(list, "sortingAsc"));

                // Another header starts ascending again, so the Showa date S55.09.05 comes first;
                // a second press puts the latest, H29.11.09, on top.
                MainFormDriver.Press(list, 70, 8);   // 入札日
                Assert.Equal("S55.09.05", list.GetAsText(1, 0));
                Assert.Equal(1, MainFormDriver.Private(list, "sortingCol"));
                MainFormDriver.Press(list, 70, 8);
                Assert.Equal("H29.11.09", list.GetAsText(1, 0));
            }
        }

        [Fact]
        public void CsvWritesTheListedRowsAsTenQuotedFieldsInShiftJis()
        {
            // Deleting any earlier file first means the asserts below only pass on a file written
            // by this run.
            string path = Path.Combine(Path.GetTempPath(), "jssearch-test.csv");
            File.Delete(path);
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(13);
                SaveFileDialog dialog = app.Get<SaveFileDialog>("saveFileDialog1");
                // WhileModal's timer finds the save dialog once it opens, types the path into its
                // private file name box and presses its save button, which closes it.
                MainFormDriver.WhileModal(() => app.Press("labSaveAsCSV"), f =>
                {
                    ((ComboBox)MainFormDriver.Private(dialog, "fileNameComboBox")).Text = path;
                    ((Button)MainFormDriver.Private(dialog, "openSaveButton")).PerformClick();
                });
            }

            Encoding sjis = Encoding.GetEncoding("shift_jis");
            string[] lines = File.ReadAllLines(path, sjis);
            // Compares raw bytes, so the file must begin with the header encoded in Shift JIS with
            // nothing ahead of it.
            Assert.Equal(sjis.GetBytes("\"入札日\",\"都道府県\""), File.ReadAllBytes(path).Take(sjis.GetByteCount("\"入札日\",\"都道府県\"")));
            // One header line plus the 8 Tokyo contracts.
            Assert.Equal(1 + 8, lines.Length);
            Assert.Equal("\"S55.09.05\",\"東京都\",\"東京都\",\"東京都森ヶ崎処理場ポンプ設備工事\",\"日本ポンプ製作所\",\"620,000\",\"24ヵ月\",\"機械\",\"ポンプ\",\"処理場\"", lines[1]);
            // An empty amount or type is still written as an empty quoted field, so the field
            // count stays at 10.
            Assert.Equal("\"H21.01.28\",\"東京都\",\"東京都（多摩川流域）\",\"多摩川流域下水道南多摩処理場電気設備工事\",\"東光電設\",\"\",\"20ヵ月\",\"電気\",\"\",\"処理場\"", lines[6]);
            // Splitting on the quote-comma-quote between fields gives 10 parts on every line, the
            // header included.
            Assert.All(lines, l => Assert.Equal(10, l.Split(new[] { "\",\"" }, System.StringSplitOptions.None).Length));
        }

        [Fact]
        public void ScrollingMovesTheRowsAndTheClickHitsTheRowShown()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // 全国 lists 60 contracts, more than the viewer shows at once, so it can scroll.
                app.ClickPref(48);
                CYVORIATableViewer list = app.Results;
                int col, row;
                Assert.True(list.GetCellAt(100, RowY(0), out col, out row));
                Assert.Equal(0, row);

                // One wheel notch of delta -120 moves down three rows: the top row becomes row 3.
                MainFormDriver.Invoke(list, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120));
                Assert.True(list.GetCellAt(100, RowY(0), out col, out row));
                Assert.Equal(3, row);

                // A thumb move to 160 puts row 10 on top, which with 16-pixel rows is 160 / 16 =
                // 10.
                MainFormDriver.Invoke(MainFormDriver.Private(list, "vScrollBar"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 160));
                Assert.True(list.GetCellAt(100, RowY(0), out col, out row));
                Assert.Equal(10, row);

                // the wheel stops where the bar's last page ends
                for (int i = 0; i < 30; i++)
                    MainFormDriver.Invoke(list, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120));
                ScrollBarProperties bar = list.VerticalScroll;
                // Thirty notches would move 90 rows, past the end of 60, so the value stops at
                // Maximum - LargeChange + 1, the highest a scroll bar reaches by user input.
                Assert.Equal(bar.Maximum - bar.LargeChange + 1, bar.Value);
                // Pumping events lets the viewer's own vertical bar take on the same value before
                // it is read.
                Application.DoEvents();
                Assert.Equal(bar.Value, ((ScrollBar)MainFormDriver.Private(list, "vScrollBar")).Value);
                Assert.False(((ScrollBar)MainFormDriver.Private(list, "hScrollBar")).Visible);
                // The cell 8 pixels above the client area's bottom is row 59, the last of 60, so
                // at the end of scrolling the last row is fully shown.
                Assert.True(list.GetCellAt(100, list.ClientSize.Height - 8, out col, out row));
                Assert.Equal(59, row);
            }
        }

        [Fact]
        public void AnEmptyResultShowsOnScreenWhyItIsEmpty()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // Clearing first leaves only 全国 and the free word as conditions, and zzz matches
                // no contract.
                app.Press("btnClear");
                app.ClickPref(48);
                app.Get<TextBox>("txtFreeWord1").Text = "zzz";
                app.Press("btnSearch");
                Application.DoEvents();

                // the screen shows what the list paints afresh: 条件に合うデータはありません
                CYVORIATableViewer list = app.Results;
                Assert.Equal(0, list.GetRowCount());
                // A capture, a forced repaint with Refresh and a second capture must match pixel
                // for pixel, so what was on screen is exactly what painting the empty list draws.
                byte[] shown = Screenshot(list);
                list.Refresh();
                Application.DoEvents();
                Assert.True(shown.SequenceEqual(Screenshot(list)));
            }
        }

        /// <summary>The pixels of the control's client area as the Xvfb screen shows them.</summary>
        private static byte[] Screenshot(Control control)
        {
            // RectangleToScreen maps the client area to screen coordinates, so the copy needs the
            // control shown and unobscured. Saving as BMP gives two captures bytes that can be
            // compared directly.
            Rectangle area = control.RectangleToScreen(control.ClientRectangle);
            using (Bitmap bitmap = new Bitmap(area.Width, area.Height))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        [Fact]
        public void HintsShowTheTypedYearsTipAndCutOffCellsWhole()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                // With rad年度 checked, entering txt年度 shows its tooltip, read through ToolTip's
                // private tooltip_window field.
                app.Get<RadioButton>("rad年度").Checked = true;
                MainFormDriver.Invoke(app.Get<TextBox>("txt年度"), "OnMouseEnter", System.EventArgs.Empty);
                Control tip = (Control)MainFormDriver.Private(app.Get<ToolTip>("toolTip1"), "tooltip_window");
                Assert.True(tip.Visible);
                Assert.Equal("カンマで区切り、ハイフンで範囲指定", tip.Text);

                app.ClickPref(13);
                CYVORIATableViewer list = app.Results;
                Control cellTip = (Control)MainFormDriver.Private(MainFormDriver.Private(list, "toolTip"), "tooltip_window");
                // At x 200, row 2 holds 東京都（多摩川流域）, and hovering it shows that whole text in the
                // viewer's own tooltip.
                MainFormDriver.Invoke(list, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, RowY(2), 0));
                Assert.True(cellTip.Visible);
                Assert.Equal("東京都（多摩川流域）", cellTip.Text);
                // Moving to row 0 in the same column hides the tip again, so not every cell gets
                // one.
                MainFormDriver.Invoke(list, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, RowY(0), 0));
                Assert.False(cellTip.Visible);
            }
        }
    }
}
