/*
 * Stand-in for the LED lamp control that the form's Designer uses (Bulb.LedBulb); no package
 * serves it. A round lamp drawn in Color while On and in a darker shade while off; Blink(ms)
 * toggles On every ms milliseconds, and Blink(0) stops blinking and turns the lamp off, as the
 * form's "LED OFF" calls expect.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Bulb
{
    public class LedBulb : Control
    {
        private Color color = Color.FromArgb(153, 255, 54);
        private bool on;
        private readonly Timer blinkTimer = new Timer();

        public LedBulb()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            blinkTimer.Tick += (s, e) => On = !On;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool On
        {
            get { return on; }
            set { on = value; Invalidate(); }
        }

        public void Blink(int milliseconds)
        {
            blinkTimer.Enabled = false;
            if (milliseconds > 0)
            {
                blinkTimer.Interval = milliseconds;
                blinkTimer.Enabled = true;
            }
            else On = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int size = System.Math.Min(Width, Height) - 1;
            Color fill = on ? color : ControlPaint.Dark(color);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(fill))
                e.Graphics.FillEllipse(brush, 0, 0, size, size);
            e.Graphics.DrawEllipse(Pens.DimGray, 0, 0, size, size);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) blinkTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
