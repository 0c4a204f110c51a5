// Stand-in for FEX300EXT.BarControl: a progress bar. Value is a percentage; the bar is drawn clamped to 0..100.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FEX300EXT
{
    public class BarControl : Control
    {
        private int _value;
        private Color _barColor = Color.DodgerBlue;

        public BarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public Color BarColor
        {
            get { return _barColor; }
            set { _barColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int percent = Math.Max(0, Math.Min(100, _value));
            using (SolidBrush brush = new SolidBrush(_barColor))
                e.Graphics.FillRectangle(brush, 0, 0, (Width - 1) * percent / 100, Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}
