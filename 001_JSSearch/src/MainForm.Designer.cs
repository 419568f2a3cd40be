namespace JSSearch
{
	partial class MainForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.panel38 = new System.Windows.Forms.Panel();
			this.cbx受注金額End = new System.Windows.Forms.ComboBox();
			this.panel37 = new System.Windows.Forms.Panel();
			this.cbx受注金額Sta = new System.Windows.Forms.ComboBox();
			this.panel36 = new System.Windows.Forms.Panel();
			this.txtFreeWord2 = new System.Windows.Forms.TextBox();
			this.txtFreeWord1 = new System.Windows.Forms.TextBox();
			this.panel27 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel26 = new System.Windows.Forms.Panel();
			this.panel24 = new System.Windows.Forms.Panel();
			this.cbx業者名3 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.panel25 = new System.Windows.Forms.Panel();
			this.cbx工種3 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.panel22 = new System.Windows.Forms.Panel();
			this.cbx業者名2 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panel23 = new System.Windows.Forms.Panel();
			this.cbx工種2 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.panel21 = new System.Windows.Forms.Panel();
			this.cbx業者名1 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panel20 = new System.Windows.Forms.Panel();
			this.cbx工種1 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.panel19 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.chk焼却溶融等 = new System.Windows.Forms.CheckBox();
			this.chk汚泥処理 = new System.Windows.Forms.CheckBox();
			this.chk送風機 = new System.Windows.Forms.CheckBox();
			this.chkポンプ = new System.Windows.Forms.CheckBox();
			this.chk水処理 = new System.Windows.Forms.CheckBox();
			this.chk機械全般 = new System.Windows.Forms.CheckBox();
			this.chk機械電気 = new System.Windows.Forms.CheckBox();
			this.chk電気 = new System.Windows.Forms.CheckBox();
			this.chk機械全て = new System.Windows.Forms.CheckBox();
			this.chk土木建築 = new System.Windows.Forms.CheckBox();
			this.chk設計業務 = new System.Windows.Forms.CheckBox();
			this.chkその他 = new System.Windows.Forms.CheckBox();
			this.chk管きょ = new System.Windows.Forms.CheckBox();
			this.chkポンプ場 = new System.Windows.Forms.CheckBox();
			this.chk処理場 = new System.Windows.Forms.CheckBox();
			this.panel18 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.btnClear = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Label();
			this.panel28 = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.電子マニュアルHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel12 = new System.Windows.Forms.Panel();
			this.rad年度 = new System.Windows.Forms.RadioButton();
			this.rad元号 = new System.Windows.Forms.RadioButton();
			this.panel54 = new System.Windows.Forms.Panel();
			this.radFreeWordOr = new System.Windows.Forms.RadioButton();
			this.radFreeWordAnd = new System.Windows.Forms.RadioButton();
			this.txt年度 = new System.Windows.Forms.TextBox();
			this.panel52 = new System.Windows.Forms.Panel();
			this.cbx年度End = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.panel53 = new System.Windows.Forms.Panel();
			this.cbx元号End = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.panel51 = new System.Windows.Forms.Panel();
			this.cbx年度Sta = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.panel50 = new System.Windows.Forms.Panel();
			this.cbx元号Sta = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbx業者条件3 = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cbx業者条件2 = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.cbx業者条件1 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label32 = new System.Windows.Forms.Label();
			this.panel35 = new System.Windows.Forms.Panel();
			this.panel33 = new System.Windows.Forms.Panel();
			this.panel32 = new System.Windows.Forms.Panel();
			this.panel31 = new System.Windows.Forms.Panel();
			this.panel30 = new System.Windows.Forms.Panel();
			this.panel29 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panUpper = new System.Windows.Forms.Panel();
			this.panLower = new System.Windows.Forms.Panel();
			this.panel45 = new System.Windows.Forms.Panel();
			this.panel44 = new System.Windows.Forms.Panel();
			this.labSaveAsCSV = new System.Windows.Forms.Label();
			this.labViewManual = new System.Windows.Forms.Label();
			this.btnPrintPreview = new System.Windows.Forms.Label();
			this.chkPrintConditions1 = new System.Windows.Forms.CheckBox();
			this.labAggregate = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtTotalPrice = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txtTotalRows = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.panel40 = new System.Windows.Forms.Panel();
			this.panConditionTables = new System.Windows.Forms.Panel();
			this.panMain = new System.Windows.Forms.Panel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.panPrintPreviewHeader = new System.Windows.Forms.Panel();
			this.labPrintCurrent = new System.Windows.Forms.Label();
			this.labPrintPreviewNumPages = new System.Windows.Forms.Label();
			this.labNext = new System.Windows.Forms.Label();
			this.labPrev = new System.Windows.Forms.Label();
			this.labClose = new System.Windows.Forms.Label();
			this.labZoom = new System.Windows.Forms.Label();
			this.labPrintRange = new System.Windows.Forms.Label();
			this.panPrintPreview = new System.Windows.Forms.Panel();
			this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
			this.panel46 = new System.Windows.Forms.Panel();
			this.panel48 = new System.Windows.Forms.Panel();
			this.panel47 = new System.Windows.Forms.Panel();
			this.panel34 = new System.Windows.Forms.Panel();
			this.panel49 = new System.Windows.Forms.Panel();
			this.panMainRight = new System.Windows.Forms.Panel();
			this.panel43 = new System.Windows.Forms.Panel();
			this.btnClearCorp = new System.Windows.Forms.Label();
			this.btnSearchCorp = new System.Windows.Forms.Label();
			this.panel41 = new System.Windows.Forms.Panel();
			this.panel42 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.panAggregate = new System.Windows.Forms.Panel();
			this.panAggregateBody = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panAggregateHeader = new System.Windows.Forms.Panel();
			this.chkPrintConditions2 = new System.Windows.Forms.CheckBox();
			this.labAggregateBack = new System.Windows.Forms.Label();
			this.labAggregatePrint = new System.Windows.Forms.Label();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDocument2 = new System.Drawing.Printing.PrintDocument();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.cyvoriaResultList = new LanmeVik.CYVORIATableViewer();
			this.cyvoriaSummaryTable = new LanmeVik.CYVORIATable();
			this.cyvoriaConditionTable = new LanmeVik.CYVORIATable();
			this.cyvoriaPrefSelector = new LanmeVik.CYVORIAPrefSelector();
			this.cyvoriaCorpSelector = new LanmeVik.CYVORIATableViewer();
			this.cyvoriaColumnLineChart1 = new LanmeVik.CYVORIAColumnLineChart();
			this.cyvoriaMapOfJapan = new LanmeVik.CYVORIAMapOfJapan();
			this.cyvoriaColumnLineChart2 = new LanmeVik.CYVORIAColumnLineChart();
			this.menuStrip1.SuspendLayout();
			this.panPrintPreview.SuspendLayout();
			this.panPrintPreviewHeader.SuspendLayout();
			this.panAggregate.SuspendLayout();
			this.panAggregateBody.SuspendLayout();
			this.panAggregateHeader.SuspendLayout();
			this.panMainRight.SuspendLayout();
			this.panel43.SuspendLayout();
			this.panel42.SuspendLayout();
			this.panMain.SuspendLayout();
			this.panLower.SuspendLayout();
			this.panel44.SuspendLayout();
			this.panConditionTables.SuspendLayout();
			this.panUpper.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel54.SuspendLayout();
			this.panel52.SuspendLayout();
			this.panel53.SuspendLayout();
			this.panel51.SuspendLayout();
			this.panel50.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel38.SuspendLayout();
			this.panel37.SuspendLayout();
			this.panel24.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel38
			// 
			this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel38.Controls.Add(this.cbx受注金額End);
			this.panel38.Location = new System.Drawing.Point(239, 165);
			this.panel38.Name = "panel38";
			this.panel38.Size = new System.Drawing.Size(161, 23);
			this.panel38.TabIndex = 43;
			// 
			// cbx受注金額End
			// 
			this.cbx受注金額End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx受注金額End.FormattingEnabled = true;
			this.cbx受注金額End.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cbx受注金額End.Items.AddRange(new object[] {
            "10,000",
            "50,000",
            "100,000",
            "1,000,000",
            "5,000,000"});
			this.cbx受注金額End.Location = new System.Drawing.Point(0, 1);
			this.cbx受注金額End.Name = "cbx受注金額End";
			this.cbx受注金額End.Size = new System.Drawing.Size(159, 20);
			this.cbx受注金額End.TabIndex = 31;
			this.cbx受注金額End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// panel37
			// 
			this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel37.Controls.Add(this.cbx受注金額Sta);
			this.panel37.Location = new System.Drawing.Point(8, 165);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(161, 23);
			this.panel37.TabIndex = 42;
			// 
			// cbx受注金額Sta
			// 
			this.cbx受注金額Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx受注金額Sta.FormattingEnabled = true;
			this.cbx受注金額Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cbx受注金額Sta.Items.AddRange(new object[] {
            "10,000",
            "50,000",
            "100,000",
            "1,000,000",
            "5,000,000"});
			this.cbx受注金額Sta.Location = new System.Drawing.Point(0, 1);
			this.cbx受注金額Sta.Name = "cbx受注金額Sta";
			this.cbx受注金額Sta.Size = new System.Drawing.Size(159, 20);
			this.cbx受注金額Sta.TabIndex = 31;
			this.cbx受注金額Sta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// panel36
			// 
			this.panel36.BackColor = System.Drawing.Color.Lavender;
			this.panel36.Location = new System.Drawing.Point(0, 46);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(32767, 1);
			this.panel36.TabIndex = 53;
			// 
			// txtFreeWord2
			// 
			this.txtFreeWord2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFreeWord2.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtFreeWord2.Location = new System.Drawing.Point(214, 259);
			this.txtFreeWord2.Name = "txtFreeWord2";
			this.txtFreeWord2.Size = new System.Drawing.Size(194, 19);
			this.txtFreeWord2.TabIndex = 80;
			this.txtFreeWord2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// txtFreeWord1
			// 
			this.txtFreeWord1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFreeWord1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtFreeWord1.Location = new System.Drawing.Point(8, 259);
			this.txtFreeWord1.Name = "txtFreeWord1";
			this.txtFreeWord1.Size = new System.Drawing.Size(194, 19);
			this.txtFreeWord1.TabIndex = 79;
			this.txtFreeWord1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// panel27
			// 
			this.panel27.BackColor = System.Drawing.Color.SkyBlue;
			this.panel27.Location = new System.Drawing.Point(0, 193);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(32767, 1);
			this.panel27.TabIndex = 48;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(403, 170);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 12);
			this.label18.TabIndex = 47;
			this.label18.Text = "千円";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(211, 170);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(17, 12);
			this.label17.TabIndex = 45;
			this.label17.Text = "～";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(172, 170);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 12);
			this.label16.TabIndex = 44;
			this.label16.Text = "千円";
			// 
			// panel26
			// 
			this.panel26.BackColor = System.Drawing.Color.SkyBlue;
			this.panel26.Location = new System.Drawing.Point(0, 159);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(32767, 1);
			this.panel26.TabIndex = 42;
			// 
			// panel24
			// 
			this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel24.Controls.Add(this.cbx業者名3);
			this.panel24.Location = new System.Drawing.Point(183, 131);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(217, 23);
			this.panel24.TabIndex = 41;
			// 
			// cbx業者名3
			// 
			this.cbx業者名3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbx業者名3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbx業者名3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者名3.FormattingEnabled = true;
			this.cbx業者名3.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cbx業者名3.Location = new System.Drawing.Point(1, 1);
			this.cbx業者名3.Name = "cbx業者名3";
			this.cbx業者名3.Size = new System.Drawing.Size(215, 20);
			this.cbx業者名3.TabIndex = 31;
			this.cbx業者名3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(139, 135);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 12);
			this.label14.TabIndex = 40;
			this.label14.Text = "業者名";
			// 
			// panel25
			// 
			this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel25.Controls.Add(this.cbx工種3);
			this.panel25.Location = new System.Drawing.Point(37, 131);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(82, 23);
			this.panel25.TabIndex = 39;
			// 
			// cbx工種3
			// 
			this.cbx工種3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx工種3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx工種3.FormattingEnabled = true;
			this.cbx工種3.Items.AddRange(new object[] {
            "委託",
            "土木・建築",
            "機械",
            "電気"});
			this.cbx工種3.Location = new System.Drawing.Point(1, 1);
			this.cbx工種3.Name = "cbx工種3";
			this.cbx工種3.Size = new System.Drawing.Size(80, 20);
			this.cbx工種3.TabIndex = 31;
			this.cbx工種3.SelectedIndexChanged += new System.EventHandler(this.cbx工種_SelectedIndexChanged);
			this.cbx工種3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx工種_KeyDown);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 136);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 38;
			this.label15.Text = "工種";
			// 
			// panel22
			// 
			this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel22.Controls.Add(this.cbx業者名2);
			this.panel22.Location = new System.Drawing.Point(183, 103);
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(217, 23);
			this.panel22.TabIndex = 37;
			// 
			// cbx業者名2
			// 
			this.cbx業者名2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbx業者名2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbx業者名2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者名2.FormattingEnabled = true;
			this.cbx業者名2.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cbx業者名2.Location = new System.Drawing.Point(1, 1);
			this.cbx業者名2.Name = "cbx業者名2";
			this.cbx業者名2.Size = new System.Drawing.Size(215, 20);
			this.cbx業者名2.TabIndex = 31;
			this.cbx業者名2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(139, 107);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 12);
			this.label12.TabIndex = 36;
			this.label12.Text = "業者名";
			// 
			// panel23
			// 
			this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel23.Controls.Add(this.cbx工種2);
			this.panel23.Location = new System.Drawing.Point(37, 103);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(82, 23);
			this.panel23.TabIndex = 35;
			// 
			// cbx工種2
			// 
			this.cbx工種2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx工種2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx工種2.FormattingEnabled = true;
			this.cbx工種2.Items.AddRange(new object[] {
            "委託",
            "土木・建築",
            "機械",
            "電気"});
			this.cbx工種2.Location = new System.Drawing.Point(1, 1);
			this.cbx工種2.Name = "cbx工種2";
			this.cbx工種2.Size = new System.Drawing.Size(80, 20);
			this.cbx工種2.TabIndex = 31;
			this.cbx工種2.SelectedIndexChanged += new System.EventHandler(this.cbx工種_SelectedIndexChanged);
			this.cbx工種2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx工種_KeyDown);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 108);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 34;
			this.label13.Text = "工種";
			// 
			// panel21
			// 
			this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel21.Controls.Add(this.cbx業者名1);
			this.panel21.Location = new System.Drawing.Point(183, 75);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(217, 23);
			this.panel21.TabIndex = 33;
			// 
			// cbx業者名1
			// 
			this.cbx業者名1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbx業者名1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbx業者名1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者名1.FormattingEnabled = true;
			this.cbx業者名1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.cbx業者名1.Location = new System.Drawing.Point(1, 1);
			this.cbx業者名1.Name = "cbx業者名1";
			this.cbx業者名1.Size = new System.Drawing.Size(215, 20);
			this.cbx業者名1.TabIndex = 31;
			this.cbx業者名1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(139, 79);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 12);
			this.label11.TabIndex = 32;
			this.label11.Text = "業者名";
			// 
			// panel20
			// 
			this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel20.Controls.Add(this.cbx工種1);
			this.panel20.Location = new System.Drawing.Point(37, 75);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(82, 23);
			this.panel20.TabIndex = 31;
			// 
			// cbx工種1
			// 
			this.cbx工種1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx工種1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx工種1.FormattingEnabled = true;
			this.cbx工種1.Items.AddRange(new object[] {
            "委託",
            "土木・建築",
            "機械",
            "電気"});
			this.cbx工種1.Location = new System.Drawing.Point(1, 1);
			this.cbx工種1.Name = "cbx工種1";
			this.cbx工種1.Size = new System.Drawing.Size(80, 20);
			this.cbx工種1.TabIndex = 31;
			this.cbx工種1.SelectedIndexChanged += new System.EventHandler(this.cbx工種_SelectedIndexChanged);
			this.cbx工種1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx工種_KeyDown);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 80);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 29;
			this.label10.Text = "工種";
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.Color.SkyBlue;
			this.panel19.Location = new System.Drawing.Point(0, 69);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(32767, 1);
			this.panel19.TabIndex = 28;
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.Color.SkyBlue;
			this.panel17.Location = new System.Drawing.Point(0, 23);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(32767, 1);
			this.panel17.TabIndex = 27;
			// 
			// chk焼却溶融等
			// 
			this.chk焼却溶融等.AutoSize = true;
			this.chk焼却溶融等.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk焼却溶融等.Location = new System.Drawing.Point(408, 50);
			this.chk焼却溶融等.Name = "chk焼却溶融等";
			this.chk焼却溶融等.Size = new System.Drawing.Size(87, 16);
			this.chk焼却溶融等.TabIndex = 26;
			this.chk焼却溶融等.Text = "焼却/溶融等";
			this.chk焼却溶融等.UseVisualStyleBackColor = true;
			this.chk焼却溶融等.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chk汚泥処理
			// 
			this.chk汚泥処理.AutoSize = true;
			this.chk汚泥処理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk汚泥処理.Location = new System.Drawing.Point(328, 50);
			this.chk汚泥処理.Name = "chk汚泥処理";
			this.chk汚泥処理.Size = new System.Drawing.Size(69, 16);
			this.chk汚泥処理.TabIndex = 25;
			this.chk汚泥処理.Text = "汚泥処理";
			this.chk汚泥処理.UseVisualStyleBackColor = true;
			this.chk汚泥処理.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chk送風機
			// 
			this.chk送風機.AutoSize = true;
			this.chk送風機.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk送風機.Location = new System.Drawing.Point(248, 50);
			this.chk送風機.Name = "chk送風機";
			this.chk送風機.Size = new System.Drawing.Size(57, 16);
			this.chk送風機.TabIndex = 24;
			this.chk送風機.Text = "送風機";
			this.chk送風機.UseVisualStyleBackColor = true;
			this.chk送風機.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chkポンプ
			// 
			this.chkポンプ.AutoSize = true;
			this.chkポンプ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkポンプ.Location = new System.Drawing.Point(168, 50);
			this.chkポンプ.Name = "chkポンプ";
			this.chkポンプ.Size = new System.Drawing.Size(49, 16);
			this.chkポンプ.TabIndex = 23;
			this.chkポンプ.Text = "ポンプ";
			this.chkポンプ.UseVisualStyleBackColor = true;
			this.chkポンプ.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chk水処理
			// 
			this.chk水処理.AutoSize = true;
			this.chk水処理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk水処理.Location = new System.Drawing.Point(88, 50);
			this.chk水処理.Name = "chk水処理";
			this.chk水処理.Size = new System.Drawing.Size(57, 16);
			this.chk水処理.TabIndex = 22;
			this.chk水処理.Text = "水処理";
			this.chk水処理.UseVisualStyleBackColor = true;
			this.chk水処理.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chk機械全般
			// 
			this.chk機械全般.AutoSize = true;
			this.chk機械全般.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk機械全般.Location = new System.Drawing.Point(8, 50);
			this.chk機械全般.Name = "chk機械全般";
			this.chk機械全般.Size = new System.Drawing.Size(69, 16);
			this.chk機械全般.TabIndex = 21;
			this.chk機械全般.Text = "機械全般";
			this.chk機械全般.UseVisualStyleBackColor = true;
			this.chk機械全般.CheckedChanged += new System.EventHandler(this.chk機械内訳_CheckedChanged);
			// 
			// chk機械電気
			// 
			this.chk機械電気.AutoSize = true;
			this.chk機械電気.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk機械電気.Location = new System.Drawing.Point(328, 28);
			this.chk機械電気.Name = "chk機械電気";
			this.chk機械電気.Size = new System.Drawing.Size(75, 16);
			this.chk機械電気.TabIndex = 20;
			this.chk機械電気.Text = "機械・電気";
			this.chk機械電気.UseVisualStyleBackColor = true;
			// 
			// chk電気
			// 
			this.chk電気.AutoSize = true;
			this.chk電気.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk電気.Location = new System.Drawing.Point(248, 28);
			this.chk電気.Name = "chk電気";
			this.chk電気.Size = new System.Drawing.Size(45, 16);
			this.chk電気.TabIndex = 19;
			this.chk電気.Text = "電気";
			this.chk電気.UseVisualStyleBackColor = true;
			// 
			// chk機械全て
			// 
			this.chk機械全て.AutoSize = true;
			this.chk機械全て.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk機械全て.Location = new System.Drawing.Point(168, 28);
			this.chk機械全て.Name = "chk機械全て";
			this.chk機械全て.Size = new System.Drawing.Size(66, 16);
			this.chk機械全て.TabIndex = 18;
			this.chk機械全て.Text = "機械全て";
			this.chk機械全て.UseVisualStyleBackColor = true;
			this.chk機械全て.CheckedChanged += new System.EventHandler(this.chk機械全て_CheckedChanged);
			// 
			// chk土木建築
			// 
			this.chk土木建築.AutoSize = true;
			this.chk土木建築.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk土木建築.Location = new System.Drawing.Point(88, 28);
			this.chk土木建築.Name = "chk土木建築";
			this.chk土木建築.Size = new System.Drawing.Size(75, 16);
			this.chk土木建築.TabIndex = 17;
			this.chk土木建築.Text = "土木・建築";
			this.chk土木建築.UseVisualStyleBackColor = true;
			// 
			// chk設計業務
			// 
			this.chk設計業務.AutoSize = true;
			this.chk設計業務.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk設計業務.Location = new System.Drawing.Point(8, 28);
			this.chk設計業務.Name = "chk設計業務";
			this.chk設計業務.Size = new System.Drawing.Size(69, 16);
			this.chk設計業務.TabIndex = 16;
			this.chk設計業務.Text = "委託業務";
			this.chk設計業務.UseVisualStyleBackColor = true;
			// 
			// chkその他
			// 
			this.chkその他.AutoSize = true;
			this.chkその他.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkその他.Location = new System.Drawing.Point(248, 4);
			this.chkその他.Name = "chkその他";
			this.chkその他.Size = new System.Drawing.Size(52, 16);
			this.chkその他.TabIndex = 15;
			this.chkその他.Text = "その他";
			this.chkその他.UseVisualStyleBackColor = true;
			// 
			// chk管きょ
			// 
			this.chk管きょ.AutoSize = true;
			this.chk管きょ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk管きょ.Location = new System.Drawing.Point(168, 4);
			this.chk管きょ.Name = "chk管きょ";
			this.chk管きょ.Size = new System.Drawing.Size(49, 16);
			this.chk管きょ.TabIndex = 14;
			this.chk管きょ.Text = "管きょ";
			this.chk管きょ.UseVisualStyleBackColor = true;
			// 
			// chkポンプ場
			// 
			this.chkポンプ場.AutoSize = true;
			this.chkポンプ場.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkポンプ場.Location = new System.Drawing.Point(88, 4);
			this.chkポンプ場.Name = "chkポンプ場";
			this.chkポンプ場.Size = new System.Drawing.Size(61, 16);
			this.chkポンプ場.TabIndex = 13;
			this.chkポンプ場.Text = "ポンプ場";
			this.chkポンプ場.UseVisualStyleBackColor = true;
			// 
			// chk処理場
			// 
			this.chk処理場.AutoSize = true;
			this.chk処理場.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk処理場.Location = new System.Drawing.Point(8, 4);
			this.chk処理場.Name = "chk処理場";
			this.chk処理場.Size = new System.Drawing.Size(57, 16);
			this.chk処理場.TabIndex = 12;
			this.chk処理場.Text = "処理場";
			this.chk処理場.UseVisualStyleBackColor = true;
			// 
			// panel18
			// 
			this.panel18.BackColor = System.Drawing.Color.SkyBlue;
			this.panel18.Location = new System.Drawing.Point(0, 252);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(32767, 1);
			this.panel18.TabIndex = 10;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.SkyBlue;
			this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new System.Drawing.Point(705, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1, 283);
			this.panel9.TabIndex = 3;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.panel11);
			this.panel8.Controls.Add(this.btnClear);
			this.panel8.Controls.Add(this.btnSearch);
			this.panel8.Controls.Add(this.panel28);
			this.panel8.Controls.Add(this.panel15);
			this.panel8.Controls.Add(this.panel13);
			this.panel8.Controls.Add(this.cyvoriaPrefSelector);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel8.Location = new System.Drawing.Point(706, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(277, 283);
			this.panel8.TabIndex = 2;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.SkyBlue;
			this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel11.Location = new System.Drawing.Point(275, 35);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(2, 248);
			this.panel11.TabIndex = 10;
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.Bisque;
			this.btnClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClear.Location = new System.Drawing.Point(12, 246);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(253, 28);
			this.btnClear.TabIndex = 9;
			this.btnClear.Text = "条件クリア";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseDown);
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.Bisque;
			this.btnSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearch.Location = new System.Drawing.Point(12, 209);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(253, 28);
			this.btnSearch.TabIndex = 8;
			this.btnSearch.Text = "検索実行（F3/Enter）";
			this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
			// 
			// panel28
			// 
			this.panel28.BackColor = System.Drawing.Color.SkyBlue;
			this.panel28.Location = new System.Drawing.Point(0, 200);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(277, 1);
			this.panel28.TabIndex = 7;
			// 
			// panel15
			// 
			this.panel15.BackColor = System.Drawing.Color.SkyBlue;
			this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel15.Location = new System.Drawing.Point(0, 34);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(277, 1);
			this.panel15.TabIndex = 6;
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.Color.AliceBlue;
			this.panel13.Controls.Add(this.panel14);
			this.panel13.Controls.Add(this.label9);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(277, 34);
			this.panel13.TabIndex = 1;
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.Color.SkyBlue;
			this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel14.Location = new System.Drawing.Point(275, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(2, 34);
			this.panel14.TabIndex = 11;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(0, 7);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(277, 20);
			this.label9.TabIndex = 1;
			this.label9.Text = "都道府県を選択する";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.SkyBlue;
			this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel10.Location = new System.Drawing.Point(704, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1, 283);
			this.panel10.TabIndex = 5;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了XToolStripMenuItem});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// 終了XToolStripMenuItem
			// 
			this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
			this.終了XToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.終了XToolStripMenuItem.Text = "終了(&X)";
			this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.電子マニュアルHToolStripMenuItem,
            this.toolStripMenuItem1,
            this.バージョン情報AToolStripMenuItem});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// 電子マニュアルHToolStripMenuItem
			// 
			this.電子マニュアルHToolStripMenuItem.Name = "電子マニュアルHToolStripMenuItem";
			this.電子マニュアルHToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.電子マニュアルHToolStripMenuItem.Text = "電子マニュアル(&H)";
			this.電子マニュアルHToolStripMenuItem.Click += new System.EventHandler(this.電子マニュアルHToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
			// 
			// バージョン情報AToolStripMenuItem
			// 
			this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
			this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)";
			this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.rad年度);
			this.panel12.Controls.Add(this.rad元号);
			this.panel12.Controls.Add(this.panel54);
			this.panel12.Controls.Add(this.txt年度);
			this.panel12.Controls.Add(this.panel52);
			this.panel12.Controls.Add(this.label29);
			this.panel12.Controls.Add(this.panel53);
			this.panel12.Controls.Add(this.label30);
			this.panel12.Controls.Add(this.label28);
			this.panel12.Controls.Add(this.panel51);
			this.panel12.Controls.Add(this.label27);
			this.panel12.Controls.Add(this.panel50);
			this.panel12.Controls.Add(this.panel1);
			this.panel12.Controls.Add(this.label24);
			this.panel12.Controls.Add(this.panel3);
			this.panel12.Controls.Add(this.label25);
			this.panel12.Controls.Add(this.panel5);
			this.panel12.Controls.Add(this.label26);
			this.panel12.Controls.Add(this.panel38);
			this.panel12.Controls.Add(this.panel37);
			this.panel12.Controls.Add(this.panel36);
			this.panel12.Controls.Add(this.txtFreeWord2);
			this.panel12.Controls.Add(this.txtFreeWord1);
			this.panel12.Controls.Add(this.panel27);
			this.panel12.Controls.Add(this.label18);
			this.panel12.Controls.Add(this.label17);
			this.panel12.Controls.Add(this.label16);
			this.panel12.Controls.Add(this.panel26);
			this.panel12.Controls.Add(this.panel24);
			this.panel12.Controls.Add(this.label14);
			this.panel12.Controls.Add(this.panel25);
			this.panel12.Controls.Add(this.label15);
			this.panel12.Controls.Add(this.panel22);
			this.panel12.Controls.Add(this.label12);
			this.panel12.Controls.Add(this.panel23);
			this.panel12.Controls.Add(this.label13);
			this.panel12.Controls.Add(this.panel21);
			this.panel12.Controls.Add(this.label11);
			this.panel12.Controls.Add(this.panel20);
			this.panel12.Controls.Add(this.label10);
			this.panel12.Controls.Add(this.panel19);
			this.panel12.Controls.Add(this.panel17);
			this.panel12.Controls.Add(this.chk焼却溶融等);
			this.panel12.Controls.Add(this.chk汚泥処理);
			this.panel12.Controls.Add(this.chk送風機);
			this.panel12.Controls.Add(this.chkポンプ);
			this.panel12.Controls.Add(this.chk水処理);
			this.panel12.Controls.Add(this.chk機械全般);
			this.panel12.Controls.Add(this.chk機械電気);
			this.panel12.Controls.Add(this.chk電気);
			this.panel12.Controls.Add(this.chk機械全て);
			this.panel12.Controls.Add(this.chk土木建築);
			this.panel12.Controls.Add(this.chk設計業務);
			this.panel12.Controls.Add(this.chkその他);
			this.panel12.Controls.Add(this.chk管きょ);
			this.panel12.Controls.Add(this.chkポンプ場);
			this.panel12.Controls.Add(this.chk処理場);
			this.panel12.Controls.Add(this.panel18);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(129, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(575, 283);
			this.panel12.TabIndex = 6;
			// 
			// rad年度
			// 
			this.rad年度.AutoSize = true;
			this.rad年度.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rad年度.Location = new System.Drawing.Point(9, 227);
			this.rad年度.Name = "rad年度";
			this.rad年度.Size = new System.Drawing.Size(106, 16);
			this.rad年度.TabIndex = 51;
			this.rad年度.Text = "直接入力（西暦）";
			this.rad年度.UseVisualStyleBackColor = true;
			// 
			// rad元号
			// 
			this.rad元号.AutoSize = true;
			this.rad元号.Checked = true;
			this.rad元号.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rad元号.Location = new System.Drawing.Point(9, 203);
			this.rad元号.Name = "rad元号";
			this.rad元号.Size = new System.Drawing.Size(46, 16);
			this.rad元号.TabIndex = 50;
			this.rad元号.TabStop = true;
			this.rad元号.Text = "元号";
			this.rad元号.UseVisualStyleBackColor = true;
			this.rad元号.CheckedChanged += new System.EventHandler(this.rad元号_CheckedChanged);
			// 
			// panel54
			// 
			this.panel54.Controls.Add(this.radFreeWordOr);
			this.panel54.Controls.Add(this.radFreeWordAnd);
			this.panel54.Location = new System.Drawing.Point(423, 256);
			this.panel54.Name = "panel54";
			this.panel54.Size = new System.Drawing.Size(97, 22);
			this.panel54.TabIndex = 83;
			// 
			// radFreeWordOr
			// 
			this.radFreeWordOr.AutoSize = true;
			this.radFreeWordOr.Checked = true;
			this.radFreeWordOr.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			this.radFreeWordOr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radFreeWordOr.Location = new System.Drawing.Point(55, 3);
			this.radFreeWordOr.Name = "radFreeWordOr";
			this.radFreeWordOr.Size = new System.Drawing.Size(38, 16);
			this.radFreeWordOr.TabIndex = 84;
			this.radFreeWordOr.TabStop = true;
			this.radFreeWordOr.Text = "OR";
			this.radFreeWordOr.UseVisualStyleBackColor = true;
			// 
			// radFreeWordAnd
			// 
			this.radFreeWordAnd.AutoSize = true;
			this.radFreeWordAnd.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			this.radFreeWordAnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radFreeWordAnd.Location = new System.Drawing.Point(3, 3);
			this.radFreeWordAnd.Name = "radFreeWordAnd";
			this.radFreeWordAnd.Size = new System.Drawing.Size(46, 16);
			this.radFreeWordAnd.TabIndex = 83;
			this.radFreeWordAnd.Text = "AND";
			this.radFreeWordAnd.UseVisualStyleBackColor = true;
			// 
			// txt年度
			// 
			this.txt年度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt年度.Enabled = false;
			this.txt年度.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txt年度.Location = new System.Drawing.Point(118, 227);
			this.txt年度.Name = "txt年度";
			this.txt年度.Size = new System.Drawing.Size(416, 19);
			this.txt年度.TabIndex = 69;
			this.txt年度.Enter += new System.EventHandler(this.txt年度_Enter);
			this.txt年度.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
			this.txt年度.Leave += new System.EventHandler(this.txt年度_Leave);
			this.txt年度.MouseEnter += new System.EventHandler(this.txt年度_Enter);
			this.txt年度.MouseLeave += new System.EventHandler(this.txt年度_Leave);
			// 
			// panel52
			// 
			this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel52.Controls.Add(this.cbx年度End);
			this.panel52.Location = new System.Drawing.Point(452, 200);
			this.panel52.Name = "panel52";
			this.panel52.Size = new System.Drawing.Size(82, 22);
			this.panel52.TabIndex = 68;
			// 
			// cbx年度End
			// 
			this.cbx年度End.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx年度End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx年度End.FormattingEnabled = true;
			this.cbx年度End.Items.AddRange(new object[] {
            "H25（2013）"});
			this.cbx年度End.Location = new System.Drawing.Point(0, 0);
			this.cbx年度End.Name = "cbx年度End";
			this.cbx年度End.Size = new System.Drawing.Size(80, 20);
			this.cbx年度End.TabIndex = 31;
			this.cbx年度End.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx年度_KeyDown);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(421, 205);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(29, 12);
			this.label29.TabIndex = 67;
			this.label29.Text = "年度";
			// 
			// panel53
			// 
			this.panel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel53.Controls.Add(this.cbx元号End);
			this.panel53.Location = new System.Drawing.Point(333, 200);
			this.panel53.Name = "panel53";
			this.panel53.Size = new System.Drawing.Size(82, 22);
			this.panel53.TabIndex = 66;
			// 
			// cbx元号End
			// 
			this.cbx元号End.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx元号End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx元号End.FormattingEnabled = true;
			this.cbx元号End.Items.AddRange(new object[] {
            "昭和",
            "平成"});
			this.cbx元号End.Location = new System.Drawing.Point(0, 0);
			this.cbx元号End.Name = "cbx元号End";
			this.cbx元号End.Size = new System.Drawing.Size(80, 20);
			this.cbx元号End.TabIndex = 31;
			this.cbx元号End.SelectedIndexChanged += new System.EventHandler(this.cbx元号_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(302, 205);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 12);
			this.label30.TabIndex = 65;
			this.label30.Text = "元号";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(273, 204);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(17, 12);
			this.label28.TabIndex = 64;
			this.label28.Text = "～";
			// 
			// panel51
			// 
			this.panel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel51.Controls.Add(this.cbx年度Sta);
			this.panel51.Location = new System.Drawing.Point(174, 200);
			this.panel51.Name = "panel51";
			this.panel51.Size = new System.Drawing.Size(82, 22);
			this.panel51.TabIndex = 63;
			// 
			// cbx年度Sta
			// 
			this.cbx年度Sta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx年度Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx年度Sta.FormattingEnabled = true;
			this.cbx年度Sta.Items.AddRange(new object[] {
            "H25（2013）"});
			this.cbx年度Sta.Location = new System.Drawing.Point(0, 0);
			this.cbx年度Sta.Name = "cbx年度Sta";
			this.cbx年度Sta.Size = new System.Drawing.Size(80, 20);
			this.cbx年度Sta.TabIndex = 31;
			this.cbx年度Sta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx年度_KeyDown);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(143, 205);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 12);
			this.label27.TabIndex = 62;
			this.label27.Text = "年度";
			// 
			// panel50
			// 
			this.panel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel50.Controls.Add(this.cbx元号Sta);
			this.panel50.Location = new System.Drawing.Point(55, 200);
			this.panel50.Name = "panel50";
			this.panel50.Size = new System.Drawing.Size(82, 22);
			this.panel50.TabIndex = 60;
			// 
			// cbx元号Sta
			// 
			this.cbx元号Sta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx元号Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx元号Sta.FormattingEnabled = true;
			this.cbx元号Sta.Items.AddRange(new object[] {
            "昭和",
            "平成"});
			this.cbx元号Sta.Location = new System.Drawing.Point(0, 0);
			this.cbx元号Sta.Name = "cbx元号Sta";
			this.cbx元号Sta.Size = new System.Drawing.Size(80, 20);
			this.cbx元号Sta.TabIndex = 31;
			this.cbx元号Sta.SelectedIndexChanged += new System.EventHandler(this.cbx元号_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.cbx業者条件3);
			this.panel1.Location = new System.Drawing.Point(452, 131);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(82, 23);
			this.panel1.TabIndex = 42;
			// 
			// cbx業者条件3
			// 
			this.cbx業者条件3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx業者条件3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者条件3.FormattingEnabled = true;
			this.cbx業者条件3.Items.AddRange(new object[] {
            "含む",
            "完全一致",
            "ＪＶ"});
			this.cbx業者条件3.Location = new System.Drawing.Point(1, 1);
			this.cbx業者条件3.Name = "cbx業者条件3";
			this.cbx業者条件3.Size = new System.Drawing.Size(80, 20);
			this.cbx業者条件3.TabIndex = 31;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(421, 137);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 12);
			this.label24.TabIndex = 58;
			this.label24.Text = "条件";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.cbx業者条件2);
			this.panel3.Location = new System.Drawing.Point(452, 103);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(82, 23);
			this.panel3.TabIndex = 38;
			// 
			// cbx業者条件2
			// 
			this.cbx業者条件2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx業者条件2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者条件2.FormattingEnabled = true;
			this.cbx業者条件2.Items.AddRange(new object[] {
            "含む",
            "完全一致",
            "ＪＶ"});
			this.cbx業者条件2.Location = new System.Drawing.Point(1, 1);
			this.cbx業者条件2.Name = "cbx業者条件2";
			this.cbx業者条件2.Size = new System.Drawing.Size(80, 20);
			this.cbx業者条件2.TabIndex = 31;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(421, 109);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(29, 12);
			this.label25.TabIndex = 56;
			this.label25.Text = "条件";
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.cbx業者条件1);
			this.panel5.Location = new System.Drawing.Point(452, 75);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(82, 23);
			this.panel5.TabIndex = 34;
			// 
			// cbx業者条件1
			// 
			this.cbx業者条件1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx業者条件1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbx業者条件1.FormattingEnabled = true;
			this.cbx業者条件1.Items.AddRange(new object[] {
            "含む",
            "完全一致",
            "ＪＶ"});
			this.cbx業者条件1.Location = new System.Drawing.Point(1, 1);
			this.cbx業者条件1.Name = "cbx業者条件1";
			this.cbx業者条件1.Size = new System.Drawing.Size(80, 20);
			this.cbx業者条件1.TabIndex = 31;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(421, 81);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(29, 12);
			this.label26.TabIndex = 54;
			this.label26.Text = "条件";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.SkyBlue;
			this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel7.Location = new System.Drawing.Point(128, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(1, 283);
			this.panel7.TabIndex = 1;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.AliceBlue;
			this.panel6.Controls.Add(this.label32);
			this.panel6.Controls.Add(this.panel35);
			this.panel6.Controls.Add(this.panel33);
			this.panel6.Controls.Add(this.panel32);
			this.panel6.Controls.Add(this.panel31);
			this.panel6.Controls.Add(this.panel30);
			this.panel6.Controls.Add(this.panel29);
			this.panel6.Controls.Add(this.label7);
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.label5);
			this.panel6.Controls.Add(this.label4);
			this.panel6.Controls.Add(this.label3);
			this.panel6.Controls.Add(this.label2);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(128, 283);
			this.panel6.TabIndex = 0;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(8, 205);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(83, 12);
			this.label32.TabIndex = 60;
			this.label32.Text = "入札・契約年度";
			// 
			// panel35
			// 
			this.panel35.BackColor = System.Drawing.Color.Lavender;
			this.panel35.Location = new System.Drawing.Point(0, 46);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(128, 1);
			this.panel35.TabIndex = 16;
			// 
			// panel33
			// 
			this.panel33.BackColor = System.Drawing.Color.SkyBlue;
			this.panel33.Location = new System.Drawing.Point(0, 252);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(128, 1);
			this.panel33.TabIndex = 15;
			// 
			// panel32
			// 
			this.panel32.BackColor = System.Drawing.Color.SkyBlue;
			this.panel32.Location = new System.Drawing.Point(0, 159);
			this.panel32.Name = "panel32";
			this.panel32.Size = new System.Drawing.Size(128, 1);
			this.panel32.TabIndex = 14;
			// 
			// panel31
			// 
			this.panel31.BackColor = System.Drawing.Color.SkyBlue;
			this.panel31.Location = new System.Drawing.Point(0, 69);
			this.panel31.Name = "panel31";
			this.panel31.Size = new System.Drawing.Size(128, 1);
			this.panel31.TabIndex = 13;
			// 
			// panel30
			// 
			this.panel30.BackColor = System.Drawing.Color.SkyBlue;
			this.panel30.Location = new System.Drawing.Point(0, 23);
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(128, 1);
			this.panel30.TabIndex = 12;
			// 
			// panel29
			// 
			this.panel29.BackColor = System.Drawing.Color.SkyBlue;
			this.panel29.Location = new System.Drawing.Point(0, 193);
			this.panel29.Name = "panel29";
			this.panel29.Size = new System.Drawing.Size(128, 1);
			this.panel29.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 262);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 12);
			this.label7.TabIndex = 6;
			this.label7.Text = "フリーワード";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 169);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "受注金額（税別）";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 81);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "受注業者";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(113, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "発注項目（機械内訳）";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 29);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(101, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "発注項目（大分類）";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "施設区分";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.SkyBlue;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 283);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(983, 2);
			this.panel4.TabIndex = 5;
			// 
			// panUpper
			// 
			this.panUpper.Controls.Add(this.panel12);
			this.panUpper.Controls.Add(this.panel10);
			this.panUpper.Controls.Add(this.panel9);
			this.panUpper.Controls.Add(this.panel8);
			this.panUpper.Controls.Add(this.panel7);
			this.panUpper.Controls.Add(this.panel6);
			this.panUpper.Dock = System.Windows.Forms.DockStyle.Top;
			this.panUpper.Location = new System.Drawing.Point(0, 0);
			this.panUpper.Name = "panUpper";
			this.panUpper.Size = new System.Drawing.Size(983, 283);
			this.panUpper.TabIndex = 4;
			// 
			// panLower
			// 
			this.panLower.Controls.Add(this.panel45);
			this.panLower.Controls.Add(this.cyvoriaResultList);
			this.panLower.Controls.Add(this.panel44);
			this.panLower.Controls.Add(this.panel40);
			this.panLower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panLower.Location = new System.Drawing.Point(0, 285);
			this.panLower.Name = "panLower";
			this.panLower.Size = new System.Drawing.Size(983, 187);
			this.panLower.TabIndex = 6;
			// 
			// panel45
			// 
			this.panel45.BackColor = System.Drawing.Color.SkyBlue;
			this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel45.Location = new System.Drawing.Point(0, 34);
			this.panel45.Name = "panel45";
			this.panel45.Size = new System.Drawing.Size(981, 1);
			this.panel45.TabIndex = 0;
			// 
			// panel44
			// 
			this.panel44.BackColor = System.Drawing.Color.AliceBlue;
			this.panel44.Controls.Add(this.labSaveAsCSV);
			this.panel44.Controls.Add(this.labViewManual);
			this.panel44.Controls.Add(this.btnPrintPreview);
			this.panel44.Controls.Add(this.chkPrintConditions1);
			this.panel44.Controls.Add(this.labAggregate);
			this.panel44.Controls.Add(this.label22);
			this.panel44.Controls.Add(this.txtTotalPrice);
			this.panel44.Controls.Add(this.label23);
			this.panel44.Controls.Add(this.label20);
			this.panel44.Controls.Add(this.txtTotalRows);
			this.panel44.Controls.Add(this.label19);
			this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel44.Location = new System.Drawing.Point(0, 0);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(981, 34);
			this.panel44.TabIndex = 7;
			// 
			// labSaveAsCSV
			// 
			this.labSaveAsCSV.BackColor = System.Drawing.Color.Bisque;
			this.labSaveAsCSV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labSaveAsCSV.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labSaveAsCSV.Location = new System.Drawing.Point(6, 6);
			this.labSaveAsCSV.Name = "labSaveAsCSV";
			this.labSaveAsCSV.Size = new System.Drawing.Size(92, 22);
			this.labSaveAsCSV.TabIndex = 19;
			this.labSaveAsCSV.Text = "CSV出力";
			this.labSaveAsCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labSaveAsCSV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labSaveAsCSV_MouseDown);
			// 
			// labViewManual
			// 
			this.labViewManual.BackColor = System.Drawing.Color.Bisque;
			this.labViewManual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labViewManual.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labViewManual.Location = new System.Drawing.Point(220, 6);
			this.labViewManual.Name = "labViewManual";
			this.labViewManual.Size = new System.Drawing.Size(92, 22);
			this.labViewManual.TabIndex = 18;
			this.labViewManual.Text = "電子マニュアル";
			this.labViewManual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labViewManual.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labViewManual_MouseDown);
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintPreview.BackColor = System.Drawing.Color.Bisque;
			this.btnPrintPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnPrintPreview.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrintPreview.Location = new System.Drawing.Point(884, 6);
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Size = new System.Drawing.Size(92, 22);
			this.btnPrintPreview.TabIndex = 9;
			this.btnPrintPreview.Text = "印刷プレビュー";
			this.btnPrintPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPrintPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
			// 
			// chkPrintConditions1
			// 
			this.chkPrintConditions1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPrintConditions1.AutoSize = true;
			this.chkPrintConditions1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPrintConditions1.Location = new System.Drawing.Point(782, 9);
			this.chkPrintConditions1.Name = "chkPrintConditions1";
			this.chkPrintConditions1.Size = new System.Drawing.Size(102, 16);
			this.chkPrintConditions1.TabIndex = 17;
			this.chkPrintConditions1.TabStop = false;
			this.chkPrintConditions1.Text = "検索条件を印刷";
			this.chkPrintConditions1.UseVisualStyleBackColor = true;
			// 
			// labAggregate
			// 
			this.labAggregate.BackColor = System.Drawing.Color.Bisque;
			this.labAggregate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labAggregate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labAggregate.Location = new System.Drawing.Point(113, 6);
			this.labAggregate.Name = "labAggregate";
			this.labAggregate.Size = new System.Drawing.Size(92, 22);
			this.labAggregate.TabIndex = 16;
			this.labAggregate.Text = "推移グラフ";
			this.labAggregate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labAggregate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labAggregate_MouseDown);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(720, 11);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 12);
			this.label22.TabIndex = 15;
			this.label22.Text = "千円";
			// 
			// txtTotalPrice
			// 
			this.txtTotalPrice.BackColor = System.Drawing.SystemColors.Window;
			this.txtTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotalPrice.Location = new System.Drawing.Point(619, 9);
			this.txtTotalPrice.Name = "txtTotalPrice";
			this.txtTotalPrice.ReadOnly = true;
			this.txtTotalPrice.Size = new System.Drawing.Size(100, 19);
			this.txtTotalPrice.TabIndex = 14;
			this.txtTotalPrice.TabStop = false;
			this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(540, 11);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(77, 12);
			this.label23.TabIndex = 13;
			this.label23.Text = "受注金額合計";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(499, 11);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(17, 12);
			this.label20.TabIndex = 12;
			this.label20.Text = "件";
			// 
			// txtTotalRows
			// 
			this.txtTotalRows.BackColor = System.Drawing.SystemColors.Window;
			this.txtTotalRows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotalRows.Location = new System.Drawing.Point(397, 9);
			this.txtTotalRows.Name = "txtTotalRows";
			this.txtTotalRows.ReadOnly = true;
			this.txtTotalRows.Size = new System.Drawing.Size(100, 19);
			this.txtTotalRows.TabIndex = 11;
			this.txtTotalRows.TabStop = false;
			this.txtTotalRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(342, 11);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(53, 12);
			this.label19.TabIndex = 10;
			this.label19.Text = "抽出件数";
			// 
			// panel40
			// 
			this.panel40.BackColor = System.Drawing.Color.SkyBlue;
			this.panel40.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel40.Location = new System.Drawing.Point(981, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(2, 187);
			this.panel40.TabIndex = 6;
			// 
			// panConditionTables
			// 
			this.panConditionTables.Controls.Add(this.cyvoriaSummaryTable);
			this.panConditionTables.Controls.Add(this.cyvoriaConditionTable);
			this.panConditionTables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panConditionTables.Location = new System.Drawing.Point(0, 285);
			this.panConditionTables.Name = "panConditionTables";
			this.panConditionTables.Size = new System.Drawing.Size(983, 187);
			this.panConditionTables.TabIndex = 7;
			// 
			// panMain
			// 
			this.panMain.Controls.Add(this.panLower);
			this.panMain.Controls.Add(this.panConditionTables);
			this.panMain.Controls.Add(this.panel4);
			this.panMain.Controls.Add(this.panUpper);
			this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMain.Location = new System.Drawing.Point(2, 26);
			this.panMain.Name = "panMain";
			this.panMain.Size = new System.Drawing.Size(983, 472);
			this.panMain.TabIndex = 17;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(2, 498);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1260, 22);
			this.statusStrip1.TabIndex = 15;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// panPrintPreviewHeader
			// 
			this.panPrintPreviewHeader.BackColor = System.Drawing.Color.AliceBlue;
			this.panPrintPreviewHeader.Controls.Add(this.labPrintCurrent);
			this.panPrintPreviewHeader.Controls.Add(this.labPrintPreviewNumPages);
			this.panPrintPreviewHeader.Controls.Add(this.labNext);
			this.panPrintPreviewHeader.Controls.Add(this.labPrev);
			this.panPrintPreviewHeader.Controls.Add(this.labClose);
			this.panPrintPreviewHeader.Controls.Add(this.labZoom);
			this.panPrintPreviewHeader.Controls.Add(this.labPrintRange);
			this.panPrintPreviewHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panPrintPreviewHeader.Location = new System.Drawing.Point(0, 0);
			this.panPrintPreviewHeader.Name = "panPrintPreviewHeader";
			this.panPrintPreviewHeader.Size = new System.Drawing.Size(1260, 34);
			this.panPrintPreviewHeader.TabIndex = 1;
			// 
			// labPrintCurrent
			// 
			this.labPrintCurrent.BackColor = System.Drawing.Color.Bisque;
			this.labPrintCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labPrintCurrent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labPrintCurrent.Location = new System.Drawing.Point(129, 6);
			this.labPrintCurrent.Name = "labPrintCurrent";
			this.labPrintCurrent.Size = new System.Drawing.Size(120, 22);
			this.labPrintCurrent.TabIndex = 6;
			this.labPrintCurrent.Text = "このページを印刷";
			this.labPrintCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labPrintCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrint_MouseDown);
			// 
			// labPrintPreviewNumPages
			// 
			this.labPrintPreviewNumPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labPrintPreviewNumPages.AutoSize = true;
			this.labPrintPreviewNumPages.Location = new System.Drawing.Point(1124, 11);
			this.labPrintPreviewNumPages.Name = "labPrintPreviewNumPages";
			this.labPrintPreviewNumPages.Size = new System.Drawing.Size(71, 12);
			this.labPrintPreviewNumPages.TabIndex = 5;
			this.labPrintPreviewNumPages.Text = "全1234ページ";
			// 
			// labNext
			// 
			this.labNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labNext.BackColor = System.Drawing.Color.Bisque;
			this.labNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labNext.Location = new System.Drawing.Point(1229, 6);
			this.labNext.Name = "labNext";
			this.labNext.Size = new System.Drawing.Size(25, 22);
			this.labNext.TabIndex = 4;
			this.labNext.Text = "＞";
			this.labNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labNext_MouseDown);
			// 
			// labPrev
			// 
			this.labPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labPrev.BackColor = System.Drawing.Color.Bisque;
			this.labPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labPrev.Location = new System.Drawing.Point(1201, 6);
			this.labPrev.Name = "labPrev";
			this.labPrev.Size = new System.Drawing.Size(25, 22);
			this.labPrev.TabIndex = 3;
			this.labPrev.Text = "＜";
			this.labPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrev_MouseDown);
			// 
			// labClose
			// 
			this.labClose.BackColor = System.Drawing.Color.Bisque;
			this.labClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labClose.Location = new System.Drawing.Point(305, 6);
			this.labClose.Name = "labClose";
			this.labClose.Size = new System.Drawing.Size(50, 22);
			this.labClose.TabIndex = 2;
			this.labClose.Text = "閉じる";
			this.labClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labClose_MouseDown);
			// 
			// labZoom
			// 
			this.labZoom.BackColor = System.Drawing.Color.Bisque;
			this.labZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labZoom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labZoom.Location = new System.Drawing.Point(252, 6);
			this.labZoom.Name = "labZoom";
			this.labZoom.Size = new System.Drawing.Size(50, 22);
			this.labZoom.TabIndex = 1;
			this.labZoom.Text = "ズーム";
			this.labZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labZoom_MouseDown);
			// 
			// labPrintRange
			// 
			this.labPrintRange.BackColor = System.Drawing.Color.Bisque;
			this.labPrintRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labPrintRange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labPrintRange.Location = new System.Drawing.Point(6, 6);
			this.labPrintRange.Name = "labPrintRange";
			this.labPrintRange.Size = new System.Drawing.Size(120, 22);
			this.labPrintRange.TabIndex = 0;
			this.labPrintRange.Text = "範囲を指定して印刷";
			this.labPrintRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labPrintRange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrint_MouseDown);
			// 
			// panPrintPreview
			// 
			this.panPrintPreview.Controls.Add(this.panel46);
			this.panPrintPreview.Controls.Add(this.printPreviewControl1);
			this.panPrintPreview.Controls.Add(this.panPrintPreviewHeader);
			this.panPrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panPrintPreview.Location = new System.Drawing.Point(2, 26);
			this.panPrintPreview.Name = "panPrintPreview";
			this.panPrintPreview.Size = new System.Drawing.Size(1260, 472);
			this.panPrintPreview.TabIndex = 3;
			// 
			// printPreviewControl1
			// 
			this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl1.Location = new System.Drawing.Point(0, 34);
			this.printPreviewControl1.Name = "printPreviewControl1";
			this.printPreviewControl1.Size = new System.Drawing.Size(1260, 438);
			this.printPreviewControl1.TabIndex = 2;
			this.printPreviewControl1.TabStop = false;
			this.printPreviewControl1.ClientSizeChanged += new System.EventHandler(this.printPreviewControl1_ClientSizeChanged);
			// 
			// panel46
			// 
			this.panel46.BackColor = System.Drawing.Color.SkyBlue;
			this.panel46.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel46.Location = new System.Drawing.Point(0, 34);
			this.panel46.Name = "panel46";
			this.panel46.Size = new System.Drawing.Size(1260, 2);
			this.panel46.TabIndex = 9;
			// 
			// panel48
			// 
			this.panel48.BackColor = System.Drawing.Color.SkyBlue;
			this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel48.Location = new System.Drawing.Point(0, 24);
			this.panel48.Name = "panel48";
			this.panel48.Size = new System.Drawing.Size(1264, 2);
			this.panel48.TabIndex = 8;
			// 
			// panel47
			// 
			this.panel47.BackColor = System.Drawing.Color.SkyBlue;
			this.panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel47.Location = new System.Drawing.Point(0, 520);
			this.panel47.Name = "panel47";
			this.panel47.Size = new System.Drawing.Size(1264, 2);
			this.panel47.TabIndex = 11;
			// 
			// panel34
			// 
			this.panel34.BackColor = System.Drawing.Color.SkyBlue;
			this.panel34.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel34.Location = new System.Drawing.Point(0, 26);
			this.panel34.Name = "panel34";
			this.panel34.Size = new System.Drawing.Size(2, 494);
			this.panel34.TabIndex = 12;
			// 
			// panel49
			// 
			this.panel49.BackColor = System.Drawing.Color.SkyBlue;
			this.panel49.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel49.Location = new System.Drawing.Point(1262, 26);
			this.panel49.Name = "panel49";
			this.panel49.Size = new System.Drawing.Size(2, 494);
			this.panel49.TabIndex = 13;
			// 
			// panMainRight
			// 
			this.panMainRight.Controls.Add(this.cyvoriaCorpSelector);
			this.panMainRight.Controls.Add(this.panel43);
			this.panMainRight.Controls.Add(this.panel41);
			this.panMainRight.Controls.Add(this.panel42);
			this.panMainRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panMainRight.Location = new System.Drawing.Point(985, 26);
			this.panMainRight.Name = "panMainRight";
			this.panMainRight.Size = new System.Drawing.Size(277, 472);
			this.panMainRight.TabIndex = 16;
			// 
			// panel43
			// 
			this.panel43.BackColor = System.Drawing.Color.White;
			this.panel43.Controls.Add(this.btnClearCorp);
			this.panel43.Controls.Add(this.btnSearchCorp);
			this.panel43.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel43.Location = new System.Drawing.Point(0, 35);
			this.panel43.Name = "panel43";
			this.panel43.Size = new System.Drawing.Size(277, 34);
			this.panel43.TabIndex = 7;
			// 
			// btnClearCorp
			// 
			this.btnClearCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnClearCorp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClearCorp.Location = new System.Drawing.Point(168, 7);
			this.btnClearCorp.Name = "btnClearCorp";
			this.btnClearCorp.Size = new System.Drawing.Size(100, 20);
			this.btnClearCorp.TabIndex = 1;
			this.btnClearCorp.Text = "条件クリア";
			this.btnClearCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClearCorp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClearCorp_MouseDown);
			// 
			// btnSearchCorp
			// 
			this.btnSearchCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnSearchCorp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSearchCorp.Location = new System.Drawing.Point(10, 7);
			this.btnSearchCorp.Name = "btnSearchCorp";
			this.btnSearchCorp.Size = new System.Drawing.Size(100, 20);
			this.btnSearchCorp.TabIndex = 0;
			this.btnSearchCorp.Text = "絞り込み";
			this.btnSearchCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSearchCorp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearchCorp_MouseDown);
			// 
			// panel41
			// 
			this.panel41.BackColor = System.Drawing.Color.SkyBlue;
			this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel41.Location = new System.Drawing.Point(0, 34);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(277, 1);
			this.panel41.TabIndex = 6;
			// 
			// panel42
			// 
			this.panel42.BackColor = System.Drawing.Color.AliceBlue;
			this.panel42.Controls.Add(this.label21);
			this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel42.Location = new System.Drawing.Point(0, 0);
			this.panel42.Name = "panel42";
			this.panel42.Size = new System.Drawing.Size(277, 34);
			this.panel42.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(0, 7);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(277, 20);
			this.label21.TabIndex = 1;
			this.label21.Text = "流域/事業主体を選択する";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panAggregate
			// 
			this.panAggregate.Controls.Add(this.panAggregateBody);
			this.panAggregate.Controls.Add(this.panel2);
			this.panAggregate.Controls.Add(this.panAggregateHeader);
			this.panAggregate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panAggregate.Location = new System.Drawing.Point(0, 0);
			this.panAggregate.Name = "panAggregate";
			this.panAggregate.Size = new System.Drawing.Size(1264, 522);
			this.panAggregate.TabIndex = 14;
			// 
			// panAggregateBody
			// 
			this.panAggregateBody.AutoScroll = true;
			this.panAggregateBody.Controls.Add(this.cyvoriaColumnLineChart1);
			this.panAggregateBody.Controls.Add(this.cyvoriaMapOfJapan);
			this.panAggregateBody.Controls.Add(this.cyvoriaColumnLineChart2);
			this.panAggregateBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panAggregateBody.Location = new System.Drawing.Point(0, 35);
			this.panAggregateBody.Name = "panAggregateBody";
			this.panAggregateBody.Size = new System.Drawing.Size(1264, 487);
			this.panAggregateBody.TabIndex = 10;
			this.panAggregateBody.TabStop = true;
			this.panAggregateBody.Click += new System.EventHandler(this.panAggregateBody_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.SkyBlue;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 34);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1264, 1);
			this.panel2.TabIndex = 9;
			// 
			// panAggregateHeader
			// 
			this.panAggregateHeader.BackColor = System.Drawing.Color.AliceBlue;
			this.panAggregateHeader.Controls.Add(this.chkPrintConditions2);
			this.panAggregateHeader.Controls.Add(this.labAggregateBack);
			this.panAggregateHeader.Controls.Add(this.labAggregatePrint);
			this.panAggregateHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panAggregateHeader.Location = new System.Drawing.Point(0, 0);
			this.panAggregateHeader.Name = "panAggregateHeader";
			this.panAggregateHeader.Size = new System.Drawing.Size(1264, 34);
			this.panAggregateHeader.TabIndex = 8;
			// 
			// chkPrintConditions2
			// 
			this.chkPrintConditions2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPrintConditions2.AutoSize = true;
			this.chkPrintConditions2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkPrintConditions2.Location = new System.Drawing.Point(965, 9);
			this.chkPrintConditions2.Name = "chkPrintConditions2";
			this.chkPrintConditions2.Size = new System.Drawing.Size(102, 16);
			this.chkPrintConditions2.TabIndex = 18;
			this.chkPrintConditions2.TabStop = false;
			this.chkPrintConditions2.Text = "検索条件を印刷";
			this.chkPrintConditions2.UseVisualStyleBackColor = true;
			// 
			// labAggregateBack
			// 
			this.labAggregateBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAggregateBack.BackColor = System.Drawing.Color.Bisque;
			this.labAggregateBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labAggregateBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labAggregateBack.Location = new System.Drawing.Point(1166, 6);
			this.labAggregateBack.Name = "labAggregateBack";
			this.labAggregateBack.Size = new System.Drawing.Size(92, 22);
			this.labAggregateBack.TabIndex = 17;
			this.labAggregateBack.Text = "戻る";
			this.labAggregateBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labAggregateBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labAggregateBack_MouseDown);
			// 
			// labAggregatePrint
			// 
			this.labAggregatePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAggregatePrint.BackColor = System.Drawing.Color.Bisque;
			this.labAggregatePrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labAggregatePrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labAggregatePrint.Location = new System.Drawing.Point(1068, 6);
			this.labAggregatePrint.Name = "labAggregatePrint";
			this.labAggregatePrint.Size = new System.Drawing.Size(92, 22);
			this.labAggregatePrint.TabIndex = 16;
			this.labAggregatePrint.Text = "印刷";
			this.labAggregatePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labAggregatePrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labAggregatePrint_MouseDown);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.DocumentName = "表";
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.DocumentName = "推移グラフ";
			this.printDocument2.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_BeginPrint);
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "csv";
			this.saveFileDialog1.FileName = "JS契約情報.csv";
			this.saveFileDialog1.Filter = "CSVファイル (*.csv)|*.csv";
			// 
			// cyvoriaResultList
			// 
			this.cyvoriaResultList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cyvoriaResultList.Location = new System.Drawing.Point(0, 34);
			this.cyvoriaResultList.Name = "cyvoriaResultList";
			this.cyvoriaResultList.Size = new System.Drawing.Size(981, 153);
			this.cyvoriaResultList.TabIndex = 1;
			this.cyvoriaResultList.Text = "cyvoriaTableViewer2";
			this.cyvoriaResultList.Click += new System.EventHandler(this.cyvoriaResultList_Click);
			this.cyvoriaResultList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cyvoriaResultList_MouseDown);
			// 
			// cyvoriaSummaryTable
			// 
			this.cyvoriaSummaryTable.Location = new System.Drawing.Point(981, 1);
			this.cyvoriaSummaryTable.Name = "cyvoriaSummaryTable";
			this.cyvoriaSummaryTable.Size = new System.Drawing.Size(686, 23);
			this.cyvoriaSummaryTable.TabIndex = 1;
			this.cyvoriaSummaryTable.Text = "cyvoriaTable1";
			// 
			// cyvoriaConditionTable
			// 
			this.cyvoriaConditionTable.Location = new System.Drawing.Point(-1, -1);
			this.cyvoriaConditionTable.Name = "cyvoriaConditionTable";
			this.cyvoriaConditionTable.Size = new System.Drawing.Size(684, 172);
			this.cyvoriaConditionTable.TabIndex = 0;
			this.cyvoriaConditionTable.Text = "cyvoriaTable1";
			// 
			// cyvoriaPrefSelector
			// 
			this.cyvoriaPrefSelector.Location = new System.Drawing.Point(12, 46);
			this.cyvoriaPrefSelector.Name = "cyvoriaPrefSelector";
			this.cyvoriaPrefSelector.Size = new System.Drawing.Size(253, 145);
			this.cyvoriaPrefSelector.TabIndex = 0;
			this.cyvoriaPrefSelector.TabStop = false;
			this.cyvoriaPrefSelector.Text = "cyvoriaPrefSelector1";
			this.cyvoriaPrefSelector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cyvoriaPrefSelector1_MouseDown);
			// 
			// cyvoriaCorpSelector
			// 
			this.cyvoriaCorpSelector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cyvoriaCorpSelector.Location = new System.Drawing.Point(0, 69);
			this.cyvoriaCorpSelector.Name = "cyvoriaCorpSelector";
			this.cyvoriaCorpSelector.Size = new System.Drawing.Size(277, 403);
			this.cyvoriaCorpSelector.TabIndex = 2;
			this.cyvoriaCorpSelector.Text = "cyvoriaTableViewer1";
			this.cyvoriaCorpSelector.Click += new System.EventHandler(this.cyvoriaCorpSelector_Click);
			// 
			// cyvoriaColumnLineChart1
			// 
			this.cyvoriaColumnLineChart1.Location = new System.Drawing.Point(0, 0);
			this.cyvoriaColumnLineChart1.Name = "cyvoriaColumnLineChart1";
			this.cyvoriaColumnLineChart1.Size = new System.Drawing.Size(989, 440);
			this.cyvoriaColumnLineChart1.TabIndex = 0;
			this.cyvoriaColumnLineChart1.TabStop = false;
			this.cyvoriaColumnLineChart1.Text = "cyvoriaColumnLineChart1";
			this.cyvoriaColumnLineChart1.Click += new System.EventHandler(this.panAggregateBody_Click);
			// 
			// cyvoriaMapOfJapan
			// 
			this.cyvoriaMapOfJapan.BackColor = System.Drawing.Color.White;
			this.cyvoriaMapOfJapan.Location = new System.Drawing.Point(620, 350);
			this.cyvoriaMapOfJapan.Name = "cyvoriaMapOfJapan";
			this.cyvoriaMapOfJapan.Size = new System.Drawing.Size(493, 410);
			this.cyvoriaMapOfJapan.TabIndex = 4;
			this.cyvoriaMapOfJapan.TabStop = false;
			this.cyvoriaMapOfJapan.Click += new System.EventHandler(this.panAggregateBody_Click);
			// 
			// cyvoriaColumnLineChart2
			// 
			this.cyvoriaColumnLineChart2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.cyvoriaColumnLineChart2.Location = new System.Drawing.Point(0, 440);
			this.cyvoriaColumnLineChart2.Name = "cyvoriaColumnLineChart2";
			this.cyvoriaColumnLineChart2.Size = new System.Drawing.Size(620, 330);
			this.cyvoriaColumnLineChart2.TabIndex = 1;
			this.cyvoriaColumnLineChart2.TabStop = false;
			this.cyvoriaColumnLineChart2.Text = "cyvoriaColumnLineChart2";
			this.cyvoriaColumnLineChart2.Click += new System.EventHandler(this.panAggregateBody_Click);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1264, 522);
			this.Controls.Add(this.panMain);
			this.Controls.Add(this.panMainRight);
			this.Controls.Add(this.panPrintPreview);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.panel49);
			this.Controls.Add(this.panel34);
			this.Controls.Add(this.panel47);
			this.Controls.Add(this.panel48);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panAggregate);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "JS契約情報データベース2019";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panPrintPreview.ResumeLayout(false);
			this.panPrintPreviewHeader.ResumeLayout(false);
			this.panPrintPreviewHeader.PerformLayout();
			this.panAggregate.ResumeLayout(false);
			this.panAggregateBody.ResumeLayout(false);
			this.panAggregateHeader.ResumeLayout(false);
			this.panAggregateHeader.PerformLayout();
			this.panMainRight.ResumeLayout(false);
			this.panel43.ResumeLayout(false);
			this.panel42.ResumeLayout(false);
			this.panMain.ResumeLayout(false);
			this.panLower.ResumeLayout(false);
			this.panel44.ResumeLayout(false);
			this.panel44.PerformLayout();
			this.panConditionTables.ResumeLayout(false);
			this.panUpper.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel54.ResumeLayout(false);
			this.panel54.PerformLayout();
			this.panel52.ResumeLayout(false);
			this.panel53.ResumeLayout(false);
			this.panel51.ResumeLayout(false);
			this.panel50.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			this.panel37.ResumeLayout(false);
			this.panel24.ResumeLayout(false);
			this.panel25.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
		private System.Windows.Forms.Panel panPrintPreview;
		private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
		private System.Windows.Forms.Panel panPrintPreviewHeader;
		private System.Windows.Forms.Label labNext;
		private System.Windows.Forms.Label labPrev;
		private System.Windows.Forms.Label labClose;
		private System.Windows.Forms.Label labZoom;
		private System.Windows.Forms.Label labPrintRange;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.Panel panel48;
		private System.Windows.Forms.Panel panel47;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Panel panel49;
		private System.Windows.Forms.Panel panAggregate;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panAggregateHeader;
		private System.Windows.Forms.Label labAggregatePrint;
		private System.Windows.Forms.Label labAggregateBack;
		private System.Windows.Forms.Panel panAggregateBody;
		private LanmeVik.CYVORIAColumnLineChart cyvoriaColumnLineChart2;
		private LanmeVik.CYVORIAColumnLineChart cyvoriaColumnLineChart1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.Label labPrintPreviewNumPages;
		private LanmeVik.CYVORIAMapOfJapan cyvoriaMapOfJapan;
		private System.Windows.Forms.CheckBox chkPrintConditions2;
		private System.Windows.Forms.ToolStripMenuItem 電子マニュアルHToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.Label labPrintCurrent;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Panel panMainRight;
		private LanmeVik.CYVORIATableViewer cyvoriaCorpSelector;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Label btnClearCorp;
		private System.Windows.Forms.Label btnSearchCorp;
		private System.Windows.Forms.Panel panel41;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel panMain;
		private System.Windows.Forms.Panel panLower;
		private System.Windows.Forms.Panel panel45;
		private LanmeVik.CYVORIATableViewer cyvoriaResultList;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Label labSaveAsCSV;
		private System.Windows.Forms.Label labViewManual;
		private System.Windows.Forms.Label btnPrintPreview;
		private System.Windows.Forms.CheckBox chkPrintConditions1;
		private System.Windows.Forms.Label labAggregate;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtTotalPrice;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtTotalRows;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel panel40;
		private System.Windows.Forms.Panel panConditionTables;
		private LanmeVik.CYVORIATable cyvoriaSummaryTable;
		private LanmeVik.CYVORIATable cyvoriaConditionTable;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panUpper;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.RadioButton rad年度;
		private System.Windows.Forms.RadioButton rad元号;
		private System.Windows.Forms.Panel panel54;
		private System.Windows.Forms.RadioButton radFreeWordOr;
		private System.Windows.Forms.RadioButton radFreeWordAnd;
		private System.Windows.Forms.TextBox txt年度;
		private System.Windows.Forms.Panel panel52;
		private System.Windows.Forms.ComboBox cbx年度End;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel53;
		private System.Windows.Forms.ComboBox cbx元号End;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel panel51;
		private System.Windows.Forms.ComboBox cbx年度Sta;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel panel50;
		private System.Windows.Forms.ComboBox cbx元号Sta;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cbx業者条件3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cbx業者条件2;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ComboBox cbx業者条件1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel panel38;
		private System.Windows.Forms.ComboBox cbx受注金額End;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.ComboBox cbx受注金額Sta;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.TextBox txtFreeWord2;
		private System.Windows.Forms.TextBox txtFreeWord1;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.ComboBox cbx業者名3;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel panel25;
		private System.Windows.Forms.ComboBox cbx工種3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.ComboBox cbx業者名2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.ComboBox cbx工種2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.ComboBox cbx業者名1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.ComboBox cbx工種1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.CheckBox chk焼却溶融等;
		private System.Windows.Forms.CheckBox chk汚泥処理;
		private System.Windows.Forms.CheckBox chk送風機;
		private System.Windows.Forms.CheckBox chkポンプ;
		private System.Windows.Forms.CheckBox chk水処理;
		private System.Windows.Forms.CheckBox chk機械全般;
		private System.Windows.Forms.CheckBox chk機械電気;
		private System.Windows.Forms.CheckBox chk電気;
		private System.Windows.Forms.CheckBox chk機械全て;
		private System.Windows.Forms.CheckBox chk土木建築;
		private System.Windows.Forms.CheckBox chk設計業務;
		private System.Windows.Forms.CheckBox chkその他;
		private System.Windows.Forms.CheckBox chk管きょ;
		private System.Windows.Forms.CheckBox chkポンプ場;
		private System.Windows.Forms.CheckBox chk処理場;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label btnClear;
		private System.Windows.Forms.Label btnSearch;
		private System.Windows.Forms.Panel panel28;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label9;
		private LanmeVik.CYVORIAPrefSelector cyvoriaPrefSelector;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel14;
	}
}
