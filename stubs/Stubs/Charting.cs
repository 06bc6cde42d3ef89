// Stand-in for System.Windows.Forms.DataVisualization.Charting: NuGet serves no port, and Mono's
// own assembly is hollow. A chart that draws its series as pie slices or columns, with value
// labels, a legend and titles.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only column and pie types exist here. The real enum has many more, such as Line, Bar and
    /// Point.
    /// </summary>
    public enum SeriesChartType
    {
        Column,
        Pie
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Orchid, Color.SlateGray, Color.OliveDrab, Color.Sienna, Color.DeepPink };

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            StringFormat centre = new StringFormat { Alignment = StringAlignment.Center };
            float top = 4;
            foreach (Title title in Titles)
            {
                g.DrawString(title.Text, Font, Brushes.Black, new RectangleF(0, top, Width, Font.Height), centre);
                top += Font.Height + 2;
            }

            // The legend names the slices of a pie, or the series of a column chart.
            bool pie = Series.Any(s => s.ChartType == SeriesChartType.Pie);
            // The legend is drawn whenever there are series or pie points, even when Legends is
            // empty, and Series.Legend and Series.ChartArea are never read. The real Chart draws
            // only the legends it holds and places each series in its named chart area.
            var entries = pie
                ? Series.Where(s => s.ChartType == SeriesChartType.Pie).SelectMany(s => s.Points).Select(p => Convert.ToString(p.XValue)).ToList()
                : Series.Select(s => s.Name).ToList();
            float legendWidth = entries.Count == 0 ? 0 : entries.Max(t => g.MeasureString(t, Font).Width) + 24;
            for (int i = 0; i < entries.Count; i++)
            {
                float y = top + 8 + i * (Font.Height + 4);
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                    g.FillRectangle(brush, Width - legendWidth, y + 2, 10, Font.Height - 4);
                g.DrawString(entries[i], Font, Brushes.Black, Width - legendWidth + 14, y);
            }

            RectangleF plot = new RectangleF(8, top + 8, Width - legendWidth - 16, Height - top - 16 - Font.Height);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            for (int s = 0; s < Series.Count; s++)
            {
                if (Series[s].ChartType == SeriesChartType.Pie)
                    DrawPie(g, Series[s], plot);
                else
                    DrawColumns(g, Series[s], plot, Palette[s % Palette.Length]);
            }
        }

        private void DrawPie(Graphics g, Series series, RectangleF plot)
        {
            double total = series.Points.Sum(p => Math.Abs(p.YValue));
            if (total <= 0)
                return;
            float size = Math.Min(plot.Width, plot.Height);
            RectangleF circle = new RectangleF(plot.X + (plot.Width - size) / 2, plot.Y + (plot.Height - size) / 2, size, size);
            float angle = -90;
            for (int i = 0; i < series.Points.Count; i++)
            {
                float sweep = (float)(360 * Math.Abs(series.Points[i].YValue) / total);
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                    g.FillPie(brush, circle.X, circle.Y, circle.Width, circle.Height, angle, sweep);
                if (series.IsValueShownAsLabel)
                {
                    double middle = (angle + sweep / 2) * Math.PI / 180;
                    PointF at = new PointF(circle.X + size / 2 + (float)Math.Cos(middle) * size / 3, circle.Y + size / 2 + (float)Math.Sin(middle) * size / 3);
                    DrawLabel(g, series.Points[i].YValue, at);
                }
                angle += sweep;
            }
        }

        private void DrawColumns(Graphics g, Series series, RectangleF plot, Color color)
        {
            if (series.Points.Count == 0)
                return;
            double max = Math.Max(series.Points.Max(p => p.YValue), 0);
            float slot = plot.Width / series.Points.Count;
            float baseline = plot.Bottom;
            g.DrawLine(Pens.Gray, plot.Left, baseline, plot.Right, baseline);
            for (int i = 0; i < series.Points.Count; i++)
            {
                DataPoint point = series.Points[i];
                float height = max <= 0 ? 0 : (float)(Math.Max(point.YValue, 0) / max * (plot.Height - Font.Height));
                RectangleF bar = new RectangleF(plot.Left + i * slot + slot * 0.15f, baseline - height, slot * 0.7f, height);
                using (Brush brush = new SolidBrush(color))
                    g.FillRectangle(brush, bar);
                g.DrawString(Convert.ToString(point.XValue), Font, Brushes.Black, new RectangleF(plot.Left + i * slot, baseline + 2, slot, Font.Height), new StringFormat { Alignment = StringAlignment.Center });
                if (series.IsValueShownAsLabel)
                    DrawLabel(g, point.YValue, new PointF(bar.X + bar.Width / 2, bar.Top - Font.Height / 2f));
            }
        }

        private void DrawLabel(Graphics g, double value, PointF centre)
        {
            string text = value.ToString();
            SizeF size = g.MeasureString(text, Font);
            g.DrawString(text, Font, Brushes.Black, centre.X - size.Width / 2, centre.Y - size.Height / 2);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Enable3D is stored but never read, so drawing here is always flat. The real chart
        /// renders the area in 3D when it is set.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string name)
        {
            Title title = new Title { Name = name };
            Add(title);
            return title;
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsXValueIndexed { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name] => this.First(s => s.Name == name);
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Here AddXY returns nothing and takes a single Y value. The real one returns the new
        /// point's index and takes its Y values as a params array, and the real DataPoint holds
        /// XValue as a double and YValues as an array.
        /// </summary>
        public void AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }
    }
}
