/*
 * Map marker that draws a filled square with an inscribed circle outline, both size pixels wide,
 * in one colour.
 */
using System.Drawing;

namespace GPS
{
    using GMap.NET;
    using GMap.NET.WindowsForms;

    // punkty na mapie  
    public class GMapPoint : GMapMarker
    {
        GMap.NET.PointLatLng point_;
        float size_;
        Brush brush;
        Pen pen;

        public GMap.NET.PointLatLng Point
        {
            get { return point_; }
            // Setting Point updates only this field, and drawing uses the base LocalPosition.
            set { point_ = value; }
        }

        public GMapPoint(GMap.NET.PointLatLng p, int size, Color kolor) : base(p)
        {
            
            point_ = p;
            size_ = size;
        
            brush = new SolidBrush(kolor);
            pen   = new Pen(kolor);
        }

        public override void OnRender(System.Drawing.Graphics g)
        {
            // LocalPosition is the top-left corner, so the shape extends right and down from the
            // point. For example, size 6 fills a 6×6 square with a circle inside it.
            g.FillRectangle(this.brush, (float)this.LocalPosition.X, (float)this.LocalPosition.Y, size_, size_);
            g.DrawEllipse(this.pen, (float)this.LocalPosition.X, (float)this.LocalPosition.Y, size_, size_);
        }

    }
}
