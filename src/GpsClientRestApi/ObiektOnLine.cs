/*
 * Live position of one object: UTC time, coordinates, altitude, speed and IO strings.
 * ObiektOnLineFull adds client, name, module, tachograph and Etoll fields.
 */
using System;

namespace GpsClientRestApi
{
    public class ObiektOnLine
    {
        public int      IdObi { get; set; }
        /// <summary>
        /// The name says UTC, but DateTime itself does not enforce that Kind.
        /// </summary>
        public DateTime CzasUTC { get; set; }
        public double   L_lat { get; set; }
        public double   L_lng { get; set; } 
        public double   L_Altitude { get; set; }
        public double   L_Speed { get; set; }

        public string   L_Set_IO { get; set; }
        public string   L_Stan_IO { get; set; }
        public string   IO_ToText { get; set; }

            /// <summary>
            /// A second timestamp, kept separate from CzasUTC.
            /// </summary>
            public DateTime CzasSerweraUTC { get; set; }
        public bool     Aktywny { get; set; }


    }

    /// <summary>
    /// Inherits every ObiektOnLine field, so one instance carries both the live reading and the
    /// object's settings.
    /// </summary>
    public class ObiektOnLineFull : ObiektOnLine
    {
        public int    IdKli { get; set; }
        public string Nazwa { get; set; }
        public bool  PrzebiegZLatLng  { get; set; }
        public short L_ModulID { get; set; }

        public bool  IO_Aktywne  { get; set; }
        /// <summary>
        /// short here, while ObiektUstawienia holds MaxCzasBrakKli as a string.
        /// </summary>
        public short MaxCzasBrakKli { get; set; }

        public int   TachoIdKP { get; set; }
        public bool  TachoRead { get; set; }

        public short  ETOLL_P1 { get; set; }
        public short  ETOLL_T1 { get; set; }
       
    }

}
