/*
 * Shows 47 bordered labels laid out as a grid map, colours the ones flagged in a boolean array,
 * and can redraw the same map onto a print page. The constructor pairs each label with a highlight
 * colour by index. SetData copies those colours into the label backgrounds, and Print reads the
 * backgrounds to decide which rectangles to fill. SetMaxYear only rewrites the title text. SetData
 * has to run before Print for any fill to appear on paper.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

namespace LanmeVik
{
    public partial class CYVORIAMapOfJapan : UserControl
    {
        /// <summary>
        /// Indexed 0 to 46 in the order the constructor fills it; SetData and Print both rely on
        /// that order to match a flag to a label.
        /// </summary>
        private Label[] prefs = new Label[47];
        /// <summary>
        /// Highlight colour for the label at the same index in prefs; runs of neighbouring indices
        /// share one colour.
        /// </summary>
        private Color[] colors = new Color[47];

        public CYVORIAMapOfJapan()
        {
            // Must come first, since every label field is null until InitializeComponent creates
            // it.
            InitializeComponent();

            // Each index here is one less than its position in SetData's array, so prefs[0] is
            // driven by data[1].
            prefs[00] = lab北海道;  colors[00] = Color.LightSkyBlue; // 北海道
            prefs[01] = lab青森;    colors[01] = Color.LightSkyBlue; // 青森
            prefs[02] = lab岩手;    colors[02] = Color.LightSkyBlue; // 岩手
            prefs[03] = lab宮城;    colors[03] = Color.LightSkyBlue; // 宮城
            prefs[04] = lab秋田;    colors[04] = Color.LightSkyBlue; // 秋田
            prefs[05] = lab山形;    colors[05] = Color.LightSkyBlue; // 山形
            prefs[06] = lab福島;    colors[06] = Color.LightSkyBlue; // 福島

            prefs[07] = lab茨城;    colors[07] = Color.Cyan;        // 茨城
            prefs[08] = lab栃木;    colors[08] = Color.Cyan;        // 栃木
            prefs[09] = lab群馬;    colors[09] = Color.Cyan;        // 群馬
            prefs[10] = lab埼玉;    colors[10] = Color.Cyan;        // 埼玉
            prefs[11] = lab千葉;    colors[11] = Color.Cyan;        // 千葉
            prefs[12] = lab東京;    colors[12] = Color.Cyan;        // 東京
            prefs[13] = lab神奈川;  colors[13] = Color.Cyan;        // 神奈川

            prefs[14] = lab新潟;    colors[14] = Color.LightGreen;  // 新潟
            prefs[15] = lab富山;    colors[15] = Color.LightGreen;  // 富山
            prefs[16] = lab石川;    colors[16] = Color.LightGreen;  // 石川
            prefs[17] = lab福井;    colors[17] = Color.LightGreen;  // 福井
            prefs[18] = lab山梨;    colors[18] = Color.LightGreen;  // 山梨
            prefs[19] = lab長野;    colors[19] = Color.LightGreen;  // 長野
            prefs[20] = lab岐阜;    colors[20] = Color.LightGreen;  // 岐阜
            prefs[21] = lab静岡;    colors[21] = Color.LightGreen;  // 静岡
            prefs[22] = lab愛知;    colors[22] = Color.LightGreen;  // 愛知

            prefs[23] = lab三重;    colors[23] = Color.Orange;      // 三重
            prefs[24] = lab滋賀;    colors[24] = Color.Orange;      // 滋賀
            prefs[25] = lab京都;    colors[25] = Color.Orange;      // 京都
            prefs[26] = lab大阪;    colors[26] = Color.Orange;      // 大阪
            prefs[27] = lab兵庫;    colors[27] = Color.Orange;      // 兵庫
            prefs[28] = lab奈良;    colors[28] = Color.Orange;      // 奈良
            prefs[29] = lab和歌山;  colors[29] = Color.Orange;      // 和歌山

            prefs[30] = lab鳥取;    colors[30] = Color.Violet;      // 鳥取
            prefs[31] = lab島根;    colors[31] = Color.Violet;      // 島根
            prefs[32] = lab岡山;    colors[32] = Color.Violet;      // 岡山
            prefs[33] = lab広島;    colors[33] = Color.Violet;      // 広島
            prefs[34] = lab山口;    colors[34] = Color.Violet;      // 山口
            prefs[35] = lab徳島;    colors[35] = Color.Violet;      // 徳島
            prefs[36] = lab香川;    colors[36] = Color.Violet;      // 香川
            prefs[37] = lab愛媛;    colors[37] = Color.Violet;      // 愛媛
            prefs[38] = lab高知;    colors[38] = Color.Violet;      // 高知

            prefs[39] = lab福岡;    colors[39] = Color.PaleVioletRed;  // 福岡
            prefs[40] = lab佐賀;    colors[40] = Color.PaleVioletRed;  // 佐賀
            prefs[41] = lab長崎;    colors[41] = Color.PaleVioletRed;  // 長崎
            prefs[42] = lab熊本;    colors[42] = Color.PaleVioletRed;  // 熊本
            prefs[43] = lab大分;    colors[43] = Color.PaleVioletRed;  // 大分
            prefs[44] = lab宮崎;    colors[44] = Color.PaleVioletRed;  // 宮崎
            prefs[45] = lab鹿児島;  colors[45] = Color.PaleVioletRed;  // 鹿児島

            prefs[46] = lab沖縄;    colors[46] = Color.PaleVioletRed;  // 沖縄
        }

        /// <summary>
        /// 指定したグラフィックスオブジェクトにマップを描画する
        /// （主に印刷用）
        /// </summary>
        /// <param name="pe"></param>
        public void Print(PrintPageEventArgs pe)
        {
            Graphics g = pe.Graphics;

            for (int i = 0; i < 47; i++)
            {
                Rectangle r = prefs[i].Bounds;
                // DrawRectangle paints one pixel beyond the given width and height, so shrinking
                // by one keeps the outline inside the label's area; a 47x25 label draws a 46x24
                // rectangle.
                r.Width -= 1; r.Height -= 1;

                // 色を塗る
                if (prefs[i].BackColor != Color.White)
                {
                    // Fills with the stored colour rather than BackColor; labels that SetData left
                    // white get only an outline.
                    using (Brush fillBrush = new SolidBrush(colors[i]))
                    {
                        g.FillRectangle(fillBrush, r);
                    }
                }

                // 枠線を引く
                g.DrawRectangle(Pens.Black, r);

                // 県名を表示
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    // Uses the control's own Font and the unshrunk bounds, so the name is centred
                    // in the full label area.
                    g.DrawString(prefs[i].Text, Font, Brushes.Black, prefs[i].Bounds, sf);
                }
            }

            // タイトルを描画
            g.DrawString(labTitle.Text, labTitle.Font, Brushes.Black,
                labTitle.Left, labTitle.Top);
        }

        public void SetMaxYear(int year)
        {
            // Only the number after H changes; year 25 reproduces the designer's default title.
            labTitle.Text = string.Format("都道府県別受注分布（S50～H{0}）", year);
        }

        public void SetData(bool[] data)
        {
            // data needs at least 48 entries, because index 0 is never read and data[47] drives
            // the last label; a shorter array throws IndexOutOfRangeException partway through,
            // leaving earlier labels already updated.
            for (int i = 0; i < 47; i++)
            {
                // For example, data[14] true colours prefs[13] (lab神奈川) Cyan, and false resets it
                // to White, which Print treats as not selected.
                prefs[i].BackColor = (data[i + 1] ? colors[i] : Color.White);
            }
        }
    }
}
