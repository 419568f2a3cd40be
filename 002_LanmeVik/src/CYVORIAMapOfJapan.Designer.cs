namespace LanmeVik
{
    partial class CYVORIAMapOfJapan
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lab北海道;
        private System.Windows.Forms.Label lab沖縄;
        private System.Windows.Forms.Label lab熊本;
        private System.Windows.Forms.Label lab長崎;
        private System.Windows.Forms.Label lab佐賀;
        private System.Windows.Forms.Label lab宮崎;
        private System.Windows.Forms.Label lab鹿児島;
        private System.Windows.Forms.Label lab福岡;
        private System.Windows.Forms.Label lab大分;
        private System.Windows.Forms.Label lab愛媛;
        private System.Windows.Forms.Label lab高知;
        private System.Windows.Forms.Label lab香川;
        private System.Windows.Forms.Label lab徳島;
        private System.Windows.Forms.Label lab山口;
        private System.Windows.Forms.Label lab島根;
        private System.Windows.Forms.Label lab広島;
        private System.Windows.Forms.Label lab鳥取;
        private System.Windows.Forms.Label lab岡山;
        private System.Windows.Forms.Label lab兵庫;
        private System.Windows.Forms.Label lab和歌山;
        private System.Windows.Forms.Label lab大阪;
        private System.Windows.Forms.Label lab京都;
        private System.Windows.Forms.Label lab奈良;
        private System.Windows.Forms.Label lab静岡;
        private System.Windows.Forms.Label lab三重;
        private System.Windows.Forms.Label lab滋賀;
        private System.Windows.Forms.Label lab愛知;
        private System.Windows.Forms.Label lab岐阜;
        private System.Windows.Forms.Label lab神奈川;
        private System.Windows.Forms.Label lab山梨;
        private System.Windows.Forms.Label lab長野;
        private System.Windows.Forms.Label lab群馬;
        private System.Windows.Forms.Label lab東京;
        private System.Windows.Forms.Label lab埼玉;
        private System.Windows.Forms.Label lab栃木;
        private System.Windows.Forms.Label lab千葉;
        private System.Windows.Forms.Label lab茨城;
        private System.Windows.Forms.Label lab石川;
        private System.Windows.Forms.Label lab福井;
        private System.Windows.Forms.Label lab富山;
        private System.Windows.Forms.Label lab新潟;
        private System.Windows.Forms.Label lab福島;
        private System.Windows.Forms.Label lab宮城;
        private System.Windows.Forms.Label lab山形;
        private System.Windows.Forms.Label lab岩手;
        private System.Windows.Forms.Label lab秋田;
        private System.Windows.Forms.Label lab青森;
        private System.Windows.Forms.Label labTitle;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッド内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lab北海道 = new System.Windows.Forms.Label();
            this.lab沖縄 = new System.Windows.Forms.Label();
            this.lab熊本 = new System.Windows.Forms.Label();
            this.lab長崎 = new System.Windows.Forms.Label();
            this.lab佐賀 = new System.Windows.Forms.Label();
            this.lab宮崎 = new System.Windows.Forms.Label();
            this.lab鹿児島 = new System.Windows.Forms.Label();
            this.lab福岡 = new System.Windows.Forms.Label();
            this.lab大分 = new System.Windows.Forms.Label();
            this.lab愛媛 = new System.Windows.Forms.Label();
            this.lab高知 = new System.Windows.Forms.Label();
            this.lab香川 = new System.Windows.Forms.Label();
            this.lab徳島 = new System.Windows.Forms.Label();
            this.lab山口 = new System.Windows.Forms.Label();
            this.lab島根 = new System.Windows.Forms.Label();
            this.lab広島 = new System.Windows.Forms.Label();
            this.lab鳥取 = new System.Windows.Forms.Label();
            this.lab岡山 = new System.Windows.Forms.Label();
            this.lab兵庫 = new System.Windows.Forms.Label();
            this.lab和歌山 = new System.Windows.Forms.Label();
            this.lab大阪 = new System.Windows.Forms.Label();
            this.lab京都 = new System.Windows.Forms.Label();
            this.lab奈良 = new System.Windows.Forms.Label();
            this.lab静岡 = new System.Windows.Forms.Label();
            this.lab三重 = new System.Windows.Forms.Label();
            this.lab滋賀 = new System.Windows.Forms.Label();
            this.lab愛知 = new System.Windows.Forms.Label();
            this.lab岐阜 = new System.Windows.Forms.Label();
            this.lab神奈川 = new System.Windows.Forms.Label();
            this.lab山梨 = new System.Windows.Forms.Label();
            this.lab長野 = new System.Windows.Forms.Label();
            this.lab群馬 = new System.Windows.Forms.Label();
            this.lab東京 = new System.Windows.Forms.Label();
            this.lab埼玉 = new System.Windows.Forms.Label();
            this.lab栃木 = new System.Windows.Forms.Label();
            this.lab千葉 = new System.Windows.Forms.Label();
            this.lab茨城 = new System.Windows.Forms.Label();
            this.lab石川 = new System.Windows.Forms.Label();
            this.lab福井 = new System.Windows.Forms.Label();
            this.lab富山 = new System.Windows.Forms.Label();
            this.lab新潟 = new System.Windows.Forms.Label();
            this.lab福島 = new System.Windows.Forms.Label();
            this.lab宮城 = new System.Windows.Forms.Label();
            this.lab山形 = new System.Windows.Forms.Label();
            this.lab岩手 = new System.Windows.Forms.Label();
            this.lab秋田 = new System.Windows.Forms.Label();
            this.lab青森 = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab北海道
            // 
            this.lab北海道.BackColor = System.Drawing.Color.White;
            this.lab北海道.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab北海道.Location = new System.Drawing.Point(391, 0);
            this.lab北海道.Name = "lab北海道";
            this.lab北海道.Size = new System.Drawing.Size(69, 49);
            this.lab北海道.TabIndex = 92;
            this.lab北海道.Text = "北海道";
            this.lab北海道.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab沖縄
            // 
            this.lab沖縄.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab沖縄.Location = new System.Drawing.Point(0, 361);
            this.lab沖縄.Name = "lab沖縄";
            this.lab沖縄.Size = new System.Drawing.Size(24, 49);
            this.lab沖縄.TabIndex = 91;
            this.lab沖縄.Text = "沖縄";
            this.lab沖縄.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab熊本
            // 
            this.lab熊本.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab熊本.Location = new System.Drawing.Point(46, 313);
            this.lab熊本.Name = "lab熊本";
            this.lab熊本.Size = new System.Drawing.Size(24, 49);
            this.lab熊本.TabIndex = 90;
            this.lab熊本.Text = "熊本";
            this.lab熊本.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab長崎
            // 
            this.lab長崎.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab長崎.Location = new System.Drawing.Point(0, 289);
            this.lab長崎.Name = "lab長崎";
            this.lab長崎.Size = new System.Drawing.Size(24, 49);
            this.lab長崎.TabIndex = 89;
            this.lab長崎.Text = "長崎";
            this.lab長崎.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab佐賀
            // 
            this.lab佐賀.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab佐賀.Location = new System.Drawing.Point(0, 265);
            this.lab佐賀.Name = "lab佐賀";
            this.lab佐賀.Size = new System.Drawing.Size(47, 25);
            this.lab佐賀.TabIndex = 88;
            this.lab佐賀.Text = "佐賀";
            this.lab佐賀.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab宮崎
            // 
            this.lab宮崎.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab宮崎.Location = new System.Drawing.Point(69, 313);
            this.lab宮崎.Name = "lab宮崎";
            this.lab宮崎.Size = new System.Drawing.Size(24, 49);
            this.lab宮崎.TabIndex = 86;
            this.lab宮崎.Text = "宮崎";
            this.lab宮崎.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab鹿児島
            // 
            this.lab鹿児島.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab鹿児島.Location = new System.Drawing.Point(46, 361);
            this.lab鹿児島.Name = "lab鹿児島";
            this.lab鹿児島.Size = new System.Drawing.Size(47, 25);
            this.lab鹿児島.TabIndex = 87;
            this.lab鹿児島.Text = "鹿児島";
            this.lab鹿児島.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab福岡
            // 
            this.lab福岡.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab福岡.Location = new System.Drawing.Point(46, 265);
            this.lab福岡.Name = "lab福岡";
            this.lab福岡.Size = new System.Drawing.Size(47, 25);
            this.lab福岡.TabIndex = 84;
            this.lab福岡.Text = "福岡";
            this.lab福岡.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab大分
            // 
            this.lab大分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab大分.Location = new System.Drawing.Point(46, 289);
            this.lab大分.Name = "lab大分";
            this.lab大分.Size = new System.Drawing.Size(47, 25);
            this.lab大分.TabIndex = 85;
            this.lab大分.Text = "大分";
            this.lab大分.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab愛媛
            // 
            this.lab愛媛.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab愛媛.Location = new System.Drawing.Point(104, 265);
            this.lab愛媛.Name = "lab愛媛";
            this.lab愛媛.Size = new System.Drawing.Size(47, 25);
            this.lab愛媛.TabIndex = 82;
            this.lab愛媛.Text = "愛媛";
            this.lab愛媛.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab高知
            // 
            this.lab高知.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab高知.Location = new System.Drawing.Point(104, 289);
            this.lab高知.Name = "lab高知";
            this.lab高知.Size = new System.Drawing.Size(47, 25);
            this.lab高知.TabIndex = 83;
            this.lab高知.Text = "高知";
            this.lab高知.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab香川
            // 
            this.lab香川.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab香川.Location = new System.Drawing.Point(150, 265);
            this.lab香川.Name = "lab香川";
            this.lab香川.Size = new System.Drawing.Size(47, 25);
            this.lab香川.TabIndex = 80;
            this.lab香川.Text = "香川";
            this.lab香川.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab徳島
            // 
            this.lab徳島.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab徳島.Location = new System.Drawing.Point(150, 289);
            this.lab徳島.Name = "lab徳島";
            this.lab徳島.Size = new System.Drawing.Size(47, 25);
            this.lab徳島.TabIndex = 81;
            this.lab徳島.Text = "徳島";
            this.lab徳島.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab山口
            // 
            this.lab山口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab山口.Location = new System.Drawing.Point(69, 204);
            this.lab山口.Name = "lab山口";
            this.lab山口.Size = new System.Drawing.Size(24, 49);
            this.lab山口.TabIndex = 79;
            this.lab山口.Text = "山口";
            this.lab山口.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab島根
            // 
            this.lab島根.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab島根.Location = new System.Drawing.Point(92, 204);
            this.lab島根.Name = "lab島根";
            this.lab島根.Size = new System.Drawing.Size(47, 25);
            this.lab島根.TabIndex = 77;
            this.lab島根.Text = "島根";
            this.lab島根.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab広島
            // 
            this.lab広島.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab広島.Location = new System.Drawing.Point(92, 228);
            this.lab広島.Name = "lab広島";
            this.lab広島.Size = new System.Drawing.Size(47, 25);
            this.lab広島.TabIndex = 78;
            this.lab広島.Text = "広島";
            this.lab広島.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab鳥取
            // 
            this.lab鳥取.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab鳥取.Location = new System.Drawing.Point(138, 204);
            this.lab鳥取.Name = "lab鳥取";
            this.lab鳥取.Size = new System.Drawing.Size(47, 25);
            this.lab鳥取.TabIndex = 75;
            this.lab鳥取.Text = "鳥取";
            this.lab鳥取.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab岡山
            // 
            this.lab岡山.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab岡山.Location = new System.Drawing.Point(138, 228);
            this.lab岡山.Name = "lab岡山";
            this.lab岡山.Size = new System.Drawing.Size(47, 25);
            this.lab岡山.TabIndex = 76;
            this.lab岡山.Text = "岡山";
            this.lab岡山.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab兵庫
            // 
            this.lab兵庫.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab兵庫.Location = new System.Drawing.Point(184, 204);
            this.lab兵庫.Name = "lab兵庫";
            this.lab兵庫.Size = new System.Drawing.Size(24, 49);
            this.lab兵庫.TabIndex = 74;
            this.lab兵庫.Text = "兵庫";
            this.lab兵庫.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab和歌山
            // 
            this.lab和歌山.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab和歌山.Location = new System.Drawing.Point(207, 276);
            this.lab和歌山.Name = "lab和歌山";
            this.lab和歌山.Size = new System.Drawing.Size(47, 25);
            this.lab和歌山.TabIndex = 73;
            this.lab和歌山.Text = "和歌山";
            this.lab和歌山.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab大阪
            // 
            this.lab大阪.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab大阪.Location = new System.Drawing.Point(207, 228);
            this.lab大阪.Name = "lab大阪";
            this.lab大阪.Size = new System.Drawing.Size(24, 49);
            this.lab大阪.TabIndex = 72;
            this.lab大阪.Text = "大阪";
            this.lab大阪.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab京都
            // 
            this.lab京都.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab京都.Location = new System.Drawing.Point(207, 204);
            this.lab京都.Name = "lab京都";
            this.lab京都.Size = new System.Drawing.Size(47, 25);
            this.lab京都.TabIndex = 70;
            this.lab京都.Text = "京都";
            this.lab京都.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab奈良
            // 
            this.lab奈良.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab奈良.Location = new System.Drawing.Point(230, 228);
            this.lab奈良.Name = "lab奈良";
            this.lab奈良.Size = new System.Drawing.Size(24, 49);
            this.lab奈良.TabIndex = 71;
            this.lab奈良.Text = "奈良";
            this.lab奈良.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab静岡
            // 
            this.lab静岡.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab静岡.Location = new System.Drawing.Point(299, 252);
            this.lab静岡.Name = "lab静岡";
            this.lab静岡.Size = new System.Drawing.Size(24, 49);
            this.lab静岡.TabIndex = 69;
            this.lab静岡.Text = "静岡";
            this.lab静岡.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab三重
            // 
            this.lab三重.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab三重.Location = new System.Drawing.Point(253, 252);
            this.lab三重.Name = "lab三重";
            this.lab三重.Size = new System.Drawing.Size(24, 49);
            this.lab三重.TabIndex = 68;
            this.lab三重.Text = "三重";
            this.lab三重.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab滋賀
            // 
            this.lab滋賀.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab滋賀.Location = new System.Drawing.Point(253, 204);
            this.lab滋賀.Name = "lab滋賀";
            this.lab滋賀.Size = new System.Drawing.Size(24, 49);
            this.lab滋賀.TabIndex = 67;
            this.lab滋賀.Text = "滋賀";
            this.lab滋賀.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab愛知
            // 
            this.lab愛知.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab愛知.Location = new System.Drawing.Point(276, 228);
            this.lab愛知.Name = "lab愛知";
            this.lab愛知.Size = new System.Drawing.Size(47, 25);
            this.lab愛知.TabIndex = 66;
            this.lab愛知.Text = "愛知";
            this.lab愛知.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab岐阜
            // 
            this.lab岐阜.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab岐阜.Location = new System.Drawing.Point(276, 204);
            this.lab岐阜.Name = "lab岐阜";
            this.lab岐阜.Size = new System.Drawing.Size(47, 25);
            this.lab岐阜.TabIndex = 65;
            this.lab岐阜.Text = "岐阜";
            this.lab岐阜.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab神奈川
            // 
            this.lab神奈川.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab神奈川.Location = new System.Drawing.Point(322, 276);
            this.lab神奈川.Name = "lab神奈川";
            this.lab神奈川.Size = new System.Drawing.Size(47, 25);
            this.lab神奈川.TabIndex = 64;
            this.lab神奈川.Text = "神奈川";
            this.lab神奈川.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab山梨
            // 
            this.lab山梨.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab山梨.Location = new System.Drawing.Point(322, 252);
            this.lab山梨.Name = "lab山梨";
            this.lab山梨.Size = new System.Drawing.Size(47, 25);
            this.lab山梨.TabIndex = 63;
            this.lab山梨.Text = "山梨";
            this.lab山梨.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab長野
            // 
            this.lab長野.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab長野.Location = new System.Drawing.Point(322, 204);
            this.lab長野.Name = "lab長野";
            this.lab長野.Size = new System.Drawing.Size(24, 49);
            this.lab長野.TabIndex = 62;
            this.lab長野.Text = "長野";
            this.lab長野.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab群馬
            // 
            this.lab群馬.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab群馬.Location = new System.Drawing.Point(345, 204);
            this.lab群馬.Name = "lab群馬";
            this.lab群馬.Size = new System.Drawing.Size(24, 49);
            this.lab群馬.TabIndex = 61;
            this.lab群馬.Text = "群馬";
            this.lab群馬.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab東京
            // 
            this.lab東京.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab東京.Location = new System.Drawing.Point(368, 252);
            this.lab東京.Name = "lab東京";
            this.lab東京.Size = new System.Drawing.Size(47, 25);
            this.lab東京.TabIndex = 60;
            this.lab東京.Text = "東京";
            this.lab東京.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab埼玉
            // 
            this.lab埼玉.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab埼玉.Location = new System.Drawing.Point(368, 228);
            this.lab埼玉.Name = "lab埼玉";
            this.lab埼玉.Size = new System.Drawing.Size(47, 25);
            this.lab埼玉.TabIndex = 59;
            this.lab埼玉.Text = "埼玉";
            this.lab埼玉.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab栃木
            // 
            this.lab栃木.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab栃木.Location = new System.Drawing.Point(368, 204);
            this.lab栃木.Name = "lab栃木";
            this.lab栃木.Size = new System.Drawing.Size(47, 25);
            this.lab栃木.TabIndex = 58;
            this.lab栃木.Text = "栃木";
            this.lab栃木.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab千葉
            // 
            this.lab千葉.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab千葉.Location = new System.Drawing.Point(414, 252);
            this.lab千葉.Name = "lab千葉";
            this.lab千葉.Size = new System.Drawing.Size(24, 49);
            this.lab千葉.TabIndex = 57;
            this.lab千葉.Text = "千葉";
            this.lab千葉.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab茨城
            // 
            this.lab茨城.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab茨城.Location = new System.Drawing.Point(414, 204);
            this.lab茨城.Name = "lab茨城";
            this.lab茨城.Size = new System.Drawing.Size(24, 49);
            this.lab茨城.TabIndex = 56;
            this.lab茨城.Text = "茨城";
            this.lab茨城.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab石川
            // 
            this.lab石川.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab石川.Location = new System.Drawing.Point(276, 156);
            this.lab石川.Name = "lab石川";
            this.lab石川.Size = new System.Drawing.Size(24, 49);
            this.lab石川.TabIndex = 55;
            this.lab石川.Text = "石川";
            this.lab石川.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab福井
            // 
            this.lab福井.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab福井.Location = new System.Drawing.Point(230, 180);
            this.lab福井.Name = "lab福井";
            this.lab福井.Size = new System.Drawing.Size(47, 25);
            this.lab福井.TabIndex = 54;
            this.lab福井.Text = "福井";
            this.lab福井.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab富山
            // 
            this.lab富山.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab富山.Location = new System.Drawing.Point(299, 180);
            this.lab富山.Name = "lab富山";
            this.lab富山.Size = new System.Drawing.Size(47, 25);
            this.lab富山.TabIndex = 53;
            this.lab富山.Text = "富山";
            this.lab富山.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab新潟
            // 
            this.lab新潟.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab新潟.Location = new System.Drawing.Point(345, 180);
            this.lab新潟.Name = "lab新潟";
            this.lab新潟.Size = new System.Drawing.Size(47, 25);
            this.lab新潟.TabIndex = 52;
            this.lab新潟.Text = "新潟";
            this.lab新潟.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab福島
            // 
            this.lab福島.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab福島.Location = new System.Drawing.Point(391, 180);
            this.lab福島.Name = "lab福島";
            this.lab福島.Size = new System.Drawing.Size(47, 25);
            this.lab福島.TabIndex = 51;
            this.lab福島.Text = "福島";
            this.lab福島.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab宮城
            // 
            this.lab宮城.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab宮城.Location = new System.Drawing.Point(414, 132);
            this.lab宮城.Name = "lab宮城";
            this.lab宮城.Size = new System.Drawing.Size(24, 49);
            this.lab宮城.TabIndex = 50;
            this.lab宮城.Text = "宮城";
            this.lab宮城.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab山形
            // 
            this.lab山形.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab山形.Location = new System.Drawing.Point(391, 132);
            this.lab山形.Name = "lab山形";
            this.lab山形.Size = new System.Drawing.Size(24, 49);
            this.lab山形.TabIndex = 49;
            this.lab山形.Text = "山形";
            this.lab山形.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab岩手
            // 
            this.lab岩手.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab岩手.Location = new System.Drawing.Point(414, 84);
            this.lab岩手.Name = "lab岩手";
            this.lab岩手.Size = new System.Drawing.Size(24, 49);
            this.lab岩手.TabIndex = 48;
            this.lab岩手.Text = "岩手";
            this.lab岩手.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab秋田
            // 
            this.lab秋田.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab秋田.Location = new System.Drawing.Point(391, 84);
            this.lab秋田.Name = "lab秋田";
            this.lab秋田.Size = new System.Drawing.Size(24, 49);
            this.lab秋田.TabIndex = 47;
            this.lab秋田.Text = "秋田";
            this.lab秋田.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab青森
            // 
            this.lab青森.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab青森.Location = new System.Drawing.Point(391, 60);
            this.lab青森.Name = "lab青森";
            this.lab青森.Size = new System.Drawing.Size(47, 25);
            this.lab青森.TabIndex = 46;
            this.lab青森.Text = "青森";
            this.lab青森.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labTitle.Location = new System.Drawing.Point(176, 387);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(282, 19);
            this.labTitle.TabIndex = 93;
            this.labTitle.Text = "都道府県別受注分布（S50～H25）";
            // 
            // CYVORIAMapOfJapan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.lab北海道);
            this.Controls.Add(this.lab沖縄);
            this.Controls.Add(this.lab熊本);
            this.Controls.Add(this.lab長崎);
            this.Controls.Add(this.lab佐賀);
            this.Controls.Add(this.lab宮崎);
            this.Controls.Add(this.lab鹿児島);
            this.Controls.Add(this.lab福岡);
            this.Controls.Add(this.lab大分);
            this.Controls.Add(this.lab愛媛);
            this.Controls.Add(this.lab高知);
            this.Controls.Add(this.lab香川);
            this.Controls.Add(this.lab徳島);
            this.Controls.Add(this.lab山口);
            this.Controls.Add(this.lab島根);
            this.Controls.Add(this.lab広島);
            this.Controls.Add(this.lab鳥取);
            this.Controls.Add(this.lab岡山);
            this.Controls.Add(this.lab兵庫);
            this.Controls.Add(this.lab和歌山);
            this.Controls.Add(this.lab大阪);
            this.Controls.Add(this.lab京都);
            this.Controls.Add(this.lab奈良);
            this.Controls.Add(this.lab静岡);
            this.Controls.Add(this.lab三重);
            this.Controls.Add(this.lab滋賀);
            this.Controls.Add(this.lab愛知);
            this.Controls.Add(this.lab岐阜);
            this.Controls.Add(this.lab神奈川);
            this.Controls.Add(this.lab山梨);
            this.Controls.Add(this.lab長野);
            this.Controls.Add(this.lab群馬);
            this.Controls.Add(this.lab東京);
            this.Controls.Add(this.lab埼玉);
            this.Controls.Add(this.lab栃木);
            this.Controls.Add(this.lab千葉);
            this.Controls.Add(this.lab茨城);
            this.Controls.Add(this.lab石川);
            this.Controls.Add(this.lab福井);
            this.Controls.Add(this.lab富山);
            this.Controls.Add(this.lab新潟);
            this.Controls.Add(this.lab福島);
            this.Controls.Add(this.lab宮城);
            this.Controls.Add(this.lab山形);
            this.Controls.Add(this.lab岩手);
            this.Controls.Add(this.lab秋田);
            this.Controls.Add(this.lab青森);
            this.Name = "CYVORIAMapOfJapan";
            this.Size = new System.Drawing.Size(460, 410);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
