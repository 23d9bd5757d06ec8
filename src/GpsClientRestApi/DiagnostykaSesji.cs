/*
 * Plain record for one session diagnostic entry: an int IdConrol, a DateTime Czas, and LogUrl and
 * Host strings.
 */
using System;

namespace GpsClientRestApi
{
    public class DiagnostykaSesji
    {
        public int      IdConrol { get; set; }
        public  DateTime Czas { get; set; }
        public string   LogUrl { get; set; }
        public string   Host { get; set; }
    }
}
