// Stand-in for the CircularProgressBar and WinFormAnimation libraries, which NuGet does not serve:
// a control that paints a ring gauge with its value, text and sub/superscript.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFormAnimation
{
    /// <summary>
    /// Only Liner is defined here. The real enum offers many easing functions.
    /// </summary>
    public enum KnownAnimationFunctions
    {
        Liner
    }
}

namespace CircularProgressBar
{
    public class CircularProgressBar : Control
    {
        private int value;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public WinFormAnimation.KnownAnimationFunctions AnimationFunction { get; set; }
        public int AnimationSpeed { get; set; }
        public int MarqueeAnimationSpeed { get; set; }
        public Color InnerColor { get; set; } = Color.Empty;
        public int InnerMargin { get; set; }
        public int InnerWidth { get; set; } = -1;
        public Color OuterColor { get; set; } = Color.Gray;
        public int OuterMargin { get; set; }
        public int OuterWidth { get; set; } = 10;
        public Color ProgressColor { get; set; } = Color.Teal;
        public int ProgressWidth { get; set; } = 10;
        public Font SecondaryFont { get; set; } = Control.DefaultFont;
        public int StartAngle { get; set; } = 270;
        public Color SubscriptColor { get; set; } = Color.White;
        public Padding SubscriptMargin { get; set; }
        public string SubscriptText { get; set; } = "";
        public Color SuperscriptColor { get; set; } = Color.White;
        public Padding SuperscriptMargin { get; set; }
        public string SuperscriptText { get; set; } = "";
        public Padding TextMargin { get; set; }
        /// <summary>
        /// Maximum is fixed at 100 here. The real control, being a ProgressBar, lets it be set.
        /// </summary>
        public int Maximum { get; } = 100;

        public int Value
        {
            get { return value; }
            // Any value is accepted and painted at once. The real control animates the change
            // using AnimationFunction and AnimationSpeed, which are stored but unused here, and
            // ProgressBar rejects values outside Minimum to Maximum.
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(Width, Height);
            RectangleF circle = new RectangleF((Width - size) / 2f, (Height - size) / 2f, size, size);

            // The outer ring lies along the edge; the progress ring starts OuterMargin past the
            // outer ring's inner edge, and the inside starts InnerMargin past the progress ring.
            using (Pen outer = new Pen(OuterColor, OuterWidth))
                g.DrawEllipse(outer, Deflate(circle, OuterWidth / 2f));
            float progressInset = OuterWidth + OuterMargin;
            RectangleF progressCircle = Deflate(circle, progressInset + ProgressWidth / 2f);
            if (value > 0 && progressCircle.Width > 0)
                using (Pen progress = new Pen(ProgressColor, ProgressWidth))
                    g.DrawArc(progress, progressCircle, StartAngle, 360f * value / Maximum);
            RectangleF inner = Deflate(circle, progressInset + ProgressWidth + InnerMargin);
            if (InnerWidth != -1)
                inner = Deflate(inner, Math.Max(0, inner.Width / 2f - InnerWidth));
            if (inner.Width > 0 && InnerColor != Color.Empty)
                using (Brush brush = new SolidBrush(InnerColor))
                    g.FillEllipse(brush, inner);

            SizeF text = g.MeasureString(Text, Font);
            float x = circle.X + (circle.Width - text.Width) / 2f + TextMargin.Left - TextMargin.Right;
            float y = circle.Y + (circle.Height - text.Height) / 2f + TextMargin.Top - TextMargin.Bottom;
            using (Brush brush = new SolidBrush(ForeColor))
                g.DrawString(Text, Font, brush, x, y);
            DrawSecondary(g, SuperscriptText, SuperscriptColor, SuperscriptMargin, x + text.Width, y);
            DrawSecondary(g, SubscriptText, SubscriptColor, SubscriptMargin, x + text.Width, y + text.Height - SecondaryFont.Height);
        }

        private void DrawSecondary(Graphics g, string text, Color color, Padding margin, float x, float y)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, SecondaryFont, brush, x + margin.Left, y + margin.Top);
        }

        private static RectangleF Deflate(RectangleF r, float by)
        {
            return new RectangleF(r.X + by, r.Y + by, r.Width - 2 * by, r.Height - 2 * by);
        }
    }
}
