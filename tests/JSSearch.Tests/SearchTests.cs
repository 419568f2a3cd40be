/*
 * Searches the 60 contracts of all prefectures with each kind of condition and checks the counts
 * and values the sample database gives. The conditions cover place and work boxes, work type and
 * contractor name with its match mode, amount and era years, typed fiscal years and free words.
 * Input errors show a message box, and the clear button resets every condition and the prefecture
 * selection. Conditions take effect only when a search runs, from btnSearch, Return or F3.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JSSearch.Tests
{
    public class SearchTests
    {
        [Fact]
        public void EachConditionNarrowsTheListOfAllPrefectures()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(48);
                Assert.Equal(60, app.Results.GetRowCount());

                app.Get<CheckBox>("chk処理場").Checked = true;
                app.Press("btnSearch");
                // Each ticked box narrows together with the earlier ones: 60, then 43, then 6.
                Assert.Equal(43, app.Results.GetRowCount());

                app.Get<CheckBox>("chk汚泥処理").Checked = true;
                app.Press("btnSearch");
                Assert.Equal(6, app.Results.GetRowCount());

                // 工種 fills the name list; 広瀬 also finds the old form 廣瀬
                app.Get<ComboBox>("cbx工種1").SelectedIndex = 2;
                Assert.Contains("廣瀬機械工業", app.Get<ComboBox>("cbx業者名1").Items.Cast<string>());
                app.Get<ComboBox>("cbx業者名1").Text = "広瀬";
                app.Press("btnSearch");
                // The typed 広瀬 matches the old form 廣瀬 too, and 4 contracts remain.
                Assert.All(app.Column(5), c => Assert.Equal("廣瀬機械工業", c));
                Assert.Equal(4, app.Results.GetRowCount());

                app.Get<ComboBox>("cbx受注金額Sta").Text = "700,000";
                app.Get<ComboBox>("cbx受注金額End").Text = "1000000";
                app.Press("btnSearch");
                // The start amount is accepted with commas and the end without them; all three
                // amounts lie between the two bounds.
                Assert.Equal(new[] { "890,000", "930,000", "740,000" }, app.Column(6));

                // S60 to H29: fiscal years 1985 to 2017
                app.Get<ComboBox>("cbx元号Sta").SelectedIndex = 0;
                app.Get<ComboBox>("cbx年度Sta").SelectedIndex = 10;
                app.Get<ComboBox>("cbx年度End").SelectedIndex = 28;
                app.Press("btnSearch");
                // Only two of the remaining contracts fall in the fiscal years S60 to H29.
                Assert.Equal(new[] { "S60.06.10", "H10.01.20" }, app.Column(1));

                app.Get<TextBox>("txtFreeWord1").Text = "大阪";
                app.Get<TextBox>("txtFreeWord2").Text = "汚泥";
                app.Get<RadioButton>("radFreeWordAnd").Checked = true;
                // F3 runs the search; with AND both words must appear in the name, leaving one
                // contract.
                MainFormDriver.Invoke(app.Form, "OnKeyDown", new KeyEventArgs(Keys.F3));
                Assert.Equal(new[] { "大阪市中浜下水処理場汚泥処理設備工事" }, app.Column(4));
            }
        }

        [Fact]
        public void BoxesWordsAndContractorModesFollowTheirRules()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(48);

                // 機械全て ticks the six 内訳 boxes; unticking one clears it, ticking it back sets it
                CheckBox all = app.Get<CheckBox>("chk機械全て");
                CheckBox pump = app.Get<CheckBox>("chkポンプ");
                all.Checked = true;
                // Ticking 機械全て ticks the 内訳 boxes under it.
                Assert.True(pump.Checked && app.Get<CheckBox>("chk焼却溶融等").Checked);
                pump.Checked = false;
                Assert.False(all.Checked);
                Assert.True(app.Get<CheckBox>("chk水処理").Checked);
                pump.Checked = true;
                // Unticking one child clears 機械全て but leaves its siblings; ticking it back sets
                // 機械全て again.
                Assert.True(all.Checked);
                all.Checked = false;
                Assert.False(pump.Checked);

                // 第１ also finds 第一, and OR takes either word
                app.Get<TextBox>("txtFreeWord1").Text = "第１";
                // Return runs the search, and the full-width １ also matches 第一, giving 8
                // contracts.
                MainFormDriver.Invoke(app.Form, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal(8, app.Results.GetRowCount());
                Assert.Contains("仙台市南蒲生浄化センター第一系列水処理設備工事", app.Column(4));
                app.Get<TextBox>("txtFreeWord2").Text = "那覇";
                app.Press("btnSearch");
                // With OR the 那覇 matches add 4 more, so no contract matches both words.
                Assert.Equal(8 + 4, app.Results.GetRowCount());
                // The free words are emptied so they do not narrow the contractor searches below.
                app.Get<TextBox>("txtFreeWord1").Text = "";
                app.Get<TextBox>("txtFreeWord2").Text = "";

                // 完全一致 needs the whole name; ＪＶ keeps joint ventures only
                ComboBox name = app.Get<ComboBox>("cbx業者名1");
                ComboBox mode = app.Get<ComboBox>("cbx業者条件1");
                name.Text = "大成";
                mode.SelectedIndex = 1;
                app.Press("btnSearch");
                // Mode 1 needs the name to equal 大成 exactly, and no contractor does.
                Assert.Equal(0, app.Results.GetRowCount());
                mode.SelectedIndex = 2;
                app.Press("btnSearch");
                // Mode 2 keeps only joint ventures containing the name, here 2 contracts.
                Assert.All(app.Column(5), c => Assert.Equal("大成・山田JV", c));
                Assert.Equal(2, app.Results.GetRowCount());
                mode.SelectedIndex = 0;
                app.Press("btnSearch");
                // Mode 0 matches part of the name, adding 大成's other contracts for 4 in all.
                Assert.Equal(4, app.Results.GetRowCount());
            }
        }

        [Fact]
        public void TypedYearsSelectFiscalYearsAndAnOpenEndRunsToH30()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(48);
                app.Get<RadioButton>("rad年度").Checked = true;
                TextBox years = app.Get<TextBox>("txt年度");

                years.Text = "1990 - 1995,,";
                app.Press("btnSearch");
                // The search rewrites the typed years, dropping spaces and empty items, before
                // using them.
                Assert.Equal("1990-1995", years.Text);
                Assert.Equal(7, app.Results.GetRowCount());

                years.Text = "2016-";
                app.Press("btnSearch");
                // An open range end is filled with 2018 (H30); H31.03.12 still counts, as that
                // fiscal year runs to March.
                Assert.Equal("2016-2018", years.Text);
                Assert.Equal(9, app.Results.GetRowCount());
                Assert.Equal("H28.04.12", app.Column(1).First());
                Assert.Equal("H31.03.12", app.Column(1).Last());

                years.Text = "1975, 2016-";
                app.Press("btnSearch");
                // The single year 1975 adds its 2 contracts to the 9 of the open range.
                Assert.Equal(2 + 9, app.Results.GetRowCount());
            }
        }

        [Fact]
        public void BadInputShowsItsMessageAndRunsNoSearch()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(48);
                // a valid condition that would narrow the list if a search ran
                app.Get<CheckBox>("chkその他").Checked = true;

                app.Get<ComboBox>("cbx受注金額Sta").Text = "10万";
                // An amount with a non-digit unit is refused with this message.
                Assert.Equal("入力された数値が正しくありません", MainFormDriver.MessageOf(() => app.Press("btnSearch")));
                Assert.Equal(60, app.Results.GetRowCount());
                app.Get<ComboBox>("cbx受注金額Sta").Text = "";

                app.Get<RadioButton>("rad年度").Checked = true;
                app.Get<TextBox>("txt年度").Text = "199O";
                // The letter O among the digits is refused as a character years cannot hold.
                Assert.Equal("年度に使用できない文字が含まれています", MainFormDriver.MessageOf(() => app.Press("btnSearch")));
                Assert.Equal(60, app.Results.GetRowCount());

                app.Get<TextBox>("txt年度").Text = "1990, 199";
                // Every year must have four digits; 199 is refused.
                Assert.Equal("年度は４桁の数字で指定してください", MainFormDriver.MessageOf(() => app.Press("btnSearch")));
                Assert.Equal(60, app.Results.GetRowCount());
            }
        }

        [Fact]
        public void ConditionClearResetsEveryConditionAndThePrefecturesAndSearchesAgain()
        {
            using (MainFormDriver app = new MainFormDriver())
            {
                app.ClickPref(13);
                app.Get<CheckBox>("chk処理場").Checked = true;
                app.Get<CheckBox>("chk機械全て").Checked = true;
                app.Get<ComboBox>("cbx工種2").SelectedIndex = 1;
                app.Get<ComboBox>("cbx業者名2").Text = "澤村";
                app.Get<ComboBox>("cbx業者条件2").SelectedIndex = 2;
                app.Get<ComboBox>("cbx受注金額End").Text = "500000";
                app.Get<ComboBox>("cbx元号End").SelectedIndex = 0;
                app.Get<ComboBox>("cbx年度End").SelectedIndex = 3;
                app.Get<TextBox>("txtFreeWord1").Text = "東京";
                app.Get<RadioButton>("radFreeWordAnd").Checked = true;
                app.Get<RadioButton>("rad年度").Checked = true;
                app.Get<TextBox>("txt年度").Text = "2000";

                // btnClear resets the conditions and deselects every prefecture.
                app.Press("btnClear");

                Assert.False(app.Get<CheckBox>("chk処理場").Checked || app.Get<CheckBox>("chk機械全て").Checked || app.Get<CheckBox>("chk焼却溶融等").Checked);
                Assert.Equal(-1, app.Get<ComboBox>("cbx工種2").SelectedIndex);
                Assert.Equal("", app.Get<ComboBox>("cbx業者名2").Text);
                Assert.Equal(0, app.Get<ComboBox>("cbx業者条件2").SelectedIndex);
                Assert.Equal("", app.Get<ComboBox>("cbx受注金額End").Text);
                // The era boxes reset to their defaults: the end era to index 1 and the year boxes
                // to no selection.
                Assert.Equal(1, app.Get<ComboBox>("cbx元号End").SelectedIndex);
                Assert.Equal(-1, app.Get<ComboBox>("cbx年度End").SelectedIndex);
                Assert.True(app.Get<RadioButton>("rad元号").Checked && app.Get<RadioButton>("radFreeWordOr").Checked);
                Assert.Equal("", app.Get<TextBox>("txt年度").Text + app.Get<TextBox>("txtFreeWord1").Text);
                Assert.True(app.Get<LanmeVik.CYVORIAPrefSelector>("cyvoriaPrefSelector").IsAllDeselected());
                Assert.Empty(MainFormDriver.Shown(app.Get<LanmeVik.CYVORIATableViewer>("cyvoriaCorpSelector"), 1));
                // With no prefecture selected, the search after clearing finds no rows.
                Assert.Equal(0, app.Results.GetRowCount());

                app.ClickPref(48);
                // Selecting 全国 again lists all 60, so the cleared conditions no longer narrow.
                Assert.Equal(60, app.Results.GetRowCount());
            }
        }
    }
}
