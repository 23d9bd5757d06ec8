// Stand-in for System.Device.Location.GeoCoordinate (System.Device.dll of .NET Framework, which Mono
// lacks): only the members that the desktop client uses.
namespace System.Device.Location
{
    public class GeoCoordinate
    {
        // Mean Earth radius in metres (6 378 137 m would be the equatorial radius).
        const double PromienZiemi = 6371000;

        // As in .NET Framework, a new coordinate is unknown (NaN) until it is set.
        public double Latitude { get; set; } = double.NaN;
        public double Longitude { get; set; } = double.NaN;

        /// <summary>Great-circle (haversine) distance to another coordinate, in metres.</summary>
        public double GetDistanceTo(GeoCoordinate other)
        {
            double fi1 = Latitude * Math.PI / 180, fi2 = other.Latitude * Math.PI / 180;
            double dFi = fi2 - fi1, dLambda = (other.Longitude - Longitude) * Math.PI / 180;
            double a = Math.Sin(dFi / 2) * Math.Sin(dFi / 2) + Math.Cos(fi1) * Math.Cos(fi2) * Math.Sin(dLambda / 2) * Math.Sin(dLambda / 2);
            return 2 * PromienZiemi * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
