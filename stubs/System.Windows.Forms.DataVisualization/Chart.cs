// Stand-in for the WinForms Chart control (System.Windows.Forms.DataVisualization.dll of .NET Framework), which
// Mono ships only as a non-working stub: only the types and members that the desktop client uses. It keeps the
// series and their points and draws the enabled series scaled to the control (Column as bars, every other type
// as a line), the X and Y ranges as labels and a legend of the series on the right.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartValueType { Auto, Double, DateTime, Time }

    public enum SeriesChartType { Line, Column }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum DateTimeIntervalType { Auto, Seconds }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<Series> wlaczone = Series.Where(s => s.Enabled).ToList();
            Rectangle obszar = ClientRectangle;
            obszar.Inflate(-4, -4);

            if (Legends.Count > 0 && wlaczone.Count > 0)
            {
                string[] opisy = wlaczone.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToArray();
                int szer = (int)opisy.Max(o => g.MeasureString(o, Font).Width) + 16;
                obszar.Width -= szer + 4;
                for (int i = 0; i < opisy.Length; i++)
                {
                    int y = obszar.Top + i * Font.Height;
                    using (var pedzel = new SolidBrush(wlaczone[i].Color))
                        g.FillRectangle(pedzel, obszar.Right + 4, y + 2, 10, Font.Height - 4);
                    g.DrawString(opisy[i], Font, Brushes.Black, obszar.Right + 18, y);
                }
            }

            List<DataPoint> punkty = wlaczone.SelectMany(s => s.Points).ToList();
            if (punkty.Count == 0 || ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn, holding every enabled series, and only its
            // X-axis label style is read. The library draws each area with its own axes.
            LabelStyle styl = ChartAreas[0].AxisX.LabelStyle;
            Font czcionka = styl.Font ?? Font;
            bool czas = wlaczone[0].XValueType == ChartValueType.DateTime || wlaczone[0].XValueType == ChartValueType.Time;
            Func<double, string> opisX = x => czas ? DateTime.FromOADate(x).ToString(string.IsNullOrEmpty(styl.Format) ? "g" : styl.Format) : x.ToString(styl.Format);
            double xMin = punkty.Min(p => p.X), xMax = punkty.Max(p => p.X);
            // As the Y axis of the original, the range starts at zero unless values go below it.
            double yMin = Math.Min(0, punkty.Min(p => p.Y)), yMax = punkty.Max(p => p.Y);
            double dx = xMax > xMin ? xMax - xMin : 1, dy = yMax > yMin ? yMax - yMin : 1;

            string gora = yMax.ToString("0.#"), dol = yMin.ToString("0.#");
            int lewy = (int)Math.Max(g.MeasureString(gora, czcionka).Width, g.MeasureString(dol, czcionka).Width) + 2;
            obszar = Rectangle.FromLTRB(obszar.Left + lewy, obszar.Top, obszar.Right, obszar.Bottom - czcionka.Height);
            if (obszar.Width < 2 || obszar.Height < 2)
                return;
            g.DrawString(gora, czcionka, Brushes.Black, obszar.Left - lewy, obszar.Top);
            g.DrawString(dol, czcionka, Brushes.Black, obszar.Left - lewy, obszar.Bottom - czcionka.Height);
            g.DrawString(opisX(xMin), czcionka, Brushes.Black, obszar.Left, obszar.Bottom);
            string koniec = opisX(xMax);
            g.DrawString(koniec, czcionka, Brushes.Black, obszar.Right - g.MeasureString(koniec, czcionka).Width, obszar.Bottom);
            g.DrawLines(Pens.Gray, new[] { new Point(obszar.Left, obszar.Top), new Point(obszar.Left, obszar.Bottom), new Point(obszar.Right, obszar.Bottom) });

            // Columns are as wide as 80% of a point's share of the width; half a column stays free at each end.
            float slupek = Math.Max(1f, obszar.Width * 0.8f / wlaczone.Max(s => s.Points.Count));
            float margines = wlaczone.Any(s => s.ChartType == SeriesChartType.Column) ? slupek / 2 : 0;
            Func<DataPoint, PointF> skaluj = p => new PointF(obszar.Left + margines + (float)((p.X - xMin) / dx * (obszar.Width - 2 * margines)), obszar.Bottom - (float)((p.Y - yMin) / dy * obszar.Height));
            float zero = obszar.Bottom - (float)(-yMin / dy * obszar.Height);
            foreach (Series s in wlaczone)
            {
                PointF? poprzedni = null;
                foreach (DataPoint p in s.Points)
                {
                    // A point's own colour, where set, paints its column or the line leading to it.
                    Color kolor = p.Color.IsEmpty ? s.Color : p.Color;
                    PointF pt = skaluj(p);
                    if (s.ChartType == SeriesChartType.Column)
                        using (var pedzel = new SolidBrush(kolor))
                            g.FillRectangle(pedzel, pt.X - slupek / 2, Math.Min(pt.Y, zero), slupek, Math.Max(1f, Math.Abs(zero - pt.Y)));
                    else if (poprzedni.HasValue)
                        using (var pioro = new Pen(kolor, s.BorderWidth))
                            g.DrawLine(pioro, poprzedni.Value, pt);
                    poprzedni = pt;
                }
            }
        }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";

        internal Chart Chart;

        internal void Odswiez()
        {
            Chart?.Invalidate();
        }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name] => this.FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException("Brak elementu o nazwie " + name + ".");

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();

        public void RecalculateAxesScale()
        {
            // The scale is worked out from the points on every paint.
            Odswiez();
        }
    }

    public class Axis
    {
        /// <summary>
        /// IntervalAutoMode, TitleFont and LabelStyle.IntervalType are only stored and never used
        /// for drawing, whereas the library lays out axis intervals and titles from them.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public Font TitleFont { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public string Format { get; set; } = "";
        public Font Font { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class Series : ChartNamedElement, IDisposable
    {
        private bool enabled = true;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Odswiez(); }
        }

        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        /// <summary>
        /// A Color left empty is painted as Color.Empty, which is transparent, whereas the library
        /// gives such a series a palette colour.
        /// </summary>
        public Color Color { get; set; }
        public string LegendText { get; set; } = "";
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; }

        public void Dispose()
        {
            Points.Clear();
        }
    }

    public class DataPoint
    {
        /// <summary>
        /// X and Y are internal fields here, so callers can't read a point's values back as they
        /// can through the library's XValue and YValues.
        /// </summary>
        internal double X, Y;

        public Color Color { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { X = xValue, Y = yValue });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Odswiez();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Odswiez();
        }
    }
}
