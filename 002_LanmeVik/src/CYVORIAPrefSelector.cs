namespace LanmeVik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// Forty-eight cells in a six-column grid of 42x18 pixels, eight rows: the 47 prefectures in
	/// code order (北海道 = 1 … 沖縄 = 47), with the last cell standing for "all prefectures".
	/// </summary>
	public class CYVORIAPrefSelector : Control
	{
		private const int itemWidth = 42;
		private const int itemHeight = 18;
		/// <summary>
		/// Index of the "all prefectures" cell; it is also the last entry of items and prefs, so
		/// every 0..47 loop includes it.
		/// </summary>
		private const int zenkoku = 47;
		private struct Item
		{
			public int code;
			public string name;
			public bool selected;
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Index i holds prefecture code i + 1; the code given to IsSelected is one higher.
		/// </summary>
		private Item[] items = new Item[48];
		private string[] prefs = new string[] {
			"北海道","青森","岩手","宮城","秋田","山形","福島","茨城","栃木","群馬","埼玉","千葉","東京","神奈川","新潟","富山","石川","福井","山梨","長野","岐阜","静岡","愛知","三重","滋賀","京都","大阪","兵庫","奈良","和歌山","鳥取","島根","岡山","広島","山口","徳島","香川","愛媛","高知","福岡","佐賀","長崎","熊本","大分","宮崎","鹿児島","沖縄",
			"全国"};

		/// <summary>
		/// Index of the cell whose hover frame is drawn, or -1 when none is.
		/// </summary>
		private int nthLastHover = -1;

		public CYVORIAPrefSelector()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			for (int i = 0; i < 48; i++)
			{
				this.items[i].code = i + 1;
				this.items[i].name = prefs[i];
				this.items[i].selected = false;
			}
			// The "all prefectures" cell has no code of its own, so its code is zero.
			this.items[zenkoku].code = 0;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			Point pt = new Point(e.X, e.Y);
			int nth;

			nth = this.GetItemAt(pt);
			if (nth == -1)
			{
				return;
			}
			if (nth == this.nthLastHover)
			{
				return;
			}
			using (Graphics g = CreateGraphics())
			{
				if (this.nthLastHover != -1)
				{
					// Erase the old hover frame with the colour every cell is filled with.
					using (Brush brush = new SolidBrush(this.BackColor))
					{
						this.DrawFocus(g, this.nthLastHover, brush);
					}
				}

				this.nthLastHover = nth;
				this.DrawFocus(g, this.nthLastHover, Brushes.Black);
				this.Cursor = Cursors.Hand;
			}

			base.OnMouseMove(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			if (this.nthLastHover == -1)
			{
				return;
			}
			using (Graphics g = CreateGraphics())
			{
				using (Brush brush = new SolidBrush(this.BackColor))
				{
					this.DrawFocus(g, this.nthLastHover, brush);
				}
			}
			// Reset after erasing so the next move over the same cell draws its frame again.
			this.nthLastHover = -1;
			this.Cursor = Cursors.Default;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				base.OnMouseDown(e);
				return;
			}

			Point pt = new Point(e.X, e.Y);
			int nth = this.GetItemAt(pt);

			if (nth == -1)
			{
				base.OnMouseDown(e);
				return;
			}

			// Toggling "all prefectures" sets every cell, itself included, to its new state, so a
			// full repaint follows.
			if (nth == zenkoku)
			{
				this.items[nth].selected = !this.items[nth].selected;
				for (int i = 0; i < 48; i++)
				{
					this.items[i].selected = this.items[nth].selected;
				}

				this.Invalidate();
			}
			else
			{
				this.items[nth].selected = !this.items[nth].selected;
				if (this.items[nth].selected)
				{
					// "All prefectures" turns on only when every cell is selected; since it is
					// itself in the loop and starts true, only the prefecture cells decide.
					this.items[zenkoku].selected = true;
					for (int i = 0; i < 48; i++)
					{
						if (!this.items[i].selected)
						{
							this.items[zenkoku].selected = false;
							break;
						}
					}
				}
				else
				{
					this.items[zenkoku].selected = false;
				}

				using (Graphics g = CreateGraphics())
				{
					// Only the clicked cell and "all prefectures" change, so just those two are
					// repainted.
					this.PaintOne(g, nth);
					this.PaintOne(g, zenkoku);
				}
			}

			// Raised after the selection has changed, which is when the host reads it.
			base.OnMouseDown(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			for (int i = 0; i < 48; i++)
			{
				this.PaintOne(pe.Graphics, i);
			}
		}

		private void PaintOne(Graphics g, int nth)
		{
			Rectangle rect = this.GetItemRect(nth);
			using (Brush backBrush = new SolidBrush(this.BackColor))
			{
				g.FillRectangle(backBrush, rect);
			}
			using (Pen pen = new Pen(Brushes.LightGray, 0f))
			{
				g.DrawRectangle(pen, rect);
			}

			Brush brush = (this.items[nth].selected ? Brushes.Red : Brushes.Black);
			// Move the text three pixels down so it sits roughly centred in the 18-pixel cell.
			rect.Offset(0, 3);

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			g.DrawString(this.items[nth].name, this.Font, brush, rect, sf);
		}

		private void DrawFocus(Graphics g, int nth, Brush brush)
		{
			Rectangle rect = this.GetItemRect(nth);
			rect.Inflate(-1, -1);

			using (Pen pen = new Pen(brush))
			{
				g.DrawRectangle(pen, rect);
			}
		}

		private Point GetItemPos(int nth)
		{
			return new Point((nth % 6) * itemWidth, (nth / 6) * itemHeight);
		}

		private Rectangle GetItemRect(int nth)
		{
			Point pt = this.GetItemPos(nth);
			return new Rectangle(pt.X, pt.Y, itemWidth, itemHeight);
		}

		private int GetItemAt(Point pt)
		{
			for (int i = 0; i < 48; i++)
			{
				Rectangle rect = this.GetItemRect(i);
				if (rect.Contains(pt))
				{
					return i;
				}
			}
			return -1;
		}

		public bool IsSelected(int code)
		{
			// code is one-based: code 1 maps to items[0], 北海道. Valid codes are 1 to 47.
			return (this.items[zenkoku].selected || this.items[code - 1].selected);
		}

		public bool IsAllDeselected()
		{
			for (int i = 0; i < 48; i++)
			{
				if (this.items[i].selected)
				{
					return false;
				}
			}
			return true;
		}

		public void Clear()
		{
			for (int i = 0; i < 48; i++)
			{
				this.items[i].selected = false;
			}
			this.Invalidate();
		}

		public string CreateSqlWhere(string colName)
		{
			// An empty string adds no condition, so every row matches.
			if (this.items[zenkoku].selected)
			{
				return "";
			}
			if (this.IsAllDeselected())
			{
				// Nothing selected must match no rows, so an always-false term is added.
				return "AND (1=0) ";
			}
			string where = "AND (";
			for (int i = 0; i < zenkoku; i++)
			{
				if (this.items[i].selected)
				{
					if (where != "AND (")
					{
						where += "OR ";
					}
					where += string.Format("({0} = {1}) ", colName, this.items[i].code);
				}
			}
			where += ") ";
			return where;
		}

		public string GetSelectedString()
		{
			if (this.items[zenkoku].selected)
			{
				return "";
			}

			string result = "";
			for (int i = 0; i < zenkoku; i++)
			{
				if (this.items[i].selected)
				{
					result += this.items[i].name + "、";
				}
			}
			if (result != "")
			{
				// Remove the trailing separator after the last name.
				result = result.Substring(0, result.Length - 1);
			}

			return result;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					{
						components.Dispose();
					}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
