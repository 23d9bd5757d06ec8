// Stand-in for GMap.NET.WindowsForms (the GMap.NET map control), which is not served here: only the
// types and members that the desktop client uses. No tiles and no downloads: the control keeps what
// the code sets, raises OnMarkerClick and OnMapZoomChanged, and paints its overlays' routes and markers
// over a blank background at their Web-Mercator pixel positions (256-px tiles) for the current
// Position and Zoom.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.ObjectModel;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public enum HelperLineOptions { DontShow }

    public enum ScaleModes { Integer }

    public enum MarkerTooltipMode { OnMouseOver, Always }

    public class GMapControl : UserControl
    {
        const double MaxLat = 85.05112878;
        double zoom;
        PointLatLng position;
        Point? chwyt;
        bool przeciagnieto;
        GMapMarker podMysza;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Overlays.CollectionChanged += (s, e) =>
            {
                foreach (GMapOverlay o in e.NewItems ?? new GMapOverlay[0])
                    o.Control = this;
                Invalidate();
            };
        }

        public event MarkerClick OnMarkerClick;
        public event MapZoomChanged OnMapZoomChanged;

        public ObservableCollectionThreadSafe<GMapOverlay> Overlays { get; } = new ObservableCollectionThreadSafe<GMapOverlay>();
        public GMapProvider MapProvider { get; set; }
        /// <summary>
        /// Bearing is only stored here and the map is always drawn north-up, unlike GMap.NET, which
        /// rotates the map by this angle.
        /// </summary>
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; } = true;
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemory { get; set; }
        public int RetryLoadTile { get; set; }
        public bool MarkersEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        /// <summary>
        /// ShowCenter changes nothing in this stub, while GMap.NET paints a small cross at the
        /// control's centre when it is true.
        /// </summary>
        public bool ShowCenter { get; set; } = true;
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; } = 17;

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        /// <summary>Zoom level, kept within MinZoom and MaxZoom; a change raises OnMapZoomChanged.</summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == zoom)
                    return;
                zoom = z;
                Invalidate();
                OnMapZoomChanged?.Invoke();
            }
        }

        // Web-Mercator pixel of a point on the whole world map at zoom z (256 * 2^z pixels square).
        static (double X, double Y) Swiat(PointLatLng p, double z)
        {
            double rozmiar = 256 * Math.Pow(2, z);
            double sin = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, p.Lat)) * Math.PI / 180);
            return ((p.Lng + 180) / 360 * rozmiar, (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * rozmiar);
        }

        Point FromLatLngToLocal(PointLatLng p)
        {
            var w = Swiat(p, zoom);
            var c = Swiat(position, zoom);
            return new Point((int)Math.Round(w.X - c.X + Width / 2.0), (int)Math.Round(w.Y - c.Y + Height / 2.0));
        }

        /// <summary>The point under the control's pixel (x, y): the inverse Mercator projection.</summary>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double rozmiar = 256 * Math.Pow(2, zoom);
            var c = Swiat(position, zoom);
            double wx = c.X + x - Width / 2.0, wy = c.Y + y - Height / 2.0;
            return new PointLatLng(90 - 360 * Math.Atan(Math.Exp((wy / rozmiar - 0.5) * 2 * Math.PI)) / Math.PI, wx / rozmiar * 360 - 180);
        }

        public void UpdateRouteLocalPosition(GMapRoute route)
        {
            route.LocalPoints = route.Points.Select(FromLatLngToLocal).ToArray();
        }

        void UpdateMarkerLocalPosition(GMapMarker m)
        {
            Point p = FromLatLngToLocal(m.Position);
            m.LocalPosition = new Point(p.X + m.Offset.X, p.Y + m.Offset.Y);
        }

        /// <summary>Centres on the markers of the overlay with that Id (null: of all overlays) and takes the
        /// largest whole zoom that shows them all. False when there are none.</summary>
        public bool ZoomAndCenterMarkers(string overlayId)
        {
            return ZoomAndCenter(Overlays.Where(o => overlayId == null || o.Id == overlayId).SelectMany(o => o.Markers).Select(m => m.Position));
        }

        public bool ZoomAndCenterRoute(GMapRoute route)
        {
            return ZoomAndCenter(route.Points);
        }

        bool ZoomAndCenter(IEnumerable<PointLatLng> punkty)
        {
            List<PointLatLng> lista = punkty.ToList();
            if (lista.Count == 0)
                return false;
            var nw = Swiat(new PointLatLng(lista.Max(p => p.Lat), lista.Min(p => p.Lng)), 0);
            var se = Swiat(new PointLatLng(lista.Min(p => p.Lat), lista.Max(p => p.Lng)), 0);
            int z = MaxZoom;
            while (z > MinZoom && ((se.X - nw.X) * Math.Pow(2, z) > Width || (se.Y - nw.Y) * Math.Pow(2, z) > Height))
                z--;
            Position = FromWorld((nw.X + se.X) / 2, (nw.Y + se.Y) / 2);
            Zoom = z;
            return true;
        }

        // The point at a zoom-0 world pixel.
        static PointLatLng FromWorld(double x, double y)
        {
            return new PointLatLng(90 - 360 * Math.Atan(Math.Exp((y / 256 - 0.5) * 2 * Math.PI)) / Math.PI, x / 256 * 360 - 180);
        }

        public Image ToImage()
        {
            Bitmap obraz = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(obraz))
            {
                g.Clear(BackColor);
                Rysuj(g);
            }
            return obraz;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rysuj(e.Graphics);
        }

        // Routes and markers of every overlay, then the tooltips above them all.
        void Rysuj(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay o in Overlays)
            {
                if (RoutesEnabled)
                    foreach (GMapRoute r in o.Routes)
                    {
                        UpdateRouteLocalPosition(r);
                        if (r.LocalPoints.Length > 1)
                            g.DrawLines(r.Stroke, r.LocalPoints);
                    }
                if (MarkersEnabled)
                    foreach (GMapMarker m in o.Markers)
                    {
                        UpdateMarkerLocalPosition(m);
                        m.OnRender(g);
                    }
            }
            if (MarkersEnabled)
                foreach (GMapMarker m in Overlays.SelectMany(o => o.Markers))
                    if (!string.IsNullOrEmpty(m.ToolTipText) && (m.ToolTipMode == MarkerTooltipMode.Always || m == podMysza))
                        m.ToolTip.OnRender(g, m.ToolTipText, new Point(m.LocalPosition.X - m.Offset.X, m.LocalPosition.Y - m.Offset.Y));
        }

        // The topmost marker whose area (LocalPosition and Size) holds the point.
        GMapMarker MarkerAt(Point p)
        {
            return Overlays.SelectMany(o => o.Markers).LastOrDefault(m => new Rectangle(m.LocalPosition, m.Size).Contains(p));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            przeciagnieto = false;
            if (CanDragMap && e.Button == DragButton)
                chwyt = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (chwyt.HasValue && e.Location != chwyt.Value)
            {
                Position = FromLocalToLatLng(Width / 2 + chwyt.Value.X - e.X, Height / 2 + chwyt.Value.Y - e.Y);
                chwyt = e.Location;
                przeciagnieto = true;
            }
            GMapMarker m = MarkerAt(e.Location);
            if (m != podMysza)
            {
                podMysza = m;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            chwyt = null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            GMapMarker m = przeciagnieto ? null : MarkerAt(e.Location);
            if (m != null)
                OnMarkerClick?.Invoke(m, e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!MouseWheelZoomEnabled)
                return;
            // MouseWheelZoomType is ignored here: the stub always moves the centre to the point
            // under the pointer before it zooms, whereas GMap.NET decides how to zoom from that
            // setting.
            Position = FromLocalToLatLng(e.X, e.Y);
            Zoom = Math.Round(Zoom) + Math.Sign(e.Delta);
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) => Control?.Invalidate();
            Routes.CollectionChanged += (s, e) => Control?.Invalidate();
        }

        public string Id { get; }
        public GMapControl Control { get; internal set; }
        public ObservableCollectionThreadSafe<GMapMarker> Markers { get; } = new ObservableCollectionThreadSafe<GMapMarker>();
        public ObservableCollectionThreadSafe<GMapRoute> Routes { get; } = new ObservableCollectionThreadSafe<GMapRoute>();

        public void Clear()
        {
            Markers.Clear();
            Routes.Clear();
        }
    }

    public abstract class GMapMarker : IDisposable
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
        /// <summary>Top-left pixel of the marker's area: its Position on the control plus Offset.</summary>
        public Point LocalPosition { get; set; }
        public Size Size { get; set; }
        public Point Offset { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public GMapToolTip ToolTip { get; set; } = new GMapToolTip();
        public MarkerTooltipMode ToolTipMode { get; set; } = MarkerTooltipMode.OnMouseOver;

        public abstract void OnRender(Graphics g);

        // A plain marker holds nothing to free; GMarkerGoogle frees its picture.
        public virtual void Dispose()
        {
        }
    }

    public class GMapRoute
    {
        public GMapRoute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public List<PointLatLng> Points { get; } = new List<PointLatLng>();
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5);
        internal Point[] LocalPoints = new Point[0];

        public void Clear()
        {
            Points.Clear();
        }
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapToolTip
    {
        static readonly Font domyslnaCzcionka = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);

        public Brush Fill { get; set; } = Brushes.White;
        public Brush Foreground { get; set; } = Brushes.Black;
        public Pen Stroke { get; set; } = Pens.Black;
        public Font Font { get; set; } = domyslnaCzcionka;
        public Size TextPadding { get; set; } = new Size(4, 4);

        // A box up and to the right of the marker's point, joined to it by a line.
        internal void OnRender(Graphics g, string text, Point punkt)
        {
            Size s = g.MeasureString(text, Font).ToSize();
            Rectangle r = new Rectangle(punkt.X + 14, punkt.Y - 24 - s.Height, s.Width + 2 * TextPadding.Width, s.Height + 2 * TextPadding.Height);
            g.DrawLine(Stroke, punkt.X, punkt.Y, r.X, r.Bottom);
            g.FillRectangle(Fill, r);
            g.DrawRectangle(Stroke, r);
            g.DrawString(text, Font, Foreground, r.X + TextPadding.Width, r.Y + TextPadding.Height);
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { green, red, yellow_dot, red_dot }

    public class GMarkerGoogle : GMapMarker
    {
        readonly Bitmap bitmap;
        readonly GMarkerGoogleType typ;

        // The marker's bottom centre sits on its position.
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            typ = type;
            Size = new Size(20, 32);
            Offset = new Point(-10, -32);
        }

        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            this.bitmap = bitmap;
            Size = bitmap.Size;
            Offset = new Point(-Size.Width / 2, -Size.Height);
        }

        public override void OnRender(Graphics g)
        {
            int x = LocalPosition.X, y = LocalPosition.Y;
            if (bitmap != null)
            {
                g.DrawImage(bitmap, x, y, Size.Width, Size.Height);
                return;
            }
            // No marker pictures: a pin of the type's colour with its tip on the position; the *_dot types carry a dot.
            Color kolor = typ == GMarkerGoogleType.green ? Color.LimeGreen : typ == GMarkerGoogleType.yellow_dot ? Color.Gold : Color.Red;
            using (Brush b = new SolidBrush(kolor))
            {
                g.FillPolygon(b, new[] { new Point(x + 3, y + 14), new Point(x + 17, y + 14), new Point(x + 10, y + 32) });
                g.FillEllipse(b, x, y, 20, 20);
            }
            g.DrawEllipse(Pens.Black, x, y, 20, 20);
            if (typ == GMarkerGoogleType.yellow_dot || typ == GMarkerGoogleType.red_dot)
                g.FillEllipse(Brushes.Black, x + 7, y + 7, 6, 6);
        }

        public override void Dispose()
        {
            bitmap?.Dispose();
        }
    }

    // A red cross on the position; it has no area, so clicks pass through it.
    public class GMarkerCross : GMapMarker
    {
        public GMarkerCross(PointLatLng p) : base(p)
        {
        }

        public override void OnRender(Graphics g)
        {
            using (Pen pen = new Pen(Color.Red, 2))
            {
                g.DrawLine(pen, LocalPosition.X - 8, LocalPosition.Y, LocalPosition.X + 8, LocalPosition.Y);
                g.DrawLine(pen, LocalPosition.X, LocalPosition.Y - 8, LocalPosition.X, LocalPosition.Y + 8);
            }
        }
    }
}
