/*
 * Paints a chart inside a fixed plot rectangle whose bottom-left corner is origin: an optional
 * column series at index 0, line series after it, gridlines with left Y labels and optional right
 * Y2 labels, category labels, titles and a legend box. Callers configure it through the public
 * setters in order: InitChart, SetXAxisInfo before SetXAxisName and SetSeriesCount, SetSeriesCount
 * before SetSeriesData. OnPaint and Print both draw through PaintAll. DrawLegends stores
 * legendArea and seriesNameMaxWidth, and GetLegendRect reads them, so legend hit-testing reflects
 * the most recent paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVik
{
    public class CYVORIAColumnLineChart : Control
    {
        #region "定数"
        /// <summary>
        /// Pixel length of the legend swatch; legend names start 52 px into a row, which is this
        /// width plus a 4 px gap.
        /// </summary>
        private const int legendLineWidth = 48;

        #endregion

        #region "プライベートメンバ変数"

        //全般
        private Point origin;
        /// <summary>
        /// Pixel size of the plot, which extends up from origin.Y and right from origin.X.
        /// </summary>
        private Size size;
        private String mainTitle;
        private String subTitle;
        private int xAxisCount;
        private string[] xAxisNames;
        private string xAxisText;
        /// <summary>
        /// Pixel width of one category slot; the centre of category i is origin.X + interval/2 +
        /// i*interval, so an interval of 40 gives centres at 20, 60 and 100.
        /// </summary>
        private int xAxisInterval;
        private string yAxisText;
        private int yAxisTickMarkCount;
        /// <summary>
        /// Value drawn at the top of the plot; a value v sits v / maximum * size.Height pixels
        /// above origin.Y.
        /// </summary>
        private double yAxisMaximum;
        private Boolean yAxisFraction;
        private Boolean hasY2Axis;
        private String y2AxisText;
        private double y2AxisMaximum;

        private int columnBarWidth = 12;
        private Color columnBarColor = Color.Lavender;

        /// <summary>
        /// Indexed by (series - firstLineSeriesIndex + firstLineColorIndex), so that sum must stay
        /// below the 15 entries here.
        /// </summary>
        private Color[] lineColors = new Color[] {Color.Blue, Color.Red, Color.Green, Color.Aqua, Color.Maroon, Color.Violet, Color.Turquoise,
											Color.SkyBlue, Color.MediumPurple, Color.Pink, Color.Orange, Color.Brown, Color.Chartreuse, Color.Coral, Color.YellowGreen};

        private int seriesCount;
        /// <summary>
        /// 1 when series 0 is the column series, otherwise 0; line series run from here to
        /// seriesCount - 1.
        /// </summary>
        private int firstLineSeriesIndex;
        private int firstLineColorIndex;
        private Boolean hasColumnBar;
        private Boolean legendsClickable;
        /// <summary>
        /// Indexed [series, category]; a null entry is a missing point and breaks the line there.
        /// </summary>
        private double?[,] seriesData;
        private String[] seriesNames;
        private Boolean[] seriesUseY2;
        /// <summary>
        /// Longest name by character count; DrawLegends measures it in pixels to size the legend
        /// box.
        /// </summary>
        private String seriesMaxLengthName;
        private int seriesNameMaxWidth;

        private Rectangle legendArea;
        /// <summary>
        /// True only while Print runs, which keeps the clickable-name highlight off printed output.
        /// </summary>
        private bool printing;

        #endregion

        #region "Windowsフォーム デザイナで生成されたコード"

        public CYVORIAColumnLineChart()
        {
            //この呼び出しは Windows フォーム デザイナで必要です。
            InitializeComponent();

            //ちらつき防止
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering, together with AllPaintingInWmPaint, paints off-screen to reduce
            // flicker.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int nth;
            // The hand cursor appears only over a line series name, and only when legends are
            // clickable.
            if (GetClickableLegendAt(e.X, e.Y, out nth))
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }


        //CYVORIAColumnLineChart はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタは使用しないでください。
        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region "メソッド"

        protected override void OnPaint(PaintEventArgs pe)
        {
            PaintAll(pe.Graphics);
        }

        /// <summary>
        /// The printing flag is set only around this paint, so the legend name backgrounds are
        /// filled on screen and left blank on paper.
        /// </summary>
        public void Print(System.Drawing.Printing.PrintPageEventArgs pe)
        {
            printing = true;
            PaintAll(pe.Graphics);
            printing = false;
        }

        private void PaintAll(Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // origin is the bottom-left corner, so the border's top edge is at origin.Y -
            // size.Height.
            g.DrawRectangle(Pens.Black, origin.X, origin.Y - size.Height, size.Width, size.Height);

            DrawTitle(g);
            DrawYAxis(g);
            DrawXAxis(g);
            if (hasColumnBar) DrawColumnSeries(g);
            DrawLineSeries(g);
            // Legends are drawn only when there is a line series; a chart of one column series
            // alone has none.
            if (seriesCount > firstLineSeriesIndex) DrawLegends(g);
        }

        private void DrawTitle(Graphics g)
        {
            using (System.Drawing.Font fontMain = new System.Drawing.Font(this.Font.Name, 14, FontStyle.Regular))
            using (System.Drawing.Font fontSub = new System.Drawing.Font(this.Font.Name, 9, FontStyle.Regular))
            {
                int titleWidth, subTitleWidth, x, y;

                titleWidth = g.MeasureString(mainTitle, fontMain).ToSize().Width;
                subTitleWidth = g.MeasureString(subTitle, fontSub).ToSize().Width;

                x = 8;
                y = 8;
                g.DrawString(mainTitle, fontMain, Brushes.Black, x, y);

                x += titleWidth;
                // The subtitle starts where the title text ends and moves down by the difference
                // in font heights minus 2, which brings the two bottoms roughly level.
                y += fontMain.Height - fontSub.Height - 2;
                g.DrawString(subTitle, fontSub, Brushes.Black, x, y);
            }
        }

        private void DrawYAxis(Graphics g)
        {
            string format;
            Size yMaxWidth, y2MaxWidth;
            int y;
            double value;
            string text;
            Rectangle strRect;
            StringFormat strFormat;

            // The label boxes are sized from the maximum formatted with one more decimal place
            // than the tick labels use ("N2" against "N1", "N1" against "N0"), which leaves each
            // box some spare width.
            format = yAxisFraction ? "N2" : "N1";
            yMaxWidth = g.MeasureString(this.yAxisMaximum.ToString(format), this.Font).ToSize();
            y2MaxWidth = g.MeasureString(this.y2AxisMaximum.ToString(format), this.Font).ToSize();
            for (int i = 0; i <= yAxisTickMarkCount; i++)
            {
                // Integer division, so yAxisTickMarkCount must be at least 1; a height of 200 with
                // 4 ticks gives gridlines at 0, 50, 100, 150 and 200 px above the origin.
                y = i == 0 ? origin.Y : origin.Y - (i * size.Height / yAxisTickMarkCount);
                g.DrawLine(Pens.Black, origin.X, y, origin.X + size.Width, y);

                //Yスケールの値
                value = (this.yAxisMaximum / yAxisTickMarkCount) * i;
                format = yAxisFraction ? "N1" : "N0";
                text = value.ToString(format);
                // Right-aligned in a box that ends 2 px left of the plot and is centred vertically
                // on the gridline.
                strRect = new Rectangle(origin.X - yMaxWidth.Width - 2, y - yMaxWidth.Height / 2 + 1, yMaxWidth.Width, yMaxWidth.Height);
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Far;
                g.DrawString(text, this.Font, Brushes.Black, strRect, strFormat);
                strFormat.Dispose();

                //2軸Yスケールの値
                if (this.hasY2Axis)
                {
                    // Y2 labels reuse the left tick count, so each one sits on the same gridline
                    // and is scaled by y2AxisMaximum instead.
                    value = (this.y2AxisMaximum / yAxisTickMarkCount) * i;
                    format = yAxisFraction ? "N1" : "N0";
                    text = value.ToString(format);
                    strRect = new Rectangle(origin.X + size.Width + 2, y - y2MaxWidth.Height / 2 + 1, y2MaxWidth.Width, y2MaxWidth.Height);
                    strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Near;
                    g.DrawString(text, this.Font, Brushes.Black, strRect, strFormat);
                    strFormat.Dispose();
                }
            }
        }

        private void DrawXAxis(Graphics g)
        {
            int labelX, labelY;
            Size strMaxWidth;

            for (int i = 0; i < xAxisCount; i++)
            {
                labelX = origin.X + xAxisInterval / 2 + i * xAxisInterval;
                labelY = origin.Y + 4;
                strMaxWidth = g.MeasureString(xAxisNames[i], Font).ToSize();
                // Each label is centred on its category centre, then shifted 2 px right.
                g.DrawString(xAxisNames[i], Font, Brushes.Black, labelX - strMaxWidth.Width / 2 + 2, labelY);
            }
        }

        private void DrawColumnSeries(Graphics g)
        {
            using (System.Drawing.Brush brush = new SolidBrush(this.columnBarColor))
            {
                for (int i = 0; i < xAxisCount; i++)
                {
                    int x, y, height;
                    x = xAxisInterval / 2 + i * xAxisInterval;
                    // Series 0 is scaled against yAxisMaximum; a null value here turns the
                    // expression into null and the int cast throws, so the column series needs a
                    // value in every category.
                    height = (int)((this.seriesData[0, i] / this.yAxisMaximum) * this.size.Height);
                    // The left edge is the category centre minus width/4, so a width of 12 spans 3
                    // px left to 9 px right of the centre.
                    g.FillRectangle(brush, origin.X + x - columnBarWidth / 4, origin.Y - height, columnBarWidth, height);
                    g.DrawRectangle(Pens.Black, origin.X + x - columnBarWidth / 4, origin.Y - height, columnBarWidth, height);
                }
            }
        }

        private void DrawLineSeries(Graphics g)
        {
            // Drawn from the last series back to the first, so earlier series end up painted over
            // later ones.
            for (int i = seriesCount - 1; i >= this.firstLineSeriesIndex; i--)
            {
                int preX, preY, thisX, thisY;
                double maximum;

                preX = 0;
                preY = 0;
                // Series flagged for the second axis are scaled against y2AxisMaximum.
                maximum = !this.seriesUseY2[i] ? this.yAxisMaximum : this.y2AxisMaximum;

                using (Pen pen = new Pen(this.lineColors[i - firstLineSeriesIndex + firstLineColorIndex]))
                {
                    using (Brush fillBrush = new SolidBrush(this.lineColors[i - firstLineSeriesIndex + firstLineColorIndex]))
                    {
                        for (int j = 0; j < xAxisCount; j++)
                        {
                            if (seriesData[i, j].HasValue)
                            {
                                // Centre - width/4 + width/2 is the column bar's horizontal
                                // middle; with a width of 12 that is 3 px right of the category
                                // centre.
                                thisX = this.origin.X + this.xAxisInterval / 2 + j * this.xAxisInterval - this.columnBarWidth / 4 + this.columnBarWidth / 2;
                                thisY = this.origin.Y - (int)((this.seriesData[i, j] / maximum) * this.size.Height);
                                // A 5x5 marker; with a width of 12, thisX - 3 + 1 starts it 2 px
                                // left of thisX, which centres it on the point.
                                g.FillRectangle(fillBrush, thisX - columnBarWidth / 4 + 1, thisY - 2, 5, 5);

                                // A segment is drawn only when the previous category also had a
                                // value, so a null leaves a gap instead of joining across it.
                                if (j > 0 && seriesData[i, j - 1].HasValue)
                                    g.DrawLine(pen, preX, preY, thisX, thisY);

                                preX = thisX;
                                preY = thisY;
                            }
                        }
                    }
                }
            }
        }

        private void DrawLegends(Graphics g)
        {
            Rectangle rect, rect2;

            seriesNameMaxWidth = g.MeasureString(this.seriesMaxLengthName, this.Font).ToSize().Width;
            legendArea.Width = seriesNameMaxWidth + legendLineWidth + 20;
            // Rows are 1.5 font heights apart and the count includes the column series, plus 11 px
            // of padding; the box is then centred vertically on the plot.
            legendArea.Height = (int)(this.Font.Height * seriesCount * 1.5) + 11;
            legendArea.X = origin.X + this.size.Width + 16;
            legendArea.Y = origin.Y - this.size.Height + (this.size.Height - legendArea.Height) / 2;
            if (hasY2Axis)
            {
                // Moves the box 120 px further right to clear the Y2 labels.
                legendArea.X += 120;
            }
            g.DrawRectangle(Pens.Black, legendArea.X, legendArea.Y, legendArea.Width, legendArea.Height);

            if (this.hasColumnBar)
            {
                // The column series always takes row 0; line rows use their series index, so with
                // a column series the first line row is row 1 and they don't overlap.
                rect = GetLegendRect(0);
                rect2 = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
                // The bar swatch is 4 px shorter than the row so it stays inside the row.
                rect2.Inflate(0, -2);
                rect2.Width = legendLineWidth;
                using (Brush brush = new SolidBrush(this.columnBarColor))
                {
                    g.FillRectangle(brush, rect2);
                }
                g.DrawRectangle(Pens.Black, rect2);
                rect.X += 52;
                g.DrawString(seriesNames[0], Font, Brushes.Black, rect);
            }

            for (int i = this.firstLineSeriesIndex; i < seriesCount; i++)
            {
                rect = GetLegendRect(i);

                using (Pen pen = new Pen(this.lineColors[i - firstLineSeriesIndex + firstLineColorIndex]))
                {
                    g.DrawLine(pen, rect.X, rect.Y + Font.Height / 2, rect.X + legendLineWidth, rect.Y + Font.Height / 2);
                }
                // A 4x4 marker at the midpoint of the swatch line.
                rect2 = new Rectangle(rect.X + legendLineWidth / 2 - 2, rect.Y + 4, 4, 4);
                using (Brush brush = new SolidBrush(this.lineColors[i - firstLineSeriesIndex + firstLineColorIndex]))
                {
                    g.FillRectangle(brush, rect2);
                }
                rect.X += 52;
                // Narrows the name area back to seriesNameMaxWidth; GetClickableLegendAt applies
                // the same offsets, so the two must change together.
                rect.Width -= legendLineWidth;

                if (!this.printing && this.legendsClickable)
                {
                    g.FillRectangle(Brushes.LightCyan, rect);
                }
                // One extra pixel of width helps keep the measured name from being clipped or
                // wrapped.
                rect.Width += 1;
                g.DrawString(seriesNames[i], Font, Brushes.Black, rect);
            }
        }

        private Rectangle GetLegendRect(int nth)
        {
            Rectangle rect = new Rectangle();
            rect.X = this.legendArea.X + 8;
            rect.Width = this.seriesNameMaxWidth + legendLineWidth;
            // Row nth is placed 1.5 * nth font heights below the box top plus 8 px; with a font
            // height of 12, rows 0, 1 and 2 start at 8, 26 and 44.
            rect.Y = this.legendArea.Y + (int)(this.Font.Height * (nth) * 1.5) + 8;
            rect.Height = this.Font.Height;
            return rect;
        }

        /// <summary>
        /// Returns the line series whose name area contains the point, with nth set to its series
        /// index; nth is -1 when nothing is hit or legends are not clickable.
        /// </summary>
        public Boolean GetClickableLegendAt(int x, int y, out int nth)
        {
            Rectangle rect;
            nth = -1;

            if (!this.legendsClickable) return false;
            for (int i = this.firstLineSeriesIndex; i < this.seriesCount; i++)
            {
                rect = GetLegendRect(i);
                rect.X += 52;
                rect.Width -= legendLineWidth;
                if (rect.Contains(x, y))
                {
                    nth = i;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region "パブリックメソッド"

        /// <summary>
        /// Clears the Y2 axis and the longest name, so SetY2AxisInfo and SetSeriesData must come
        /// after this call.
        /// </summary>
        public void InitChart(int originX, int originY, int width, int height)
        {
            this.origin = new Point(originX, originY);
            this.size = new Size(width, height);
            this.hasY2Axis = false;
            this.legendArea = new Rectangle();
            this.seriesMaxLengthName = null;
        }

        public void SetTitle(String mainText, String subText)
        {
            this.mainTitle = mainText;
            this.subTitle = subText;
        }

        public void SetXAxisInfo(int count, String text, int interval)
        {
            this.xAxisCount = count;
            this.xAxisText = text;
            this.xAxisInterval = interval;
            // The names array is sized from count, so SetXAxisName accepts indexes 0 to count - 1.
            this.xAxisNames = new string[this.xAxisCount];
        }

        public void SetXAxisName(int nth, String name)
        {
            this.xAxisNames[nth] = name;
        }

        public void SetYAxisInfo(String text, int tickMarkCount, double maximum, Boolean showFraction)
        {
            this.yAxisText = text;
            this.yAxisTickMarkCount = tickMarkCount;
            this.yAxisMaximum = maximum;
            this.yAxisFraction = showFraction;
        }

        public void SetY2AxisInfo(String text, double maximum)
        {
            this.hasY2Axis = true;
            this.y2AxisText = text;
            this.y2AxisMaximum = maximum;
        }

        public void SetColumnBarInfo(int width, Color color)
        {
            this.columnBarWidth = width;
            this.columnBarColor = color;
        }

        public void SetSeriesCount(int count, Boolean hasColumnSeries, Boolean canClickLegends)
        {
            this.seriesCount = count;
            this.hasColumnBar = hasColumnSeries;
            this.legendsClickable = canClickLegends;
            // The data array is sized with the current xAxisCount, so SetXAxisInfo must be called
            // first; any earlier data, names and Y2 flags are discarded.
            this.seriesData = new double?[this.seriesCount, this.xAxisCount];
            this.seriesNames = new String[this.seriesCount];
            this.seriesUseY2 = new Boolean[this.seriesCount];
            // The column series, when present, is series 0, and line series start at 1.
            firstLineSeriesIndex = hasColumnSeries ? 1 : 0;
            firstLineColorIndex = 0;
        }

        public void SetFirstSeriesColor(int index)
        {
            // Shifts which lineColors entry the first line series uses; SetSeriesCount resets it
            // to 0, so call this afterwards.
            firstLineColorIndex = index;
        }

        public void SetSeriesData(int nthSeries, String name, decimal?[] data)
        {
            this.seriesNames[nthSeries] = name;
            // Copies the first xAxisCount entries; data must be at least that long, and any extra
            // entries are ignored.
            for (int i = 0; i < this.xAxisCount; i++)
            {
                this.seriesData[nthSeries, i] = (double?)data[i];
            }
            // name must not be null; the longest name seen since InitChart is kept for sizing the
            // legend.
            if (this.seriesMaxLengthName == null || this.seriesMaxLengthName.Length < name.Length)
            {
                this.seriesMaxLengthName = name;
            }
        }

        public void SetSeriesData(int nthSeries, String name, decimal?[] data, Boolean useY2Axis)
        {
            // Set before the data is copied; the three-argument overload leaves this flag
            // unchanged, which after SetSeriesCount means the left axis.
            this.seriesUseY2[nthSeries] = useY2Axis;
            SetSeriesData(nthSeries, name, data);
        }

        #endregion
    }
}
