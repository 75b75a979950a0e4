// Stand-in for the chart control of System.Windows.Forms.DataVisualization, which Mono leaves unimplemented
// (ChartAreas.Add throws NotImplementedException). Only what the AO panel's designer and code use: it draws
// each series as a line over the first chart area's axis range, with a legend of the series names.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This stub has only Line. The library's SeriesChartType has many chart types, but here every
    /// series is drawn as a line whatever ChartType holds.
    /// </summary>
    public enum SeriesChartType { Line }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal };

        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Legends = new Collection<Legend>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Collection<ChartArea> ChartAreas { get; private set; }
        public Collection<Legend> Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }

        // The panel shows and hides the legend on mouse enter and leave: draw it anew then.
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Invalidate();
        }

        public void EndInit() { }

        /// <summary>
        /// The library plots each series in the chart area named by its ChartArea property. This
        /// stub plots all series in ChartAreas[0] and ignores the ChartArea and Legend names, the
        /// minor grid, the tick marks and LabelStyle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(40, 8, Width - 50, Height - 28);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            List<Series> drawn = Series.Where(s => s.Points.X.Length > 0).ToList();
            double xMin = Pick(area.AxisX.Minimum, drawn.SelectMany(s => s.Points.X).DefaultIfEmpty(0).Min());
            double xMax = Pick(area.AxisX.Maximum, drawn.SelectMany(s => s.Points.X).DefaultIfEmpty(1).Max());
            double yMin = Pick(area.AxisY.Minimum, drawn.SelectMany(s => s.Points.Y).DefaultIfEmpty(0).Min());
            double yMax = Pick(area.AxisY.Maximum, drawn.SelectMany(s => s.Points.Y).DefaultIfEmpty(1).Max());
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;
            Func<double, double, PointF> toPixel = (x, y) => new PointF(
                (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width),
                (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height));

            Graphics g = e.Graphics;
            using (Pen gridPen = new Pen(area.AxisY.MajorGrid.LineColor))
            using (Pen borderPen = new Pen(area.BorderColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7F))
            {
                DrawGrid(g, gridPen, font, area.AxisX, xMin, xMax, plot, v => toPixel(v, yMin), true);
                DrawGrid(g, gridPen, font, area.AxisY, yMin, yMax, plot, v => toPixel(xMin, v), false);
                g.DrawRectangle(borderPen, plot);
                g.SetClip(plot);
                for (int i = 0; i < drawn.Count; i++)
                {
                    PointF[] line = drawn[i].Points.X.Zip(drawn[i].Points.Y, toPixel).ToArray();
                    using (Pen pen = new Pen(Palette[Series.IndexOf(drawn[i]) % Palette.Length], 1.5F))
                    {
                        if (line.Length > 1)
                        {
                            g.DrawLines(pen, line);
                        }
                    }
                }
                g.ResetClip();
                if (Legends.Count > 0 && Legends[0].Enabled)
                {
                    for (int i = 0; i < Series.Count; i++)
                    {
                        using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                        {
                            g.FillRectangle(brush, plot.Right - 90, plot.Top + 4 + i * 12, 10, 8);
                            g.DrawString(Series[i].Name, font, Brushes.Black, plot.Right - 76, plot.Top + 2 + i * 12);
                        }
                    }
                }
            }
        }

        private static double Pick(double axisValue, double dataValue)
        {
            return double.IsNaN(axisValue) ? dataValue : axisValue;
        }

        private static void DrawGrid(Graphics g, Pen pen, Font font, Axis axis, double min, double max, Rectangle plot, Func<double, PointF> at, bool vertical)
        {
            // With Interval 0, this stub splits the range into 8 equal steps, whereas the
            // library's automatic interval chooses rounded steps.
            double step = axis.Interval > 0 ? axis.Interval : (max - min) / 8;
            for (int i = 0; min + i * step <= max + step * 1e-9 && i <= 100; i++)
            {
                double v = min + i * step;
                PointF p = at(v);
                string label = v.ToString("G4");
                if (vertical)
                {
                    g.DrawLine(pen, p.X, plot.Bottom, p.X, plot.Top);
                    g.DrawString(label, font, Brushes.Black, p.X - 8, plot.Bottom + 2);
                }
                else
                {
                    g.DrawLine(pen, plot.Left, p.Y, plot.Right, p.Y);
                    g.DrawString(label, font, Brushes.Black, 2, p.Y - 6);
                }
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart m_chart;

        internal SeriesCollection(Chart chart)
        {
            m_chart = chart;
        }

        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = m_chart;
            base.InsertItem(index, item);
            m_chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Color BorderColor { get; set; }
        public Cursor CursorX { get; private set; }
        public Cursor CursorY { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
            MajorGrid = new Grid();
            MinorGrid = new Grid();
            MajorTickMark = new Grid();
            MinorTickMark = new Grid();
            LabelStyle = new LabelStyle();
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Interval { get; set; }
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; private set; }
        public Grid MinorGrid { get; private set; }
        public Grid MajorTickMark { get; private set; }
        public Grid MinorTickMark { get; private set; }
        public LabelStyle LabelStyle { get; private set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class LabelStyle
    {
        public double Interval { get; set; }
    }

    public class Cursor
    {
        public int LineWidth { get; set; }
    }

    public class Legend
    {
        public Legend()
        {
            Enabled = true;
        }

        public string Name { get; set; }
        public string DockedToChartArea { get; set; }
        public bool Enabled { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color LabelForeColor { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPointCollection
    {
        internal Chart Owner;
        internal double[] X = new double[0];
        internal double[] Y = new double[0];

        /// <summary>
        /// The library's DataBindXY builds DataPoint objects with one y value per given sequence.
        /// This stub keeps flat X and Y arrays and reads only the first y sequence.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            X = xValue.Cast<object>().Select(Convert.ToDouble).ToArray();
            Y = yValues[0].Cast<object>().Select(Convert.ToDouble).ToArray();
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }
}
