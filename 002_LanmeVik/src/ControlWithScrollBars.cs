using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVik
{
    /// <summary>
    /// The range, value and Visible flag of one scroll bar, as the derived control sets them.
    /// </summary>
    public class ScrollBarProperties
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int SmallChange { get; set; }
        public int LargeChange { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// A control with vertical and horizontal scroll bars of its own. The derived control sets the
    /// ranges through VerticalScroll and HorizontalScroll and draws its content offset by their
    /// Value; moving a bar or the mouse wheel changes Value, raises OnScroll and repaints. The bars
    /// on screen take the values after the current handler returns, as on Windows, where neither
    /// setting them nor Invalidate paints the control at once (Mono paints it when a bar hides).
    /// </summary>
    public class ControlWithScrollBars : Control
    {
        private VScrollBar vScrollBar = new VScrollBar();
        private HScrollBar hScrollBar = new HScrollBar();
        private ScrollBarProperties verticalScroll = new ScrollBarProperties();
        private ScrollBarProperties horizontalScroll = new ScrollBarProperties();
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

        public ScrollBarProperties VerticalScroll
        {
            get { return verticalScroll; }
        }

        public ScrollBarProperties HorizontalScroll
        {
            get { return horizontalScroll; }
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
            int oldValue = verticalScroll.Value;
            int newValue = oldValue - e.Delta / 120 * SystemInformation.MouseWheelScrollLines * verticalScroll.SmallChange;
            newValue = Math.Min(newValue, verticalScroll.Maximum - verticalScroll.LargeChange + 1);
            newValue = Math.Max(newValue, verticalScroll.Minimum);
            if (newValue == oldValue)
                return;

            verticalScroll.Value = newValue;
            ScrollEventType type = (e.Delta > 0) ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement;
            OnScroll(new ScrollEventArgs(type, oldValue, newValue, ScrollOrientation.VerticalScroll));
            Invalidate();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            BeginInvoke(new MethodInvoker(UpdateBars));
        }

        private void UpdateBars()
        {
            UpdateBar(vScrollBar, verticalScroll, vScroll);
            UpdateBar(hScrollBar, horizontalScroll, hScroll);
        }

        private static void UpdateBar(ScrollBar bar, ScrollBarProperties properties, bool scroll)
        {
            bar.Minimum = properties.Minimum;
            bar.Maximum = properties.Maximum;
            bar.SmallChange = properties.SmallChange;
            bar.LargeChange = properties.LargeChange;
            bar.Value = properties.Value;
            // As on Windows, a bar shows only while its range is larger than a page, so a list
            // that fits keeps all of its client area.
            bar.Visible = scroll && properties.Visible && properties.Maximum - properties.Minimum + 1 > properties.LargeChange;
        }

        private void ScrollBar_Scroll(object sender, ScrollEventArgs se)
        {
            (sender == vScrollBar ? verticalScroll : horizontalScroll).Value = se.NewValue;
            OnScroll(se);
            Invalidate();
        }
    }
}
