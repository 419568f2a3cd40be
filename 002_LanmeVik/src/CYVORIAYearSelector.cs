/*
 * A Windows Forms control that draws forty labelled cells in a four-column grid of 68 by 22 pixel
 * cells. The user toggles cells with a left click, and the selection can be turned into a SQL
 * condition or a short text. Index 39, zennendo, toggles all cells: clicking it gives every cell
 * its new state, while toggling a year selects zennendo only when no cell is left unselected.
 * Mouse moves draw and erase a hover outline straight onto the control outside OnPaint, and
 * nthLastHover remembers which outline to erase. Clear copies the colour given to SetBackColor
 * into BackColor.
 */
namespace LanmeVik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	public class CYVORIAYearSelector : Control
	{
		private const int itemWidth = 68;
		private const int itemHeight = 22;
		private const int zennendo = 39;
		private struct Item
		{
			public int year;
			public string name;
			public bool selected;
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Cells 0 to 38 hold the years 1975 to 2013. The constructor fills all 40 from years by
		/// index, so both arrays must keep the same length.
		/// </summary>
		private Item[] items = new Item[40];
		private string[] years = new string[] {
			"1975 (S50)",
			"1976 (S51)",
			"1977 (S52)",
			"1978 (S53)",
			"1979 (S54)",
			"1980 (S55)",
			"1981 (S56)",
			"1982 (S57)",
			"1983 (S58)",
			"1984 (S59)",
			"1985 (S60)",
			"1986 (S61)",
			"1987 (S62)",
			"1988 (S63)",
			"1989 (H01)",
			"1990 (H02)",
			"1991 (H03)",
			"1992 (H04)",
			"1993 (H05)",
			"1994 (H06)",
			"1995 (H07)",
			"1996 (H08)",
			"1997 (H09)",
			"1998 (H10)",
			"1999 (H11)",
			"2000 (H12)",
			"2001 (H13)",
			"2002 (H14)",
			"2003 (H15)",
			"2004 (H16)",
			"2005 (H17)",
			"2006 (H18)",
			"2007 (H19)",
			"2008 (H20)",
			"2009 (H21)",
			"2010 (H22)",
			"2011 (H23)",
			"2012 (H24)",
			"2013 (H25)",
			"全年度"};

		
		/// <summary>
		/// Index of the cell currently outlined, or -1 when none, so the next move or leave knows
		/// which outline to erase.
		/// </summary>
		private int nthLastHover = -1;
		private Color clrBack = Color.White;

		public CYVORIAYearSelector()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			for (int i = 0; i < 40; i++)
			{
				this.items[i].year = 1975 + i;
				this.items[i].name = years[i];
				this.items[i].selected = false;
			}
			// Year 0 is never read, since CreateSqlWhere returns early whenever zennendo is
			// selected.
			this.items[zennendo].year = 0;
			this.items[zennendo].selected = false;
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
				// The previous outline is erased by redrawing it in that cell's fill colour:
				// clrBack for zennendo, which PaintOne fills, and BackColor for the rest.
				if (this.nthLastHover != -1)
				{
					Color clr = (this.nthLastHover == zennendo ? this.clrBack : this.BackColor);
					using (Brush brush = new SolidBrush(clr))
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
			Color clr = (this.nthLastHover == zennendo ? this.clrBack : this.BackColor);
			using (Graphics g = CreateGraphics())
			{
				using (Brush brush = new SolidBrush(clr))
				{
					this.DrawFocus(g, this.nthLastHover, brush);
				}
			}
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

			// Clicking zennendo flips it and copies the new state to every cell, then repaints the
			// whole control.
			if (nth == zennendo)
			{
				this.items[nth].selected = !this.items[nth].selected;
				for (int i = 0; i < 40; i++)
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
					// Assume all are selected, then clear zennendo at the first unselected cell;
					// zennendo was just set true, so in effect only the years are checked.
					this.items[zennendo].selected = true;
					for (int i = 0; i < 40; i++)
					{
						if (!this.items[i].selected)
						{
							this.items[zennendo].selected = false;
							break;
						}
					}
				}
				else
				{
					this.items[zennendo].selected = false;
				}

				// Only the clicked cell and zennendo can have changed, so just those two are
				// repainted.
				using (Graphics g = CreateGraphics())
				{
					this.PaintOne(g, nth);
					this.PaintOne(g, zennendo);
				}
			}

			base.OnMouseDown(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			for (int i = 0; i < 40; i++)
			{
				this.PaintOne(pe.Graphics, i);
			}
			return;
		}

		private void PaintOne(Graphics g, int nth)
		{
			Rectangle rect = this.GetItemRect(nth);
			// Only zennendo gets an explicit fill; the other cells show the control background.
			if (nth == zennendo)
			{
				using (Brush backBrush = new SolidBrush(this.clrBack))
				{
					g.FillRectangle(backBrush, rect);
				}
			}
			using (Pen pen = new Pen(Brushes.LightGray, 0f))
			{
				g.DrawRectangle(pen, rect);
			}

			Brush brush = (this.items[nth].selected ? Brushes.Red : Brushes.Black);
			// Shifts the label 6 pixels down within its 22-pixel cell.
			rect.Offset(0, 6);

			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				g.DrawString(this.items[nth].name, this.Font, brush, rect, sf);
			}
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
			// Row-major layout: cell 5 is column 1, row 1, at (68, 22); cell 39 is at (204, 198).
			return new Point((nth % 4) * itemWidth, (nth / 4) * itemHeight);
		}

		private Rectangle GetItemRect(int nth)
		{
			Point pt = this.GetItemPos(nth);
			return new Rectangle(pt.X, pt.Y, itemWidth, itemHeight);
		}

		/// <summary>
		/// Returns the first cell containing pt, or -1 outside the 272 by 220 pixel grid.
		/// </summary>
		private int GetItemAt(Point pt)
		{
			for (int i = 0; i < 40; i++)
			{
				Rectangle rect = this.GetItemRect(i);
				if (rect.Contains(pt))
				{
					return i;
				}
			}
			return -1;
		}

		public void SetBackColor(Color clr)
		{
			this.clrBack = clr;
		}

		public bool IsSelected(int id)
		{
			// id is 1-based: id 1 reads cell 0, year 1975, and valid ids run from 1 to 40. Any id
			// reads true while zennendo is selected.
			return (this.items[zennendo].selected || this.items[id - 1].selected);
		}

		public bool IsAllSelected()
		{
			return this.items[zennendo].selected;
		}

		public bool IsAllDeselected()
		{
			for (int i = 0; i < 40; i++)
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
			for (int i = 0; i < 40; i++)
			{
				this.items[i].selected = false;
			}
			this.items[zennendo].selected = false;
			// Resets the control background to the colour last passed to SetBackColor.
			this.BackColor = this.clrBack;
			this.Invalidate();
		}

		/// <summary>
		/// Returns empty when all cells are selected and a never-true clause when none are.
		/// Otherwise it ORs one range per selected year: 1980 adds ((col &gt;= 19800401) AND (col
		/// &lt;= 19810331)).
		/// </summary>
		public string CreateSqlWhere(string colName)
		{
			if (this.IsAllSelected())
			{
				return "";
			}
			if (this.IsAllDeselected())
			{
				return "AND (1=0) ";
			}
			string where = "AND (";
			for (int i = 0; i < 40; i++)
			{
				if (this.items[i].selected)
				{
					// OR goes before every term but the first.
					if (where != "AND (")
					{
						where += "OR ";
					}
					where += string.Format("(({0} >= {1:D04}0401) AND ({0} <= {2:D04}0331)) ", colName, this.items[i].year, this.items[i].year + 1);
				}
			}
			where += ") ";
			return where;
		}

		public string GetSelectedString()
		{
			if (this.IsAllSelected())
			{
				return "";
			}

			string result = "";
			for (int i = 0; i < 40; i++)
			{
				if (this.items[i].selected)
				{
					// Takes characters 6 to 8 of each label, such as S55 from "1980 (S55)", and
					// joins them with 、. The trailing separator is cut off afterwards.
					result += this.items[i].name.Substring(6, 3) + "、";
				}
			}
			if (result != "")
			{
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
