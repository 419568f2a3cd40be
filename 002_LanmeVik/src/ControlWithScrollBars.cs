using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVik
{
    /// <summary>
    /// A control with vertical and horizontal scroll bars of its own. The derived control sets the
    /// ranges through VerticalScroll and HorizontalScroll and draws its content offset by their
    /// Value; moving a bar or the mouse wheel changes Value, raises OnScroll and repaints.
    /// </summary>
    public class ControlWithScrollBars : Control
    {
        private VScrollBar vScrollBar = new VScrollBar();
        private HScrollBar hScrollBar = new HScrollBar();
        private bool vScroll;
        private bool hScroll;

        /// <summary>
        /// The area the derived control draws in when it prints.
        /// </summary>
        protected Rectangle displayRect;
        /// <summary>
        /// Height of the rows that do not scroll vertically (the header), set by the derived control.
        /// </summary>
        protected int fixedRowHeight;
        /// <summary>
        /// Width of the columns that do not scroll horizontally, set by the derived control.
        /// </summary>
        protected int fixedColumnWidth;

        public ControlWithScrollBars()
        {
            vScrollBar.Dock = DockStyle.Right;
            hScrollBar.Dock = DockStyle.Bottom;
            vScrollBar.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
            hScrollBar.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
            Controls.Add(vScrollBar);
            Controls.Add(hScrollBar);
        }

        public ScrollBar VerticalScroll
        {
            get { return vScrollBar; }
        }

        public ScrollBar HorizontalScroll
        {
            get { return hScrollBar; }
        }

        protected bool VScroll
        {
            get { return vScroll; }
            set { vScroll = value; }
        }

        protected bool HScroll
        {
            get { return hScroll; }
            set { hScroll = value; }
        }

        /// <summary>
        /// Raised after a scroll bar or the mouse wheel has moved Value, before the repaint.
        /// </summary>
        protected virtual void OnScroll(ScrollEventArgs se)
        {
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // One notch (120) scrolls SmallChange times the system's wheel lines, and the value
            // stays inside the range a drag of the bar can reach.
            int oldValue = vScrollBar.Value;
            int newValue = oldValue - e.Delta / 120 * SystemInformation.MouseWheelScrollLines * vScrollBar.SmallChange;
            newValue = Math.Min(newValue, vScrollBar.Maximum - vScrollBar.LargeChange + 1);
            newValue = Math.Max(newValue, vScrollBar.Minimum);
            if (newValue == oldValue)
                return;

            vScrollBar.Value = newValue;
            ScrollEventType type = (e.Delta > 0) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement;
            OnScroll(new ScrollEventArgs(type, oldValue, newValue, ScrollOrientation.VerticalScroll));
            Invalidate();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);

            // As on Windows, a bar shows only while its range is larger than a page, so a list
            // that fits keeps all of its client area.
            vScrollBar.Visible = vScroll && vScrollBar.Maximum - vScrollBar.Minimum + 1 > vScrollBar.LargeChange;
            hScrollBar.Visible = hScroll && hScrollBar.Maximum - hScrollBar.Minimum + 1 > hScrollBar.LargeChange;
        }

        private void ScrollBar_Scroll(object sender, ScrollEventArgs se)
        {
            OnScroll(se);
            Invalidate();
        }
    }
}
