/*
 * Holds one history record of a tracked object for list display: time, speed, altitude, position,
 * I/O strings, module, distance, simplified geolocation and country name.
 */
using System;

namespace GPS
{
    class HistoriaObiektDoList
    {
        /// <summary>
        /// Starts at -1 until a record sets it.
        /// </summary>
        internal int Id = -1;
        internal string Nazwa;
        internal DateTime Czas;
        internal double Szybkosc;
        internal double Altitude;
        internal double Lat { get; set; }
        internal double Lng { get; set; }
        public string Set_IO;
        public string Stan_IO;
        internal short ModulID;
        internal double Dystans;
        internal string daneGeoLokacjaUproszczona = "";
        internal string NazwaPanstwa = "";
        internal int Postuj;
        public HistoriaObiektDoList()
        {
        }
    }

}
