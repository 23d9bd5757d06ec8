/*
 * Position record with time, speed, coordinates and IO strings. HistoriaObi adds object identity
 * and module data on top of it.
 */
using System;

namespace GpsClientRestApi
{
    public class HistoriaDziennaDoOnLine
    {
        public DateTime Czas { get; set; }
        public double  Speed { get; set; }
        public int     Postuj { get; set; }
        public double  Lat { get; set; }
        public double  Lng { get; set; }
        public string  Set_IO { get; set; }
        public string  Stan_IO { get; set; }
    }

    /// <summary>
    /// Derived, so every HistoriaObi also carries all seven base fields when it is serialized or
    /// bound.
    /// </summary>
    public class HistoriaObi : HistoriaDziennaDoOnLine
    {
        public int    Id { get; set; }
        public string Nazwa { get; set; }
        public double Altitude { get; set; }
        public short  ModulID { get; set; }
        public string NazwaPanstwa { get; set; }
    }
}
