/*
 * Runs the search screen over a read-only SQLite contract database. On load it opens JSData.db, or
 * JSDSample.db in sample mode where printing is refused, fills lookup dictionaries and the two
 * table viewers, and searches once. Each search validates the inputs, joins one WHERE fragment per
 * condition group into sqlCurrent, appends sqlOrderBy, and filters the returned rows by the two
 * free words in code before writing them into cyvoriaResultList. That list then feeds CSV export,
 * list printing through printDocument1 and the trend charts built by Aggregate. The main, preview
 * and chart panels share the client area and are switched by z-order, with showingMain and
 * previewMode gating keys and closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;

namespace JSSearch
{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public partial class MainForm : Form
	{
		//-----------------------------
		// 定数
		//-----------------------------
		private const int printRowCountPerPage = 40;
		/// <summary>
		/// One chart column per fiscal year from S50 (1975) to H30 (2018), since 1975 + 43 = 2018,
		/// giving indexes 0 to 43. Aggregate and AggregatePrepareChart both size their x axis with
		/// this value.
		/// </summary>
		private const int aggregateCount = 44;

		//-----------------------------
		// フィールド
		//-----------------------------
		private char[] cpw = "DATABASE_PASSWORD".ToCharArray();
		/// <summary>
		/// One connection object serves every query. Each query opens it and closes it again when
		/// its reader is done, so it is closed between events.
		/// </summary>
		private DbConnection conn;
		/// <summary>
		/// Row counts are read once at load and size both viewers. Every search result fits in
		/// numList rows, because each query selects a subset of the same Main table.
		/// </summary>
		private int numCorp = 0;
		private int numList = 0;
		
		/// <summary>
		/// Maps prefecture codes 1 to 48 to names. The short form drops the suffix and is used by
		/// the corp selector. The long form is used by the result list and by the free-word match.
		/// </summary>
		private Dictionary<int, string> prefsLookupS = new Dictionary<int, string>();
		private Dictionary<int, string> prefsLookupL = new Dictionary<int, string>();
		/// <summary>
		/// Each code-to-name map also maps key 0 to an empty string. Rows whose code column is NULL
		/// are stored as 0, so they look up to blank text instead of a missing key.
		/// </summary>
		private Dictionary<int, string> corpsLookup = new Dictionary<int, string>();
		private Dictionary<int, string> compsLookup = new Dictionary<int, string>();

		/// <summary>
		/// Name lists for the four trade tables. One is swapped into a 業者名 combo whenever the 工種
		/// combo on the same row changes.
		/// </summary>
		private string[] tbl設計;
		private string[] tbl土建;
		private string[] tbl機械;
		private string[] tbl電気;
		/// <summary>
		/// Year combo items built in MainForm_Load. Index i means S50+i (1975+i) or H1+i (1989+i),
		/// and 入札日CreateSqlWhere depends on that order.
		/// </summary>
		private string[] tbl昭和;
		private string[] tbl平成;
		
		/// <summary>
		/// Set while one machine checkbox handler changes the other boxes. The CheckedChanged
		/// events this triggers then return at once instead of recursing.
		/// </summary>
		private bool adjusting機械 = false;

		/// <summary>
		/// Current ORDER BY clause, together with its column and direction. A header click rebuilds
		/// it, and new searches keep it. The load-time SetSortingColumn(1, true) matches this
		/// default.
		/// </summary>
		private string sqlOrderBy = "ORDER BY 入札日 ASC, 都道府県コード ASC, ID ASC ";
		private string colOrderBy = "入札日";
		/// <summary>
		/// False while the trend chart screen is in front. MainForm_KeyDown ignores F3 and Enter in
		/// that state.
		/// </summary>
		private bool showingMain = true;
		private bool ascOrderBy = true;
		/// <summary>
		/// When true, Search limits rows by the checked corps in cyvoriaCorpSelector instead of by
		/// the prefecture selector.
		/// </summary>
		private bool searchByCorp = false;

		/// <summary>
		/// Holds the last SELECT without its ORDER BY, plus the trimmed free words used with it. A
		/// header click re-runs exactly these with a new sort, so edits made since the last search
		/// are not applied.
		/// </summary>
		private string sqlCurrent;
		private string freewordCurrent1;
		private string freewordCurrent2;

		/// <summary>
		/// True while the print preview panel is in front. It blocks the F3/Enter search and turns
		/// closing the form into closing the preview.
		/// </summary>
		private bool previewMode = false;

		/// <summary>
		/// Shared by both print documents and reset by each BeginPrint. The first page carries the
		/// condition tables when the matching checkbox is ticked.
		/// </summary>
		private bool isFirstPage = true;
		/// <summary>
		/// Set when JSData.db is missing and the sample database is used instead. Both print
		/// buttons refuse to print while it is set.
		/// </summary>
		private bool isSampleMode = false;

		/// <summary>
		/// Page bookkeeping for printDocument1. printMaxPage bounds the print dialog, BeginPrint
		/// sets the row window and first page number, and PrintPage advances them page by page.
		/// </summary>
		private int printMaxPage;
		private int printingStaRow;
		private int printingEndRow;
		private int printingPageNo;
		private bool printAllPages;

		/// <summary>
		/// Lists the 47 prefectures in code order plus a blank 48th entry. Index i becomes code i+1
		/// in both prefecture lookups.
		/// </summary>
		private string[] prefs = new string[] {
			"北海道","青森県","岩手県","宮城県","秋田県","山形県","福島県","茨城県","栃木県","群馬県","埼玉県","千葉県","東京都","神奈川県","新潟県","富山県","石川県","福井県","山梨県","長野県","岐阜県","静岡県","愛知県","三重県","滋賀県","京都府","大阪府","兵庫県","奈良県","和歌山県","鳥取県","島根県","岡山県","広島県","山口県","徳島県","香川県","愛媛県","高知県","福岡県","佐賀県","長崎県","熊本県","大分県","宮崎県","鹿児島県","沖縄県",""
		};
		/// <summary>
		/// Parallel to oldKanji by index. Company-name searches also try the text with each modern
		/// character replaced by its older variant, so a name stored in old characters can still
		/// match.
		/// </summary>
		private string[] newKanji = new string[] {
			"広","国","真","銭","鉄","浅","静","斉","斉","辺","沢","伝","船","館","壷","桜","薮","総","舗"
		};
		private string[] oldKanji = new string[] {
			"廣","國","眞","錢","鐵","淺","靜","齋","斎","邊","澤","傳","舩","舘","壺","櫻","藪","總","鋪"
		};

		/// <summary>
		/// Clamps the window to the primary screen, at most 1280 by 728, and centres it. On a 1920
		/// by 1080 screen that gives 1280 by 728 at (320, 176).
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			// Mono lays out a StatusStrip without items at height 0, which breaks the stacking of
			// the panels added after it (the chart screen comes to the front), so the designer's
			// height is kept.
			statusStrip1.AutoSize = false;
			statusStrip1.Height = 22;

			int monWidth, monHeight;
			Rectangle r;

			r = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			monWidth = r.Width;
			this.Width  = (monWidth  <= 1280) ? monWidth  : 1280;

			monHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			this.Height = (monHeight <= 728) ? monHeight : 728;

			this.Left   = (monWidth -this.Width )/2;
			this.Top    = (monHeight-this.Height)/2;
		}

		//--------------------------------------------------
		// フォームイベント
		//--------------------------------------------------
		/// <summary>
		/// フォーム・ロード時
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			string password = new string(cpw);
			// Loads the screen in a fixed order: choose the database, read the counts, build the
			// lookups, fill the corp selector, lay out the result list, read the trade lists,
			// build the year tables, then search once.
			string path;
			
			// データベースへの接続文字列をセット
			path = Path.Combine(Application.StartupPath, "JSData.db");
			// Without the full database the sample file is used, and isSampleMode later blocks
			// printing.
			if (!File.Exists(path))
			{
				path = Path.Combine(Application.StartupPath, "JSDSample.db");
				isSampleMode = true;
			}
			// The connection is opened read-only, and every query in this form is a SELECT.
			string connStr = "Data Source=" + path + "; Read Only=True; Password=" + password;
			conn = new SQLiteConnection(connStr);

			// 件数を取得
			conn.Open();
			DbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM 事業主体";
			// COUNT(*) comes back boxed as a long, so it is unboxed as long before being narrowed
			// to int.
			numCorp = (int)((long)cmd.ExecuteScalar());
			cmd.CommandText = "SELECT COUNT(*) FROM Main";
			numList = (int)((long)cmd.ExecuteScalar());
			conn.Close();


			// 事業主体一覧用と検索結果用（長短2種類）の辞書を作成
			for (int i=0; i<48; i++)
			{
				// The key is i+1, so 北海道 is code 1 and the blank entry is code 48. For example,
				// 東京都 (code 13) shortens to 東京, while 北海道 and the blank stay whole.
				string p = prefs[i];
				prefsLookupL.Add(i+1, p);

				if (i == 0 || i == 47)
				{
					// 北海道と空欄はそのまま
				}
				else
				{
					// それ以外は末尾の「都」「府」「県」を削り
					// 省略形にする
					p = p.Substring(0, p.Length - 1);
				}
				prefsLookupS.Add(i+1, p);
			}

			// 右サイドのJSSTableViewer（検索条件用）を初期化
			cyvoriaCorpSelector.BeginInit();
			// Sets up three columns: the prefecture code shown as a short name, the corp code
			// shown as a name, and a selection value.
			cyvoriaCorpSelector.SetCount(3, numCorp);
			cyvoriaCorpSelector.SetHeaderColor(Color.AliceBlue);
			cyvoriaCorpSelector.SetColumn(0,  42, ""           , LanmeVik.CYVORIATextAlign.Center);
			cyvoriaCorpSelector.SetColumn(1, 180, "流域／事業主体", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaCorpSelector.SetColumn(2,  34, "選択"       , LanmeVik.CYVORIATextAlign.Center);
			cyvoriaCorpSelector.SetBlankText("都道府県を選択すると表示されます", "");

			// 事業主体名マスターを読み込み
			conn.Open();
			cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT * FROM 事業主体 ORDER BY 都道府県コード, 事業主体コード";

			// The reader is advanced exactly numCorp times, the count read above. Each selector
			// row therefore gets one 事業主体 row, in prefecture order and then corp order.
			DbDataReader dr = cmd.ExecuteReader();
			corpsLookup.Add(0, "");
			for (int i=0; i<numCorp; i++)
			{
				dr.Read();
				// Column 3 is the corp code and column 2 its name. The same code goes into
				// selector column 1, which shows the name through corpsLookup.
				corpsLookup.Add(dr.GetInt32(3), dr.GetString(2));

				// Column 0 holds the prefecture code 1 to 48, the key of prefsLookupS and of the
				// selection array in cyvoriaPrefSelector1_MouseDown.
				cyvoriaCorpSelector.SetValue(0, i, dr.GetByte(1));
				cyvoriaCorpSelector.SetValue(1, i, dr.GetInt32(3));
				// Stores the negated column 4 value. Rows holding -1 are left alone by both clear
				// handlers, and all other values are reset to 0. Only the value 1 counts as
				// checked in CorpCreateSqlWhere.
				cyvoriaCorpSelector.SetValue(2, i, -dr.GetInt32(4));
			}
			dr.Close();
			conn.Close();

			// 受注業者マスターを読み込み
			conn.Open();
			cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT * FROM 受注業者";

			dr = cmd.ExecuteReader();
			compsLookup.Add(0, "");
			while (dr.Read())
			{
				compsLookup.Add(dr.GetInt32(0), dr.GetString(1));
			}
			dr.Close();
			conn.Close();

			// 設定がそろったのでセット完了
			cyvoriaCorpSelector.SetColumnLookup(0, prefsLookupS);
			cyvoriaCorpSelector.SetColumnLookup(1, corpsLookup);
			cyvoriaCorpSelector.SetColumnType(2, LanmeVik.CYVORIATableViewer.ColumnType.Select);
			cyvoriaCorpSelector.EndInit();

			// リストを初期状態で有効にする
			for (int i=0; i<numCorp; i++)
			{
				// Every corp row starts visible, even though the prefecture selector starts empty.
				cyvoriaCorpSelector.SetVisible(i, true);
			}
			cyvoriaCorpSelector.UpdateVisibility();

			// 下部の検索結果用JSSTableViewerを初期化
			cyvoriaResultList.BeginInit();
			// Fifteen columns. Columns 0 to 7 are visible. Columns 8 to 14 have width 0 and carry
			// the ID, the order item, the machine breakdown and the four facility flags, which the
			// CSV export decodes.
			cyvoriaResultList.SetCount(15, numList);
			cyvoriaResultList.SetHeaderRowHeight(16);
			cyvoriaResultList.SetHeaderColor(Color.AliceBlue);
			cyvoriaResultList.SetColumn(0, 40, "№", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(1, 60, "入札日", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(2, 60, "都道府県", LanmeVik.CYVORIATextAlign.Left);
			cyvoriaResultList.SetColumn(3, 88, "流域/事業主体", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(4, 390, "案件名", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(5, 200, "受注業者", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(6, 60, "受注金額", LanmeVik.CYVORIATextAlign.Left);
			cyvoriaResultList.SetColumn(7, 60, "工期", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(8, 0, "ID", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(9, 0, "発注項目", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(10, 0, "機械内訳", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(11, 0, "施設区分1", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(12, 0, "施設区分2", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(13, 0, "施設区分3", LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumn(14, 0, "施設区分4", LanmeVik.CYVORIATextAlign.Center);
			
			cyvoriaResultList.SetColumnAlign(0, LanmeVik.CYVORIATextAlign.Right);
			cyvoriaResultList.SetColumnAlign(1, LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumnAlign(2, LanmeVik.CYVORIATextAlign.Center);
			cyvoriaResultList.SetColumnAlign(6, LanmeVik.CYVORIATextAlign.Right);
			cyvoriaResultList.SetColumnAlign(7, LanmeVik.CYVORIATextAlign.Center);

			// Column types decide how the integers given to SetValue are shown. For example,
			// column 1 receives 入札日 as a yyyymmdd number, and the Lookup columns show the mapped
			// name.
			cyvoriaResultList.SetColumnType(0, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(1, LanmeVik.CYVORIATableViewer.ColumnType.Date);
			cyvoriaResultList.SetColumnType(2, LanmeVik.CYVORIATableViewer.ColumnType.Lookup);
			cyvoriaResultList.SetColumnType(3, LanmeVik.CYVORIATableViewer.ColumnType.Lookup);
			cyvoriaResultList.SetColumnType(4, LanmeVik.CYVORIATableViewer.ColumnType.String);
			cyvoriaResultList.SetColumnType(5, LanmeVik.CYVORIATableViewer.ColumnType.Lookup);
			cyvoriaResultList.SetColumnType(6, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(7, LanmeVik.CYVORIATableViewer.ColumnType.Date);
			cyvoriaResultList.SetColumnType(8,  LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(9,  LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(10, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(11, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(12, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(13, LanmeVik.CYVORIATableViewer.ColumnType.Integer);
			cyvoriaResultList.SetColumnType(14, LanmeVik.CYVORIATableViewer.ColumnType.Integer);

			cyvoriaResultList.SetColumnLookup(2, prefsLookupL);
			cyvoriaResultList.SetColumnLookup(3, corpsLookup);
			cyvoriaResultList.SetColumnLookup(5, compsLookup);

			// 列ソート可能にする
			for (int i=1; i<=7; i++)
			{
				// Columns 1 to 7 are sortable. Column 0 is the running number, which is why the
				// header handler maps column c to cols[c-1].
				cyvoriaResultList.SetSortable(i, true);
			}

			// 印刷時の列幅設定
			cyvoriaResultList.SetPrintColumnWidth(0, 36);
			cyvoriaResultList.SetPrintColumnWidth(1, 56);
			cyvoriaResultList.SetPrintColumnWidth(2, 56);
			cyvoriaResultList.SetPrintColumnWidth(3, 96);
			cyvoriaResultList.SetPrintColumnWidth(4, 496);
			cyvoriaResultList.SetPrintColumnWidth(5, 236);
			cyvoriaResultList.SetPrintColumnWidth(6, 56);
			cyvoriaResultList.SetPrintColumnWidth(7, 56);

			cyvoriaResultList.EndInit();
			cyvoriaResultList.SetFixedPitchFont(4, true);
			cyvoriaResultList.SetSortingColumn(1, true);
			cyvoriaResultList.SetBlankText("都道府県を選択して下さい", "");
			
			// 各業者テーブルを読み込む
			tbl設計 = CreateGyoshaList("設計業者");
			tbl土建 = CreateGyoshaList("土建業者");
			tbl機械 = CreateGyoshaList("機械業者");
			tbl電気 = CreateGyoshaList("電気業者");

			// コンボボックスを初期化
			cbx業者条件1.SelectedIndex = 0;
			cbx業者条件2.SelectedIndex = 0;
			cbx業者条件3.SelectedIndex = 0;
			
			List<string> tmp = new List<string>();
			for (int i=0; i<=13; i++)
			{
				// Builds S50（1975） to S63（1988）, 14 entries for i from 0 to 13.
				tmp.Add(string.Format("S{0}（{1}）", i + 50, i + 1975));
			}
			tbl昭和 = tmp.ToArray();

			tmp.Clear();
			for (int i=0; i<=29; i++)
			{
				// Builds H1（1989） to H30（2018）, 30 entries.
				tmp.Add(string.Format("H{0}（{1}）", i + 1, i + 1989));
			}
			tbl平成 = tmp.ToArray();

			// Selecting 平成 fires cbx元号_SelectedIndexChanged, which fills the year combos from
			// tbl平成. These lines must therefore come after both tables are built.
			cbx元号Sta.SelectedIndex = 1;
			cbx元号End.SelectedIndex = 1;
			
			// 初期状態で検索する
			Search(false);
		}
		
		/// <summary>
		/// 業者テーブルを読み、文字列配列を作成する
		/// </summary>
		/// <param name="tblName">テーブル名</param>
		/// <returns>名前の文字列配列</returns>
		private string[] CreateGyoshaList(string tblName)
		{
			// Returns column 1 of every row of the named table. The name is joined into the SQL
			// text, and the only callers are the four fixed calls in MainForm_Load.
			List<string> list = new List<string>();

			conn.Open();
			DbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT * FROM " + tblName;

			DbDataReader dr = cmd.ExecuteReader();
			while (dr.Read())
			{
				list.Add(dr.GetString(1));
			}
			dr.Close();
			conn.Close();

			return list.ToArray();
		}

		/// <summary>
		/// フォーム表示時
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			// フォーム起動時は結果リストビュアーにフォーカスを当てる
			cyvoriaResultList.Focus();
		}


		/// <summary>
		/// キー押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set on the form, so F3 and Enter reach this handler from any child
			// control. They search only on the main screen and outside preview.
			if (showingMain && !previewMode)
			{
				if ( (e.KeyCode == Keys.F3) || (e.KeyCode == Keys.Return) )
				{
					Search(true);
				}
			}
		}

		/// <summary>
		/// ボックスでキーを押下時
		/// フリーワードボックスで改行が入力されないようにする
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marks Enter as handled, so text boxes and editable combos do not take the character.
			// The form-level KeyDown has already run the search by this point.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
			}
		}

		#region クリック時のフォーカス
		/// <summary>
		/// A click hands keyboard focus to the clicked viewer.
		/// </summary>
		private void cyvoriaResultList_Click(object sender, EventArgs e)
		{
			cyvoriaResultList.Focus();
		}

		private void cyvoriaCorpSelector_Click(object sender, EventArgs e)
		{
			cyvoriaCorpSelector.Focus();
		}
		#endregion


		#region メニュー
		//-----------------------------
		// ファイルメニュー
		//-----------------------------
		private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		//-----------------------------
		// ヘルプメニュー
		//-----------------------------
		private void 電子マニュアルHToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string path = Path.Combine(Application.StartupPath, "Manual.pdf");
				// Mono では文書を直接開けないので、xdg-open に渡す
				if (Type.GetType("Mono.Runtime") != null)
				{
					// xdg-open は開けなかったことを終了コードで返すので、終わるのを待って知らせる
					System.Diagnostics.Process p = System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
					// Exited is raised on the form's thread, so ShowManualError can show its
					// message box there.
					p.SynchronizingObject = this;
					p.Exited += new EventHandler(ManualViewer_Exited);
					p.EnableRaisingEvents = true;
				}
				else
				{
					// Otherwise the shell opens the PDF with its associated application. A failure
					// to start lands in the catch below.
					System.Diagnostics.Process.Start(path);
				}
			}
			catch
			{
				ShowManualError();
			}
		}

		private void ManualViewer_Exited(object sender, EventArgs e)
		{
			// Any non-zero exit code is treated as the manual failing to open.
			if (((System.Diagnostics.Process)sender).ExitCode != 0)
			{
				ShowManualError();
			}
		}

		private void ShowManualError()
		{
			MessageBox.Show(this, "電子マニュアルを開けません。\nPDFを表示するアプリケーションがインストールされているかご確認ください。", "電子マニュアル", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog is disposed here because a form shown with ShowDialog is not disposed
			// when it closes.
			VersionForm f = new VersionForm();
			f.ShowDialog(this);
			f.Dispose();
		}
		#endregion


		#region 情報欄
		//-------------------------------------------
		// マニュアル / CSV出力
		//-------------------------------------------
		private void labViewManual_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// Reuses the menu handler and passes EventArgs.Empty, since that handler does not read
			// its arguments.
			電子マニュアルHToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		/// <summary>
		/// CSV出力
		/// </summary>
		private void labSaveAsCSV_MouseDown(object sender, MouseEventArgs e)
		{
			// Tables that decode the hidden columns. 発注項目 n maps to itm発注項目[n-1] for n from 1 to
			// 5, and 機械内訳 n maps to itm機械内訳[n-1] for n from 1 to 6. The facility names follow flag
			// columns 11 to 14 in order.
			string[] itm発注項目 = new string[] { "委託", "土木・建築", "機械", "電気", "機械・電気" };
			string[] itm機械内訳 = new string[] { "機械全般", "水処理", "ポンプ", "送風機", "汚泥処理", "焼却/溶融等" };
			string[] tbl施設区分 = new string[] { "処理場", "ポンプ場", "管きょ", "その他" };

			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Cancelling the dialog writes nothing.
			if (saveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// Writes Shift_JIS and overwrites any existing file. The rows are those of the
				// last search, in their current sort, and each row has ten fields like the header.
				using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.GetEncoding("shift_jis")))
				{
					int numRows = cyvoriaResultList.GetRowCount();

					sw.WriteLine("\"入札日\",\"都道府県\",\"流域/事業主体\",\"案件名\",\"受注業者\",\"受注金額\",\"工期\",\"発注項目\",\"機械内訳\",\"施設区分\"");
					for (int i=0; i<numRows; i++)
					{
						// Exports columns 1 to 7 as displayed text. Column 0, the running number,
						// is not exported.
						for (int j=1; j<=7; j++)
						{
							sw.Write(string.Format("\"{0}\",", cyvoriaResultList.GetAsText(j, i)));
						}

						sw.Write(string.Format("\"{0}\",", itm発注項目[cyvoriaResultList.GetValue(9, i) - 1]));

						// int.MinValue marks a NULL breakdown, as set in Search, and is exported
						// as an empty field.
						if (cyvoriaResultList.GetValue(10, i) != int.MinValue)
						{
							sw.Write(string.Format("\"{0}\",", itm機械内訳[cyvoriaResultList.GetValue(10, i) - 1]));
						}
						else
						{
							sw.Write("\"\",");
						}
						
						string itm施設区分 = "";
						// Non-zero flags are joined inside one quoted field. For example, flags
						// 1,0,1,0 give "処理場,管きょ".
						for (int j=11; j<=14; j++)
						{
							if (cyvoriaResultList.GetValue(j, i) != 0)
							{
								if (itm施設区分 != "")
								{
									itm施設区分 += ",";
								}
								itm施設区分 += tbl施設区分[j-11];
							}
						}
						sw.Write(string.Format("\"{0}\"", itm施設区分));

						sw.WriteLine();
					}

					sw.Close();
				}
			}
			catch
			{
				MessageBox.Show(this, "ファイルに出力できません。\n書き込み禁止になっていないか、\nディスク容量が十分にあるか、\n他のアプリケーションで開いていないかをご確認ください。", "CSV出力", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// Both the success path and the failure path reach this line, so the cursor is always
			// restored.
			this.Cursor = Cursors.Default;
		}
		#endregion


		#region 検索条件
		//-------------------------
		// チェックボックス群
		//-------------------------
		private void chk機械全て_CheckedChanged(object sender, EventArgs e)
		{
			// Copies the parent state to the six breakdown boxes. Their own handler sees
			// adjusting機械 and returns, so the parent is not recomputed part-way through.
			if (adjusting機械)
			{
				return;
			}
			
			adjusting機械 = true;
			bool b = chk機械全て.Checked;
			chk機械全般.Checked = b;
			chk水処理.Checked = b;
			chkポンプ.Checked = b;
			chk送風機.Checked = b;
			chk汚泥処理.Checked = b;
			chk焼却溶融等.Checked = b;
			adjusting機械 = false;
		}

		/// <summary>
		/// Checks the parent only when all six breakdown boxes are checked, and the first unchecked
		/// box clears it. That change hits the guard in chk機械全て_CheckedChanged, so unchecking one
		/// child leaves the other five as they are.
		/// </summary>
		private void chk機械内訳_CheckedChanged(object sender, EventArgs e)
		{
			if (adjusting機械)
			{
				return;
			}

			adjusting機械 = true;
			if (!chk機械全般.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			if (!chk水処理.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			if (!chkポンプ.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			if (!chk送風機.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			if (!chk汚泥処理.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			if (!chk焼却溶融等.Checked)
			{
				chk機械全て.Checked = false;
				adjusting機械 = false;
				return;
			}
			chk機械全て.Checked = true;
			adjusting機械 = false;
		}

		//-------------------------
		// 工種選択肢
		//-------------------------
		/// <summary>
		/// 工種選択肢キー押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbx工種_KeyDown(object sender, KeyEventArgs e)
		{
			// A DropDownList combo cannot be blanked by typing, so Back or Delete clears the
			// choice. The SelectedIndexChanged that follows empties the paired name list, because
			// -1 matches no case.
			if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
			{
				(sender as ComboBox).SelectedIndex = -1;
				return;
			}
		}

		/// <summary>
		/// 工種選択肢 選択変更時
		/// </summary>
		private void cbx工種_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb;
			// Pairs each trade combo with the name combo on its row. Any sender other than rows 1
			// and 2 is treated as row 3.
			if (sender == cbx工種1)
				cb = cbx業者名1;
			else if (sender == cbx工種2)
				cb = cbx業者名2;
			else
				cb = cbx業者名3;
			
			int idx = (sender as ComboBox).SelectedIndex;
			// The old name text and items are dropped on every change, including a change to -1.
			cb.Text = "";
			cb.Items.Clear();

			switch (idx)
			{
			case 0://(委託)
				cb.Items.AddRange(tbl設計);
				break;
			
			case 1://(土木・建築)
				cb.Items.AddRange(tbl土建);
				break;
			
			case 2://(機械)
				cb.Items.AddRange(tbl機械);
				break;
			
			case 3://(電気)
				cb.Items.AddRange(tbl電気);
				break;
			}
		}
		
		//-------------------------
		// 入札・契約年度 選択肢
		//-------------------------
		/// <summary>
		/// 和暦ラジオボタン選択変更時
		/// </summary>
		private void rad元号_CheckedChanged(object sender, EventArgs e)
		{
			// Only rad元号 is wired to this handler. Both radio buttons sit in panel12, so checking
			// rad年度 unchecks rad元号 and this handler runs then too.
			bool is元号enable = rad元号.Checked;
			cbx元号Sta.Enabled = is元号enable;
			cbx元号End.Enabled = is元号enable;
			cbx年度Sta.Enabled = is元号enable;
			cbx年度End.Enabled = is元号enable;
			txt年度.Enabled = !is元号enable;
		}
		
		/// <summary>
		/// 年度選択肢キー押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbx年度_KeyDown(object sender, KeyEventArgs e)
		{
			// Back or Delete clears a year choice. 入札日CreateSqlWhere then uses the open bound,
			// 1970 or 2999, for that side.
			if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
			{
				(sender as ComboBox).SelectedIndex = -1;
				return;
			}
		}

		/// <summary>
		/// 元号選択肢 選択変更時
		/// </summary>
		private void cbx元号_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb;
			// The start era refills the start year list and the end era refills the end list. The
			// year selection is reset to -1 because the meaning of each index changes with the
			// era.
			if (sender == cbx元号Sta)
				cb = cbx年度Sta;
			else
				cb = cbx年度End;
			
			int idx = (sender as ComboBox).SelectedIndex;
			cb.SelectedIndex = -1;
			cb.Items.Clear();

			if (idx == 0)
				cb.Items.AddRange(tbl昭和);
			else
				cb.Items.AddRange(tbl平成);
		}
		
		/// <summary>
		/// 年度テキストボックス選択時
		/// </summary>
		private void txt年度_Enter(object sender, EventArgs e)
		{
			// Shows the hint for 3000 ms just below the box. This handler is also wired to
			// MouseEnter, so hovering shows the hint as well.
			toolTip1.Show("カンマで区切り、ハイフンで範囲指定", txt年度, 0, txt年度.Size.Height - 1, 3000);
		}
		
		/// <summary>
		/// 年度テキストボックス選択解除時
		/// </summary>
		private void txt年度_Leave(object sender, EventArgs e)
		{
			toolTip1.Hide(txt年度);
		}

		#endregion


		#region 検索ボタン
		/// <summary>
		/// 検索ボタン押下
		/// </summary>
		private void btnSearch_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Search(true) moves focus to the result list afterwards.
			Search(true);
		}
	
		/// <summary>
		/// 条件クリア押下
		/// </summary>
		private void btnClear_MouseDown(object sender, MouseEventArgs e)
		{
			// Resets every condition to its load-time state, with both era combos back on 平成, then
			// searches. Setting the machine boxes fires their handlers, but the parent ends
			// unchecked either way.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			//----------------
			// 検索条件
			//----------------
			// 施設区分
			chk処理場.Checked = false;
			chkポンプ場.Checked = false;
			chk管きょ.Checked = false;
			chkその他.Checked = false;
			
			// 発注項目（大分類）
			chk設計業務.Checked = false;
			chk土木建築.Checked = false;
			chk機械全て.Checked = false;
			chk電気.Checked = false;
			chk機械電気.Checked = false;

			// 発注項目（機械内訳）
			chk機械全般.Checked = false;
			chk水処理.Checked = false;
			chkポンプ.Checked  = false;
			chk送風機.Checked = false;
			chk汚泥処理.Checked = false;
			chk焼却溶融等.Checked = false;
			
			// 受注業者
			cbx工種1.SelectedIndex = -1;
			cbx工種2.SelectedIndex = -1;
			cbx工種3.SelectedIndex = -1;
			// Setting 工種 to -1 above already cleared these lists through
			// cbx工種_SelectedIndexChanged whenever the index changed. The text is blanked here as
			// well for rows that were already at -1.
			cbx業者名1.Text = "";
			cbx業者名2.Text = "";
			cbx業者名3.Text = "";
			cbx業者条件1.SelectedIndex = 0;
			cbx業者条件2.SelectedIndex = 0;
			cbx業者条件3.SelectedIndex = 0;
			
			// 受注金額
			cbx受注金額Sta.Text = "";
			cbx受注金額End.Text = "";
			
			// 入札・契約年度
			rad元号.Checked = true;
			// Reselecting 平成 triggers a refill only if the index actually changes. The year
			// indexes are cleared explicitly right after, so they end at -1 in every case.
			cbx元号Sta.SelectedIndex = 1;
			cbx元号End.SelectedIndex = 1;
			cbx年度Sta.SelectedIndex = -1;
			cbx年度End.SelectedIndex = -1;
			txt年度.Text = "";

			// フリーワード
			txtFreeWord1.Text = "";
			txtFreeWord2.Text = "";
			radFreeWordOr.Checked = true;

			// 都道府県選択
			cyvoriaPrefSelector.Clear();
			
			//----------------
			// 事業主体一覧
			//----------------
			for (int i=0; i<numCorp; i++)
			{
				// Rows are made visible before their selection value is reset, and the next loop
				// hides them all again. The selector therefore ends empty, matching the cleared
				// prefecture selector.
				cyvoriaCorpSelector.SetVisible(i, true);
				
				// チェックボックスならチェックを外す
				if (cyvoriaCorpSelector.GetValue(2, i) != -1)
				{
					cyvoriaCorpSelector.SetValue(2, i, 0);
				}
			}
			for (int i=0; i<numCorp; i++)
			{
				cyvoriaCorpSelector.SetVisible(i, false);
			}
			cyvoriaCorpSelector.UpdateVisibility();

			//----------------
			// その他
			//----------------
			btnSearchCorp.ForeColor = Color.Black;
			// Switches back to prefecture filtering and returns the 絞り込み label to black.
			searchByCorp = false;

			Search(true);
		}
		
		/// <summary>
		/// 都道府県選択状態変更時
		/// </summary>
		private void cyvoriaPrefSelector1_MouseDown(object sender, MouseEventArgs e)
		{
			// Rebuilds corp visibility from the 47 prefecture selections, then searches.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Indexed by prefecture code. Entries 0 and 48 stay false, so corps with the blank
			// code 48 are hidden whenever this handler runs.
			bool[] selection = new bool[49];
			
			for (int i=1; i<=47; i++)
			{
				selection[i] = cyvoriaPrefSelector.IsSelected(i);
			}

			for (int i=0; i<numCorp; i++)
			{
				// Column 0 holds the corp's prefecture code, so each corp follows its prefecture's
				// selection.
				int pref = cyvoriaCorpSelector.GetValue(0, i);
				cyvoriaCorpSelector.SetVisible(i, selection[pref]);
			}
			cyvoriaCorpSelector.UpdateVisibility();
			
			Search(true);
		}
		#endregion

		#region 事業主体 絞り込みボタン
		/// <summary>
		/// 絞り込みボタン押下時
		/// </summary>
		private void btnSearchCorp_MouseDown(object sender, MouseEventArgs e)
		{
			// Runs CheckConditions here even though Search repeats it, so invalid input stops
			// before the filter mode changes.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// 各コントロール状態に異常がないかチェック
			if (!CheckConditions())
			{
				return;
			}

			// Red text marks that corp filtering is on.
			btnSearchCorp.ForeColor = Color.Red;
			searchByCorp = true;
			Search(true);
		}

		/// <summary>
		/// 絞り込みクリア押下
		/// </summary>
		private void btnClearCorp_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// 各コントロール状態に異常がないかチェック
			if (!CheckConditions())
			{
				return;
			}

			btnSearchCorp.ForeColor = Color.Black;
			searchByCorp = false;

			// 事業主体選択状態をクリア
			for (int i=0; i<numCorp; i++)
			{
				// Resets the selection value of every row, including hidden ones, except rows
				// holding -1.
				if (cyvoriaCorpSelector.GetValue(2, i) != -1)
				{
					cyvoriaCorpSelector.SetValue(2, i, 0);
				}
			}
			// Invalidate repaints the cleared boxes. Unlike btnClear, this handler leaves row
			// visibility as it is.
			cyvoriaCorpSelector.Invalidate();
			Search(true);
		}
		#endregion


		#region 結果リスト
		/// <summary>
		/// リストビュアー ヘッダ部クリック時
		/// </summary>
		private void cyvoriaResultList_MouseDown(object sender, MouseEventArgs e)
		{
			// Gives the SQL column for each sortable viewer column 1 to 7, indexed by c-1.
			string[] cols = new string[] { "入札日", "都道府県コード", "事業主体コード", "案件名", "受注業者コード", "受注金額", "工期" };
			
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			int c = 0;
			// Only a left click on the header cell of a sortable column re-sorts. Any other click
			// returns here.
			if (!cyvoriaResultList.GetHeaderCellAt(e.X, e.Y, out c))
			{
				return;
			}
			
			if (!cyvoriaResultList.GetSortable(c))
			{
				return;
			}
			
			string col_name = cols[c-1];
			// Clicking the same column again toggles the direction, and a new column starts
			// ascending. The tie-breakers follow that direction, so two clicks on 受注金額 give ORDER
			// BY 受注金額 DESC, 入札日 DESC, 都道府県コード DESC, ID DESC.
			if (col_name == colOrderBy)
			{
				ascOrderBy = !ascOrderBy;
			}
			else
			{
				ascOrderBy = true;
			}
			
			colOrderBy = col_name;
			string asc_des = (ascOrderBy) ? "ASC" : "DESC";
			sqlOrderBy = "ORDER BY " + col_name + " " + asc_des +
				", 入札日 " + asc_des +
				", 都道府県コード " + asc_des +
				", ID " + asc_des;

			cyvoriaResultList.SetSortingColumn(c, ascOrderBy);
			// Re-runs the saved query and free words, not the current inputs.
			Search(true, sqlCurrent + sqlOrderBy, freewordCurrent1, freewordCurrent2);
		}
		#endregion



		//------------------
		// SQL文生成
		//------------------
		/// <summary>
		/// 検索実行
		/// </summary>
		/// <param name="moveFocus">検索後に結果リストへフォーカスを移すならばtrue</param>
		private void Search(bool moveFocus)
		{
			// CheckConditions runs first because it also rewrites txt年度, which 入札日CreateSqlWhere
			// reads below.
			if (!CheckConditions())
			{
				return;
			}

			// Starting with (1=1) lets every fragment begin with AND. Each helper below returns
			// either a blank or an AND clause ending in a space.
			sqlCurrent = "SELECT * FROM Main WHERE (1=1) ";
			
			if (!searchByCorp)
			{
				sqlCurrent += cyvoriaPrefSelector.CreateSqlWhere("都道府県コード");
			}
			else
			{
				sqlCurrent += CorpCreateSqlWhere();
			}

			sqlCurrent +=
				施設区分CreateSqlWhere() +
				発注項目CreateSqlWhere() +
				受注業者CreateSqlWhere() +
				受注金額CreateSqlWhere() +
				入札日CreateSqlWhere() ;
			
			// フリーワードを更新（並び替えで使うので、ここで行う）
			freewordCurrent1 = txtFreeWord1.Text.Trim();
			freewordCurrent2 = txtFreeWord2.Text.Trim();

			// 本検索
			Search(moveFocus, sqlCurrent + sqlOrderBy, freewordCurrent1, freewordCurrent2);
		}


		/// <summary>
		/// 指定したSQL文で検索実行
		/// </summary>
		private void Search(bool moveFocus, string sql, string sFreeword1, string sFreeWord2)
		{
			// Free words are matched here, after the SQL runs. rowCount therefore counts only
			// matching rows, rows 0 to rowCount-1 are filled in order, and UpdateRowCount shows
			// exactly those.
			this.Cursor = Cursors.WaitCursor;

			conn.Open();
			DbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sql;

			DbDataReader dr = cmd.ExecuteReader();

			int rowCount = 0;
			// Sums the non-NULL 受注金額 over the matching rows, in the thousand-yen unit shown by the
			// labels.
			decimal totalPrice = 0;
			while (dr.Read())
			{
				if (MatchFreewords(dr, sFreeword1, sFreeWord2))
				{
					cyvoriaResultList.SetValue( 0, rowCount, rowCount+1);
					cyvoriaResultList.SetValue( 1, rowCount, dr.GetInt32(1));
					cyvoriaResultList.SetValue( 2, rowCount, dr.GetInt32(2));
					// A NULL code is stored as 0, the key that maps to a blank name in corpsLookup
					// and compsLookup.
					if (!dr.IsDBNull(3)) { cyvoriaResultList.SetValue( 3, rowCount, dr.GetInt32(3)); } else { cyvoriaResultList.SetValue( 3, rowCount, 0); }
					cyvoriaResultList.SetText ( 4, rowCount, dr.GetString(4));
					if (!dr.IsDBNull(5)) { cyvoriaResultList.SetValue( 5, rowCount, dr.GetInt32(5)); } else { cyvoriaResultList.SetValue( 5, rowCount, 0); }
					// A NULL amount, period or breakdown becomes int.MinValue, which the CSV
					// export and Aggregate test for. A NULL amount adds nothing to the total.
					if (!dr.IsDBNull(6)) { cyvoriaResultList.SetValue( 6, rowCount, dr.GetInt32(6)); totalPrice += dr.GetInt32(6); } else { cyvoriaResultList.SetValue( 6, rowCount, int.MinValue); }
					if (!dr.IsDBNull(7)) { cyvoriaResultList.SetValue( 7, rowCount, dr.GetInt32(7)); } else { cyvoriaResultList.SetValue( 7, rowCount, int.MinValue); }
					// Hidden column 8 gets the row ID from column 0 of Main, and columns 9 to 14
					// get the codes and flags.
					cyvoriaResultList.SetValue( 8, rowCount, dr.GetInt32(0));
					cyvoriaResultList.SetValue( 9, rowCount, dr.GetInt32(8));
					if (!dr.IsDBNull( 9)) { cyvoriaResultList.SetValue( 10, rowCount, dr.GetInt32( 9)); } else { cyvoriaResultList.SetValue( 10, rowCount, int.MinValue); }
					cyvoriaResultList.SetValue(11, rowCount, dr.GetInt32(10));
					cyvoriaResultList.SetValue(12, rowCount, dr.GetInt32(11));
					cyvoriaResultList.SetValue(13, rowCount, dr.GetInt32(12));
					cyvoriaResultList.SetValue(14, rowCount, dr.GetInt32(13));
					rowCount++;
				}
			}
			dr.Close();
			conn.Close();
			
			cyvoriaResultList.UpdateRowCount(rowCount);
			
			txtTotalRows.Text = rowCount.ToString("N0");
			txtTotalPrice.Text = totalPrice.ToString("N0");

			// Condition tables are rebuilt after every search, so a later print shows the
			// conditions behind this result.
			PrepareConditionTables();
			
			this.Cursor = Cursors.Default;
			
			// When nothing is found, the blank text depends on whether any prefecture is selected.
			if (rowCount == 0)
			{
				if (cyvoriaPrefSelector.IsAllDeselected())
					cyvoriaResultList.SetBlankText("都道府県を選択して下さい", "");
				else
					cyvoriaResultList.SetBlankText("条件に合うデータはありません", "");
			}
			if (moveFocus)
			{
				cyvoriaResultList.Focus();
			}
		}
		
		/// <summary>
		/// Checks the amounts, then the year characters, then the year format. It shows one message
		/// for the first group that fails and returns false.
		/// </summary>
		private bool CheckConditions()
		{
			bool canSearch = true;

			decimal d;
			// 受注金額（開始）
			string sta受注金額 = cbx受注金額Sta.Text.Trim();
			if (sta受注金額 != "")
			{
				// Parses with the current culture's number rules, so thousands separators such as
				// those in the 10,000 combo item are accepted.
				if (!decimal.TryParse(sta受注金額, out d))
				{
					canSearch = false;
				}
			}

			// 受注金額（終了）
			string end受注金額 = cbx受注金額End.Text.Trim();
			if (end受注金額 != "")
			{
				if (!decimal.TryParse(end受注金額, out d))
				{
					canSearch = false;
				}
			}

			if (!canSearch)
			{
				MessageBox.Show(this, "入力された数値が正しくありません", "検索", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			
			// 年度指定
			string allowedChars = "0123456789-, ";
			string s年度 = txt年度.Text.Trim();
			foreach (char c in s年度)
			{
				if (allowedChars.IndexOf(c) == -1)
				{
					canSearch = false;
					break;
				}
			}
			if (!canSearch)
			{
				MessageBox.Show(this, "年度に使用できない文字が含まれています", "検索", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			
			// 年度指定の入力を整形
			canSearch = Adjust入札日();
			if (!canSearch)
			{
				MessageBox.Show(this, "年度は４桁の数字で指定してください", "検索", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rewrites the direct year input into its normalised form, for example "1990 - 1995,,2000"
		/// becomes "1990-1995,2000" and "1990-" becomes "1990-2018". It returns false only for a
		/// non-blank piece that does not parse. Empty pieces are dropped.
		/// </summary>
		private bool Adjust入札日()
		{
			int sta, end;
			
			string s入札日 = txt年度.Text.Trim();
			string[] tmp = s入札日.Split(',');
			s入札日 = "";

			foreach (string s in tmp)
			{
				if (Parse年度(s, out sta, out end))
				{
					if (s入札日 != "")
					{
						s入札日 += ",";
					}

					// A piece without a hyphen is written as one year. Other pieces are written as
					// sta-end with defaults filled in, so "-1980" becomes "1975-1980".
					if (s.IndexOf('-') == -1)
					{
						s入札日 += string.Format("{0}", sta);
					}
					else
					{
						s入札日 += string.Format("{0}-{1}", sta, end);
					}
				}
				else
				{
					// A non-blank piece that fails, such as "12", stops the method with false and
					// leaves txt年度 unchanged.
					if (s.Trim() != "")
					{
						return false;
					}
				}
			}
			txt年度.Text = s入札日;
			
			return true;
		}

		/// <summary>
		/// Builds an IN list from the codes of visible corps whose value is 1; codes 12 and 34 give
		/// AND 事業主体コード IN (12,34). With none checked it returns AND (1=0), which matches no row.
		/// </summary>
		private string CorpCreateSqlWhere()
		{
			string sql = "AND 事業主体コード IN (";
			bool found = false;
			
			for (int i=0; i<numCorp; i++)
			{
				bool ischeck = (cyvoriaCorpSelector.GetVisible(i) && (cyvoriaCorpSelector.GetValue(2, i) == 1));

				if (ischeck)
				{
					sql += string.Format("{0},", cyvoriaCorpSelector.GetValue(1, i));
					found = true;
				}
			}
			
			if (found)
			{
				return sql.Substring(0, sql.Length - 1) + ") ";
			}
			else
			{
				return "AND (1=0) ";
			}
		}

		/// <summary>
		/// OR's together the checked facility boxes. (1=0) opens the group so that each term can
		/// start with OR. For example, 処理場 and 管きょ give AND ((1=0) OR 施設区分1&lt;&gt;0 OR
		/// 施設区分3&lt;&gt;0 ).
		/// </summary>
		private string 施設区分CreateSqlWhere()
		{
			if ( (!chk処理場.Checked) && (!chkポンプ場.Checked) &&
				 (!chk管きょ.Checked)   && (!chkその他.Checked) )
			{
				return " ";
			}
			
			// 施設区分による条件分岐はOR
			string sql = "AND ((1=0) ";
			if (chk処理場.Checked)   { sql += "OR 施設区分1<>0 "; }
			if (chkポンプ場.Checked) { sql += "OR 施設区分2<>0 "; }
			if (chk管きょ.Checked)   { sql += "OR 施設区分3<>0 "; }
			if (chkその他.Checked)   { sql += "OR 施設区分4<>0 "; }
			sql += ") ";
			return sql;
		}
		
		/// <summary>
		/// Order items and machine breakdowns are OR'ed together in one group. Code 3 (機械) has no
		/// term of its own, because chk機械全て acts only through its six breakdown boxes.
		/// </summary>
		private string 発注項目CreateSqlWhere()
		{
			if ( (!chk設計業務.Checked) && (!chk土木建築.Checked) &&
				 (!chk電気.Checked) && (!chk機械電気.Checked) &&
				 (!chk機械全般.Checked) && (!chk水処理.Checked) &&
				 (!chkポンプ.Checked) && (!chk送風機.Checked) &&
				 (!chk汚泥処理.Checked) && (!chk焼却溶融等.Checked) )
			{
				return " ";
			}
			
			// 発注項目による条件分岐はOR
			string sql = "AND ((1=0) ";
			if (chk設計業務.Checked) { sql += "OR 発注項目=1 "; }
			if (chk土木建築.Checked) { sql += "OR 発注項目=2 "; }
			if (chk電気.Checked)     { sql += "OR 発注項目=4 "; }
			if (chk機械電気.Checked) { sql += "OR 発注項目=5 "; }
			if (chk機械全般.Checked)   { sql += "OR 機械内訳=1 "; }
			if (chk水処理.Checked)   { sql += "OR 機械内訳=2 "; }
			if (chkポンプ.Checked)   { sql += "OR 機械内訳=3 "; }
			if (chk送風機.Checked)   { sql += "OR 機械内訳=4 "; }
			if (chk汚泥処理.Checked) { sql += "OR 機械内訳=5 "; }
			if (chk焼却溶融等.Checked) { sql += "OR 機械内訳=6 "; }
			sql += ") ";
			return sql;
		}

		/// <summary>
		/// Each filled row adds its code list with OR. A row whose text matches no company adds
		/// nothing, and if no row matches, the group stays (1=0) and the search finds nothing.
		/// </summary>
		private string 受注業者CreateSqlWhere()
		{
			if ( (cbx業者名1.Text.Trim() == "") &&
				 (cbx業者名2.Text.Trim() == "") &&
				 (cbx業者名3.Text.Trim() == "") )
			{
				return " ";
			}
			
			// 各条件はOR
			string sql = "AND ((1=0) ";
			string tmp;
			if (受注業者CreateSqlWhere(cbx業者名1.Text.Trim(), cbx業者条件1.SelectedIndex, out tmp))
			{
				sql += "OR " + tmp;
			}
			if (受注業者CreateSqlWhere(cbx業者名2.Text.Trim(), cbx業者条件2.SelectedIndex, out tmp))
			{
				sql += "OR " + tmp;
			}
			if (受注業者CreateSqlWhere(cbx業者名3.Text.Trim(), cbx業者条件3.SelectedIndex, out tmp))
			{
				sql += "OR " + tmp;
			}
			sql += ") ";
			return sql;
		}
		
		/// <summary>
		/// 受注業者 条件判定
		/// </summary>
		/// <param name="text">検索文字列</param>
		/// <param name="cond">条件</param>
		/// <param name="result"></param>
		/// <returns></returns>
		private bool 受注業者CreateSqlWhere(string text, int cond, out string result)
		{
			// Matches the text against every company name held in memory and turns the hits into a
			// code IN list. It returns false when no company matches.
			if (text == "")
			{
				result = "";
				return false;
			}
			
			// Also tries the text with modern characters replaced by older forms, so 広 also
			// searches as 廣.
			string text_ = text;
			for (int i=0; i<newKanji.Length; i++)
			{
				text_ = text_.Replace(newKanji[i], oldKanji[i]);
			}
			
			result = "受注業者コード IN (";
			bool found = false;
			// Key 0 maps to an empty name, which never equals or contains the non-empty text used
			// here.
			foreach (KeyValuePair<int, string> kvp in compsLookup)
			{
				switch (cond)
				{
				case 0:// 含む
					if (kvp.Value.Contains(text) || (kvp.Value.Contains(text_)) )
					{
						result += string.Format("{0},", kvp.Key);
						found = true;
					}
					break;
				
				case 1:// 完全一致
					if ( (kvp.Value == text) || (kvp.Value == text_) )
					{
						result += string.Format("{0},", kvp.Key);
						found = true;
					}
					break;
				
				// The ＪＶ condition is a contains match whose name must also include the ASCII
				// letters "JV".
				case 2:// ＪＶ
					if (kvp.Value.Contains(text) || (kvp.Value.Contains(text_)) )
					{
						if (kvp.Value.Contains("JV"))
						{
							result += string.Format("{0},", kvp.Key);
							found = true;
						}
					}
					break;
				}
			}
			
			if (found)
			{
				result = result.Substring(0, result.Length - 1) + ") ";
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Both bounds are inclusive, and either side may be empty. For example, a start of 1,000
		/// alone gives AND 受注金額 &gt;= 1000.
		/// </summary>
		private string 受注金額CreateSqlWhere()
		{
			string sta = cbx受注金額Sta.Text.Trim();
			string end = cbx受注金額End.Text.Trim();
			
			if ( (sta == "") && (end == ""))
			{
				return " ";
			}
			
			string sql = "AND ";
			if (sta != "")
			{
				// This Parse cannot fail, because CheckConditions already parsed the same trimmed
				// text. Reparsing writes the number into the SQL without separators.
				sta = decimal.Parse(sta).ToString();
				sql += "受注金額 >= " + sta + " ";
			}
			if ( (sta != "") && (end != ""))
			{
				sql += "AND ";
			}
			if (end != "")
			{
				end = decimal.Parse(end).ToString();
				sql += "受注金額 <= " + end + " ";
			}
			return sql;
		}
		
		/// <summary>
		/// Converts fiscal years into yyyymmdd ranges that run from April 1 to March 31 of the
		/// following year.
		/// </summary>
		private string 入札日CreateSqlWhere()
		{
			int sta, end;

			if (rad元号.Checked)
			{
				if ((cbx年度Sta.SelectedIndex == -1) && (cbx年度End.SelectedIndex == -1))
				{
					return " ";
				}

				// A missing start or end falls back to 1970 or 2999 for that open side.
				if (cbx年度Sta.SelectedIndex == -1)
				{
					sta = 1970;
				}
				else if (cbx元号Sta.SelectedIndex == 0)
				{
					// Index i of the 昭和 list is S50+i, so the start year is 1975+i. With 平成, H1 to
					// H1 gives 19890401 to 19900331.
					sta = 1975 + cbx年度Sta.SelectedIndex;
				}
				else
				{
					sta = 1989 + cbx年度Sta.SelectedIndex;
				}

				if (cbx年度End.SelectedIndex == -1)
				{
					end = 2999;
				}
				else if (cbx元号End.SelectedIndex == 0)
				{
					// The end side adds one year because a fiscal year closes in the following
					// March. For example, S50 (index 0) ends at 1976, which gives 入札日 <= 19760331.
					end = 1976 + cbx年度End.SelectedIndex;
				}
				else
				{
					end = 1990 + cbx年度End.SelectedIndex;
				}
				
				// 年度の範囲を日付で検索
				sta = sta * 10000 + 401;//YYYY0401
				end = end * 10000 + 331;//YYYY0331

				return string.Format("AND (入札日 >= {0} AND 入札日 <= {1}) ", sta, end);
			}
			else
			{
				// 直接入力
				string subsql = "";
				string s入札日 = txt年度.Text.Trim();
				string[] range = s入札日.Split(',');
				foreach (string year in range)
				{
					if (Parse年度(year, out sta, out end))
					{
						if (subsql == "")
						{
							subsql = "AND (";
						}
						else
						{
							subsql += "OR ";
						}

						// Each piece adds an OR'ed range, and end+1 moves to the closing March.
						// For example, 1990-1995 gives 19900401 to 19960331. Pieces that do not
						// parse are skipped here.
						subsql += string.Format("(入札日 >= {0} AND 入札日 <= {1}) ", sta * 10000 + 401, (end + 1) * 10000 + 331);
					}
				}
				if (subsql != "")
				{
					subsql += ") ";
				}
				return subsql;
			}
		}
		

		/// <summary>
		/// Parses one piece of the direct year input: "YYYY", "YYYY-YYYY", "YYYY-" or "-YYYY". A
		/// missing side of a range keeps the default 1975 or 2018, so "1990-" means 1990 to 2018.
		/// Each year must have four digits. Blank or a lone "-" returns false, and callers treat
		/// that as "skip".
		/// </summary>
		private bool Parse年度(string s, out int sta, out int end)
		{
			sta = 1975;
			end = 2018;

			s = s.Replace(" ", "");
			if ( (s == "") || (s == "-") )
			{
				return false;
			}

			// Reads the leading digits, the hyphens and the digits after them. For example,
			// "1990-1995" gives sta 1990 and end 1995, and "-1980" leaves sta at its default.
			Regex reg = new Regex(@"(?<sta>\d*)(?<range>-*)(?<end>\d*)");

			Match m = reg.Match(s);
			if (!m.Success)
			{
				return false;
			}

			string a = m.Groups["sta"].Value;
			string b = m.Groups["end"].Value;
			int n;

			// With no hyphen the piece is a single year, used as both start and end.
			if (m.Groups["range"].Value == "")
			{
				if (!int.TryParse(a, out n))
				{
					return false;
				}
				sta = n;
				end = n;
				return (1000 <= n) && (n <= 9999);
			}
			else
			{
				if (a != "")
				{
					if (!int.TryParse(a, out n) || (n < 1000) || (n > 9999))
					{
						return false;
					}
					sta = n;
				}
				if (b != "")
				{
					if (!int.TryParse(b, out n) || (n < 1000) || (n > 9999))
					{
						return false;
					}
					end = n;
				}
				return true;
			}
		}
		
		/// <summary>
		/// 変換後の案件名でマッチング
		/// 「第」がある場合、全角数字と漢数字を可変にする
		/// </summary>
		private bool Match案件名(string text, string data)
		{
			// When the text contains 第, one digit is swapped at a time in each direction. For
			// example, 第２期 also finds 第二期, and 第三工区 also finds 第３工区.
			string[] zenkaku = new string[] { "１", "２", "３", "４", "５", "６", "７", "８", "９" };
			string[] kansuji = new string[] { "一", "二", "三", "四", "五", "六", "七", "八", "九" };
			if (text == "")
			{
				return true;
			}
			
			// 一致している場合は即返す
			if (data.Contains(text))
			{
				return true;
			}
			
			// 「第」が検索文字列に無ければ、それ以上は見ない
			if (text.IndexOf("第") == -1)
			{
				return false;
			}
			
			for(int i=0; i<9; i++)
			{
				if (data.Contains(text.Replace(zenkaku[i], kansuji[i])))
				{
					return true;
				}
				if (data.Contains(text.Replace(kansuji[i], zenkaku[i])))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// フリーワード総合判定
		/// </summary>
		private bool MatchFreewords(DbDataReader rd, string fw1, string fw2)
		{
			// If both words are empty, every row is accepted. Otherwise each word is checked on
			// its own.
			if (fw1 == "" && fw2 == "")
			{
				return true;
			}

			// フリーワード１と２を個別チェック
			bool b1 = MatchFreeword(rd, fw1);
			// MatchFreeword counts an empty word as a match, so under AND a single filled word
			// decides alone. Under OR, an empty word never makes a row match.
			bool b2 = MatchFreeword(rd, fw2);

			// チェック結果を総合判定する
			if (radFreeWordAnd.Checked)
			{
				// AND条件
				return (b1 && b2);
			}
			else 
			{
				// OR条件
				if ((fw1 != "") && (b1))
				{
					return true;
				}
				else
				{
					return (fw2 != "") ? b2 : false;
				}
			}
		}

		/// <summary>
		/// フリーワードマッチング
		/// </summary>
		private bool MatchFreeword(DbDataReader rd, string text)
		{
			// Tries the full prefecture name, the corp name, the title and the company name in
			// that order, returning true on the first hit.
			if (text == "")
			{
				return true;
			}

			// 都道府県コード
			if (prefsLookupL[rd.GetInt32(2)].Contains(text))
			{
				return true;
			}
			
			// 事業主体コード
			int corp = rd.IsDBNull(3) ? 0 : rd.GetInt32(3);
			// A NULL code reads as 0 and finds the blank entry.
			if (corpsLookup[corp].Contains(text))
			{
				return true;
			}

			// 案件名
			if (Match案件名(text, rd.GetString(4)))
			{
				return true;
			}
			
			// 受注業者コード
			string text_ = text;
			for (int i=0; i<newKanji.Length; i++)
			{
				text_ = text_.Replace(newKanji[i], oldKanji[i]);
			}
			int comp = rd.IsDBNull(5) ? 0 : rd.GetInt32(5);
			// Company names are also tried with older character forms, as in the company
			// condition.
			if ( (compsLookup[comp].Contains(text)) || compsLookup[comp].Contains(text_) )
			{
				return true;
			}

			return false;
		}

		#region 印刷プレビュー処理
		/// <summary>
		/// 印刷プレビュー ボタン押下時
		/// </summary>
		private void btnPrintPreview_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			cyvoriaCorpSelector.HideToolTip();
			cyvoriaResultList.HideToolTip();

			// Preview needs an installed printer and stops here without one.
			if (PrinterSettings.InstalledPrinters.Count == 0)
			{
				MessageBox.Show(this, "インストールされているプリンターがありません", "印刷プレビュー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			int items = cyvoriaResultList.GetRowCount();
			if (chkPrintConditions1.Checked)
			{
				items -= 20;
			}
			// With condition tables the first page holds only 20 rows, so 20 rows are taken away
			// and one page is added. For example, 100 rows give 80 / 40 = 2, plus 1, remainder 0,
			// for 3 pages. Without the tables, 100 rows give 2 pages plus 1 for the remaining 20.
			printMaxPage = (items / printRowCountPerPage) + (chkPrintConditions1.Checked ? 1 : 0);
			// With tables and fewer than 20 rows, items is negative. For example, -10 / 40 is 0
			// and -10 % 40 is not positive, so the added table page alone makes the count 1.
			if (items % printRowCountPerPage > 0)
			{
				printMaxPage++;
			}
			// 件数0でページ数が0になる場合に備えて最低1ページとする
			if (printMaxPage == 0)
			{
				printMaxPage = 1;
			}

			labPrintPreviewNumPages.Text = string.Format("全{0}ページ", printMaxPage);

			// Hides the menu and the corp panel and raises the preview panel over the main screen.
			// labClose and MainForm_FormClosing undo these three steps.
			menuStrip1.Visible = false;
			panMainRight.Visible = false;
			panPrintPreview.BringToFront();
			panPrintPreview.Update();
			
			previewMode = true;
			// The preview renders every page, so BeginPrint starts at row 0 and runs to the last
			// row.
			printAllPages = true;

			printDocument1.DefaultPageSettings.Landscape = true;
			// Mono sizes the page from the paper alone and leaves Landscape out, so the paper is
			// turned for it once; a later preview finds it turned already.
			PaperSize paper = printDocument1.DefaultPageSettings.PaperSize;
			if (Type.GetType("Mono.Runtime") != null && paper.Width < paper.Height)
			{
				printDocument1.DefaultPageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
			}
			// Assigning the document and invalidating the preview makes the control render the
			// pages again, starting from BeginPrint.
			printPreviewControl1.Document = printDocument1;
			printPreviewControl1.InvalidatePreview();
			printPreviewControl1.StartPage = 0;
		}

		//-----------------------------
		// printDocument1 プリンティング
		//-----------------------------
		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			// Sets the row window for this print. From printingStaRow, PrintPage prints page after
			// page until printingStaRow passes printingEndRow.
			if (printAllPages)
			{
				isFirstPage = true;
				printingStaRow = 0;
				printingEndRow = cyvoriaResultList.GetRowCount() - 1;
				printingPageNo = 1;
			}
			else
			{
				int pg;
				if (printDialog1.PrinterSettings.PrintRange == PrintRange.CurrentPage)
				{
					pg = printPreviewControl1.StartPage;
					isFirstPage = (pg == 0) ? true : false;
					// Page pg starts at row pg*40, less 20 when the first page holds the tables,
					// so pg 2 starts at row 60. printingEndRow falls below the start of the
					// following page, so only this page prints.
					printingStaRow = pg * printRowCountPerPage;
					if (chkPrintConditions1.Checked) { printingStaRow -= 20; }
					if (printingStaRow < 0) { printingStaRow = 0; }
					printingEndRow = printingStaRow + printRowCountPerPage - 1;
					if (chkPrintConditions1.Checked) { printingEndRow -= 20; }
					printingPageNo = pg + 1;
				}
				else
				{
					pg = printDialog1.PrinterSettings.FromPage - 1;
					isFirstPage = (pg == 0) ? true : false;
					printingStaRow = pg * printRowCountPerPage;
					if (chkPrintConditions1.Checked) { printingStaRow -= 20; }
					if (printingStaRow < 0) { printingStaRow = 0; }
					// The end row is the first row of the last wanted page. For example, pages 2
					// to 3 with tables give 20 and 60: page 2 prints rows 20 to 59, 60 is not past
					// 60 so page 3 prints rows 60 to 99, and then 100 stops.
					printingEndRow   = (printDialog1.PrinterSettings.ToPage - 1) * printRowCountPerPage;
					if (chkPrintConditions1.Checked) { printingEndRow -= 20; }
					printingPageNo = pg + 1;
				}
			}
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			// 一覧は40行で区切るが、表題部がある場合は20行にする
			int grid = (isFirstPage && chkPrintConditions1.Checked) ? 20 : printRowCountPerPage;
			
			// ページ数を印刷
			string sPageNo = printingPageNo.ToString();
			int xCenterAlign = e.Graphics.MeasureString(sPageNo, this.Font).ToSize().Width;
			// Draws the page number centred horizontally, 80 units above the bottom of the page.
			e.Graphics.DrawString(sPageNo, this.Font, Brushes.Black, (e.PageBounds.Width - xCenterAlign) / 2, e.PageBounds.Bottom - 80);

			printingPageNo++;

			// 「検索条件」を印刷
			if (isFirstPage && chkPrintConditions1.Checked)
			{
				int TablePrintedHeight = 0;
				// Both branches shift the origin once, by (25, 64). On a first page with tables,
				// the tables are drawn from that origin before the list.
				e.Graphics.TranslateTransform(25, 64);

				cyvoriaConditionTable.Print(e, ref TablePrintedHeight);

				cyvoriaSummaryTable.Print(e, ref TablePrintedHeight);
			}
			
			// 印刷原点を調整
			if (!isFirstPage || !chkPrintConditions1.Checked)
			{
				e.Graphics.TranslateTransform(25, 64);
			}

			// リストを印刷
			cyvoriaResultList.Print(e, printingStaRow, printingStaRow + grid - 1);

			// Moves to the next block of rows. Another page is requested only while the start row
			// has not passed printingEndRow.
			printingStaRow += grid;
			if (printingStaRow <= printingEndRow)
			{
				e.HasMorePages = true;
			}

			isFirstPage = false;
		}

		/// <summary>
		/// 大きさが変わった時に、表示倍率を適正化する
		/// </summary>
		private void printPreviewControl1_ClientSizeChanged(object sender, EventArgs e)
		{
			// Keeps automatic fit on resize, unless the user chose 100% with the zoom button.
			if (printPreviewControl1.Zoom != 1)
			{
				printPreviewControl1.AutoZoom = true;
			}
		}

		/// <summary>
		/// 印刷
		/// </summary>
		private void labPrint_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			if (isSampleMode)
			{
				MessageBox.Show(this, "サンプル版では印刷することはできません", "印刷", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Serves both print buttons. The sender decides whether the dialog opens on a page
			// range or on the current page.
			printDialog1.Document = printDocument1;
			printDialog1.AllowCurrentPage = true;
			printDialog1.AllowSomePages = true;
			printDialog1.PrinterSettings.MinimumPage = 1;
			printDialog1.PrinterSettings.MaximumPage = printMaxPage;
			printDialog1.PrinterSettings.FromPage = 1;
			printDialog1.PrinterSettings.ToPage = printMaxPage;
			printDialog1.PrinterSettings.PrintRange = (sender == labPrintRange) ? PrintRange.SomePages : PrintRange.CurrentPage;

			if (printDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// printAllPages tells BeginPrint whether to print the whole list or the dialog's
			// chosen range.
			printAllPages = (printDialog1.PrinterSettings.PrintRange == PrintRange.AllPages);
			// Prints printDocument1, the document shown in the preview.
			printPreviewControl1.Document.Print();
		}

		/// <summary>
		/// 印刷プレビュー画面を閉じる
		/// </summary>
		private void labClose_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Reverses btnPrintPreview_MouseDown: the preview goes behind, and the corp panel and
			// menu come back.
			panPrintPreview.SendToBack();
			panMainRight.Visible = true;
			menuStrip1.Visible = true;
			previewMode = false;
		}

		private void labZoom_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Toggles between 100% and fit-to-window.
			if (printPreviewControl1.Zoom == 1)
			{
				printPreviewControl1.AutoZoom = true;
			}
			else
			{
				printPreviewControl1.Zoom = 1;
			}
		}

		private void labPrev_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			if (printPreviewControl1.StartPage > 0)
			{
				printPreviewControl1.StartPage--;
			}
		}

		private void labNext_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			printPreviewControl1.StartPage++;
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (previewMode)
			{
				// While previewing, closing the window only leaves the preview, as labClose does.
				e.Cancel = true;

				panPrintPreview.SendToBack();
				panMainRight.Visible = true;
				menuStrip1.Visible = true;
				previewMode = false;
			}
		}
		#endregion

		#region 推移グラフ処理
		/// <summary>
		/// 推移グラフボタン押下時
		/// </summary>
		private void labAggregate_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			cyvoriaCorpSelector.HideToolTip();
			cyvoriaResultList.HideToolTip();

			// 推移データを集計する
			Aggregate();

			// ページ切替
			panMainRight.Visible = false;
			panAggregate.BringToFront();
			panAggregateBody.Focus();

			showingMain = false;
		}

		/// <summary>
		/// 推移データを集計し、グラフとマップを設定する
		/// </summary>
		private void Aggregate()
		{
			// 推移データを扱うテーブルを初期化
			Decimal?[] price_total = new Decimal?[aggregateCount], numof_proj = new Decimal?[aggregateCount];
			// Holds one flag per prefecture code 1 to 48 for the map. A flag is set for every
			// result row, including rows outside the chart years.
			bool[] found = new bool[49];
			for (int i=0; i<aggregateCount; i++)
			{
				price_total[i] = 0;
				numof_proj[i] = 0;
			}
			
			// 検索済みテーブルから推移データを集計する
			int n = cyvoriaResultList.GetRowCount();
			int date, col;
			int price;
			for (int i=0; i<n; i++)
			{
				date  = cyvoriaResultList.GetValue(1, i);
				// Maps a yyyymmdd 入札日 to its fiscal-year column, with January to March counted in
				// the previous year. For example, 19760315 gives 1976-1988-1 = -13, plus 13 = 0
				// (S50), and 19890401 gives 1 + 13 = 14 (H1).
				col = (date / 10000) - 1988;
				if ((date % 10000) <= 331)
				{
					// 1～3月は前年度
					col--;
				}
				col = col + 13;// S50年度が0列になる
				// Dates outside S50 to H30 are left out of both charts.
				if ((0 <= col) && (col < aggregateCount))
				{
					// 受注金額
					price = cyvoriaResultList.GetValue(6, i);
					// A NULL amount adds 0 to the yearly total, but the project is still counted.
					if (price == int.MinValue)
						price = 0;

					// 受注金額を集計する
					price_total[col] = price_total[col] + price;

					// 案件数を集計する
					numof_proj[col]++;
				}

				// 都道府県マップ用のテーブル
				found[cyvoriaResultList.GetValue(2, i)] = true;
			}
			
			// それぞれの配列中の最大値を求めて軸を整形する
			int max_yen = 0, max_num = 0;
			for (int i=0; i<aggregateCount; i++)
			{
				// The largest yearly total and the largest yearly count set the scale of their
				// charts.
				if (price_total[i] > max_yen)
				{
					max_yen = (int)price_total[i].Value;
				}
				if (numof_proj[i] > max_num)
				{
					max_num = (int)numof_proj[i].Value;
				}
			}

			int yAxisMax_yen, yAxisMax_num, yAxisInterval_yen, yAxisInterval_num;
			AggregatePrepareYAxis(max_yen, out yAxisMax_yen,  out yAxisInterval_yen);
			AggregatePrepareYAxis(max_num, out yAxisMax_num,  out yAxisInterval_num);

			// 金額グラフを初期化
			cyvoriaColumnLineChart1.InitChart(80, 380, 710, 340);
			// Each chart gets its own size and origin from InitChart. Both charts share the x axis
			// built by AggregatePrepareChart.
			AggregatePrepareChart(cyvoriaColumnLineChart1, 16, 7, "受注金額推移（S50～H30）", "単位：千円");
			cyvoriaColumnLineChart1.SetYAxisInfo("金額", yAxisInterval_yen, yAxisMax_yen, false);
			cyvoriaColumnLineChart1.SetSeriesData(0, "", price_total);

			// 件数グラフを初期化
			cyvoriaColumnLineChart2.InitChart(60, 285, 531, 245);
			AggregatePrepareChart(cyvoriaColumnLineChart2, 12, 5, "受注件数推移（S50～H30）", "単位：件");
			cyvoriaColumnLineChart2.SetYAxisInfo("件数", yAxisInterval_num, yAxisMax_num, false);
			cyvoriaColumnLineChart2.SetSeriesData(0, "", numof_proj);

			// マップを初期化
			cyvoriaMapOfJapan.SetMaxYear(30);
			cyvoriaMapOfJapan.SetData(found);
		}
		
		/// <summary>
		/// Rounds max up to a tidy axis top using its first two digits, and returns a second value
		/// of at least 5, which is passed as the interval. For example, 37 gives 40 and 8, 1234
		/// gives 1500 and 6, and 9600 gives 10000 and 5. One-digit values give a top of 5 or 10
		/// with 5.
		/// </summary>
		private void AggregatePrepareYAxis(int max, out int yAxisMax, out int lineCount)
		{
			StringBuilder n = new StringBuilder(max.ToString());
			int len = n.Length;

			if (len == 1)
			{
				// 一桁ならば、5または10になる
				yAxisMax =  (max < 5) ? 5 : 10;
				lineCount = 5;
				return;
			}
			
			// 二桁以上なら、上の桁を切り上げ、下の桁をゼロにする
			int msb = n[0] - '0';
			int nsb = n[1] - '0';

			// If either of the first two digits is 5 or more, the first digit is rounded up and
			// the rest are zeroed. For example, 37 becomes 40, and 9600 carries over to 10000.
			if ((msb >= 5) || (nsb >= 5))
			{			
				msb++;
				if (msb < 10)
				{
					n[0]++;
				}
				else
				{
					n[0] = '0';
					n.Insert(0, '1');
					len++;
				}

				string z = "00000000000000000000".Substring(0, len - 1);
				n.Remove(1, len - 1);
				n.Append(z);

				yAxisMax = int.Parse(n.ToString());
				lineCount = (msb < 10) ? msb : 5;// msbは10が最大値なので
			}
			else
			{
				// Otherwise the second digit becomes 5 and the rest become zero, so 1234 becomes
				// 1500 and 23 becomes 25. The second output is the two-digit prefix divided by 5.
				n[1] = '5';
				string z = "00000000000000000000".Substring(0, len - 2);

				n.Remove(2, len - 2);
				lineCount = int.Parse(n.ToString()) / 5;
				
				n.Append(z);
				yAxisMax = int.Parse(n.ToString());
			}

			// 軸は５本以上あるほうが見やすい
			if ((lineCount < 5) && (n.Length == 2))
			{
				// A two-digit top uses top / 5 directly, so 40 gives 8.
				lineCount = yAxisMax / 5;
				return;
			}
			while (lineCount < 5)
			{
				// Longer tops keep doubling the value until it reaches at least 5, so 3 becomes 6.
				lineCount = lineCount * 2;
			}
		}

		/// <summary>
		/// CYVORIAColumnLineChart 初期化
		/// </summary>
		private void AggregatePrepareChart(LanmeVik.CYVORIAColumnLineChart chart, int interval, int barWidth, string mainTitle, string subTitle)
		{
			chart.SetTitle(mainTitle, subTitle);
			
			// X軸軸情報を設定
			chart.SetXAxisInfo(aggregateCount, "年度", interval);
			for (int i=0; i<14; i++)//Ｓ５０～Ｓ６３
			{
				// Labels every other year: index 0 is S50, index 2 is S52, up to S62 at 12. From
				// index 14 the labels are H1, H3 and so on, since index i is H(i-13).
				chart.SetXAxisName(i, (i % 2 == 0) ? string.Format("S{0}", i + 50) : "");
			}
			for (int i=14; i<aggregateCount; i++)//Ｈ１～
			{
				chart.SetXAxisName(i, (i % 2 == 0) ? string.Format("H{0}", i - 13) : "");
			}

			// シリーズ情報を設定
			chart.SetColumnBarInfo(barWidth, Color.LightSkyBlue);
			chart.SetSeriesCount(1, true, false);
		}

		/// <summary>
		/// 印刷
		/// </summary>
		private void labAggregatePrint_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			if (isSampleMode)
			{
				MessageBox.Show(this, "サンプル版では印刷することはできません", "印刷", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			printDocument2.DefaultPageSettings.Landscape = true;
			// printDialog1 is shared between the two documents. It points at printDocument2 here
			// and back at printDocument1 in labPrint_MouseDown.
			printDialog1.Document = printDocument2;
			if (printDialog1.ShowDialog() == DialogResult.OK)
			{
				printDocument2.Print();
			}
		}

		/// <summary>
		/// 印刷 BeginPrint
		/// </summary>
		private void printDocument2_BeginPrint(object sender, PrintEventArgs e)
		{
			// Resets the shared flag, so the condition page, if enabled, prints first.
			isFirstPage = true;
		}

		/// <summary>
		/// 印刷 PrintPage
		/// </summary>
		private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
		{
			int TablePrintedHeight = 0;

			// １ページ目（検索条件印刷時）
			if (isFirstPage && chkPrintConditions2.Checked)
			{
				e.Graphics.TranslateTransform(30, 64);
	
				cyvoriaConditionTable.Print(e, ref TablePrintedHeight);

				cyvoriaSummaryTable.Print(e, ref TablePrintedHeight);

				// Requests a second page for the charts.
				e.HasMorePages = true;

				// 次のページからは条件印刷しない
				isFirstPage = false;
			}
			// 推移チャートを印刷
			else
			{
				// The transforms add up: chart 1 is drawn at (17, 48), chart 2 at (17, 458) and
				// the map at (657, 358).
				e.Graphics.TranslateTransform(17, 48);
				cyvoriaColumnLineChart1.Print(e);

				e.Graphics.TranslateTransform(0, 410);
				cyvoriaColumnLineChart2.Print(e);

				e.Graphics.TranslateTransform(640, -100);
				cyvoriaMapOfJapan.Print(e);
			}
		}

		/// <summary>
		/// 戻るボタン押下時
		/// </summary>
		private void labAggregateBack_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// ページ切替
			panMain.BringToFront();
			panMainRight.Visible = true;
			cyvoriaResultList.Focus();

			showingMain = true;
		}

		#endregion

		/// <summary>
		/// Clicks on the chart panel or on any chart return focus to the scrollable panel.
		/// </summary>
		private void panAggregateBody_Click(object sender, EventArgs e)
		{
			panAggregateBody.Focus();
		}

		/// <summary>
		/// Rebuilds the two tables printed above the list or the charts from the current control
		/// state. These are a condition table of 3 columns by 16 rows and a summary table of 2
		/// columns by 3 rows.
		/// </summary>
		private void PrepareConditionTables()
		{
			// 「検索条件」テーブルを作成
			cyvoriaConditionTable.BeginInit();
			cyvoriaConditionTable.SetCount(3, 16);
			cyvoriaConditionTable.SetRowsHeight(16);
			
			// 各列幅等を調整
			cyvoriaConditionTable.SetColumnWidth(0, 100);
			cyvoriaConditionTable.SetColumnWidth(1,  60);
			cyvoriaConditionTable.SetColumnWidth(2, 928);
			
			// 余白を調整
			cyvoriaConditionTable.SetMargin(0, 0, 16, 0);

			//----------------------
			// 見出し行
			//----------------------
			cyvoriaConditionTable.SetHeaderRow(0, LanmeVik.PDBTextAlign.Center);
			cyvoriaConditionTable.SetHeaderColor(Color.AliceBlue);

			//-----------
			// 結合
			//-----------
			// 見出し行：０は３列分、１，２，３，７，１０～１５は２列分占める
			cyvoriaConditionTable.SetColumnSpan(0, 0, 3);
			for (int i=1; i<=3; i++)
			{
				cyvoriaConditionTable.SetColumnSpan(0, i, 2);
			}
			cyvoriaConditionTable.SetColumnSpan(0, 7, 2);
			for (int i=10; i<=15; i++)
			{
				cyvoriaConditionTable.SetColumnSpan(0, i, 2);
			}
			
			// 見出し行４は３行分占める
			cyvoriaConditionTable.SetRowSpan(0,  4, 3);

			// 見出し行８は２行分占める
			cyvoriaConditionTable.SetRowSpan(0,  8, 2);

			// 見出し行１０は３行分占める
			cyvoriaConditionTable.SetRowSpan(0, 10, 3);
			
			// 見出し行１３は３行分占める
			cyvoriaConditionTable.SetRowSpan(0, 13, 3);
			
			// 値の行も同様に結合
			cyvoriaConditionTable.SetRowSpan(2, 10, 3);
			cyvoriaConditionTable.SetRowSpan(2, 13, 3);
			

			//----------------------
			// 見出し行
			//----------------------
			string logic = (radFreeWordAnd.Checked) ? "(AND)" : "(OR)";
			cyvoriaConditionTable.SetText(0,  0, "検索条件");
			cyvoriaConditionTable.SetText(0,  1, "施設区分");
			cyvoriaConditionTable.SetText(0,  2, "発注項目（大分類）");
			cyvoriaConditionTable.SetText(0,  3, "発注項目（機械内訳）");
			cyvoriaConditionTable.SetText(0,  4, "受注業者");
			cyvoriaConditionTable.SetText(0,  7, "受注金額（税別）");
			cyvoriaConditionTable.SetText(0,  8, "フリーワード " + logic);
			cyvoriaConditionTable.SetText(0, 10, "入札・契約年度");
			cyvoriaConditionTable.SetText(0, 13, "都道府県選択");

			cyvoriaConditionTable.SetText(1,  4, "業者名");
			cyvoriaConditionTable.SetText(1,  5, "業者名");
			cyvoriaConditionTable.SetText(1,  6, "業者名");
			cyvoriaConditionTable.SetText(1,  8, "①");
			cyvoriaConditionTable.SetText(1,  9, "②");

			cyvoriaConditionTable.EndInit();

			//----------------------
			// 値
			//----------------------
			/// 施設区分
			string ta = "";
			// Each list joins the checked names with 、 and then drops the trailing separator.
			if (chk処理場.Checked) { ta += "処理場、"; }
			if (chkポンプ場.Checked) { ta += "ポンプ場、"; }
			if (chk管きょ.Checked) { ta += "管きょ、"; }
			if (chkその他.Checked) { ta += "その他、"; }
			if (ta != "") { ta = ta.Substring(0, ta.Length - 1); }
			cyvoriaConditionTable.SetText(2, 1, ta);
			
			/// 発注項目(大分類)
			ta = "";
			if (chk設計業務.Checked) { ta += "設計業務、"; }
			if (chk土木建築.Checked) { ta += "土木・建築、"; }
			// Unlike the SQL, which has no term for 機械全て, this list shows it as a checked item.
			if (chk機械全て.Checked) { ta += "機械全て、"; }
			if (chk電気.Checked) { ta += "電気、"; }
			if (chk機械電気.Checked) { ta += "機械・電気、"; }
			if (ta != "") { ta = ta.Substring(0, ta.Length - 1); }
			cyvoriaConditionTable.SetText(2, 2, ta);
			
			/// 発注項目(機械内訳)
			ta = "";
			if (chk機械全般.Checked) { ta += "機械全般、"; }
			if (chk水処理.Checked) { ta += "水処理、"; }
			if (chkポンプ.Checked) { ta += "ポンプ、"; }
			if (chk送風機.Checked) { ta += "送風機、"; }
			if (chk汚泥処理.Checked) { ta += "汚泥処理、"; }
			if (chk焼却溶融等.Checked) { ta += "焼却/溶融等、"; }
			if (ta != "") { ta = ta.Substring(0, ta.Length - 1); }
			cyvoriaConditionTable.SetText(2, 3, ta);
			
			/// 受注業者
			ta = cbx業者名1.Text.Trim();
			// Company rows show the text with the condition in brackets, such as ABC（含む）.
			if (ta != "") { ta = ta + "（" + cbx業者条件1.Text + "）"; }
			cyvoriaConditionTable.SetText(2, 4, ta);
			ta = cbx業者名2.Text.Trim();
			if (ta != "") { ta = ta + "（" + cbx業者条件2.Text + "）"; }
			cyvoriaConditionTable.SetText(2, 5, ta);
			ta = cbx業者名3.Text.Trim();
			if (ta != "") { ta = ta + "（" + cbx業者条件3.Text + "）"; }
			cyvoriaConditionTable.SetText(2, 6, ta);
			
			/// 受注金額
			ta = "";
			string sta, end;
			sta = cbx受注金額Sta.Text.Trim();
			end = cbx受注金額End.Text.Trim();
			// The amount reads 100千円～500千円, ～500千円 or 100千円～, depending on which bounds are
			// filled.
			if (sta != "") { ta = sta + "千円～"; }
			else if (end != "") { ta = "～"; }
			if (end != "") { ta = ta + end + "千円"; }
			cyvoriaConditionTable.SetText(2, 7, ta);
			
			
			/// フリーワード
			cyvoriaConditionTable.SetText(2, 8, txtFreeWord1.Text.Trim());
			cyvoriaConditionTable.SetText(2, 9, txtFreeWord2.Text.Trim());
			
			/// 入札・契約年度
			if (rad元号.Checked)
			{
				/// /// 元号
				ta = "";
				// Era mode shows the combo texts, such as H1（1989）～H30（2018）. Direct mode shows
				// txt年度 as CheckConditions normalised it.
				if (cbx年度Sta.SelectedIndex != -1)
				{
					ta = cbx年度Sta.Text + "～";
				}
				else if (cbx年度End.SelectedIndex != -1)
				{
					ta = "～";
				}
				if (cbx年度End.SelectedIndex != -1)
				{
					ta += cbx年度End.Text;
				}
			}
			else
			{
				/// /// 直接
				ta = txt年度.Text.Trim();
			}
			cyvoriaConditionTable.SetText(2, 10, ta);
			
			/// 都道府県選択
			cyvoriaConditionTable.SetText(2, 13, cyvoriaPrefSelector.GetSelectedString());
			
			
			// 検索結果テーブルを作成
			cyvoriaSummaryTable.BeginInit();
			cyvoriaSummaryTable.SetCount(2, 3);
			cyvoriaSummaryTable.SetRowsHeight(16);

			// 各列幅等を調整
			cyvoriaSummaryTable.SetColumnWidth(0, 160);
			cyvoriaSummaryTable.SetColumnWidth(1, 928);
			
			// 余白を調整
			cyvoriaSummaryTable.SetMargin(0, 0, 16, 0);

			// 見出し行(行0)
			cyvoriaSummaryTable.SetHeaderRow(0, LanmeVik.PDBTextAlign.Center);
			cyvoriaSummaryTable.SetHeaderColor(Color.Bisque);
			cyvoriaSummaryTable.SetColumnSpan(0, 0, 2);
			cyvoriaSummaryTable.SetText(0, 0, "検索結果");
			cyvoriaSummaryTable.SetText(0, 1, "抽出件数");
			cyvoriaSummaryTable.SetText(0, 2, "受注金額合計");
			
			cyvoriaSummaryTable.EndInit();
			// Copies the values from the already formatted total boxes, so Search must fill those
			// boxes before calling this method.
			cyvoriaSummaryTable.SetText(1, 1, txtTotalRows.Text + "件");
			cyvoriaSummaryTable.SetText(1, 2, txtTotalPrice.Text + "千円");
		}
	}
}
