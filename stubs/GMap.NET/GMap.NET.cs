// Stand-in for the core of the GMap.NET map library (GMap.NET.Core), which is not served here: only
// the types and members that the desktop client uses. No tiles and no downloads.
using System.Collections.ObjectModel;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }
        public double Lng { get; }
    }

    public enum MouseWheelZoomType
    {
        // The wheel centres the map on the point under the mouse, then zooms one level in or out.
        MousePositionAndCenter
    }

    public delegate void MapZoomChanged();
}

namespace GMap.NET.ObjectModel
{
    // The overlays' collections of markers and routes. The client changes them on the UI thread, and
    // an overlay repaints its map on every change.
    public class ObservableCollectionThreadSafe<T> : ObservableCollection<T>
    {
    }
}

namespace GMap.NET.MapProviders
{
    // A provider only names the map style; no tiles are fetched.
    public class GMapProvider
    {
        internal GMapProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider OpenStreetMap = new GMapProvider("OpenStreetMap");
    }
}
