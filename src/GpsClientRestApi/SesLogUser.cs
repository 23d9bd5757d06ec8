/*
 * One logged-in session. Its property names match the columns Admin reads, so renaming them would
 * break those lookups if the columns come from these properties.
 */
using System;

namespace GpsClientRestApi
{
    public class SesLogUser
    {
        public string   Nazwa { get; set; }
        public string   Login { get; set; }
        public string   NazwaKli { get; set; }
        public DateTime CzasStart { get; set; }
        public string   Host { get; set; }
        public int      ReconectInc { get; set; }
        public int      VerKliLastLog { get; set; }
        public string   TypKli { get; set; }
        public string   IdSesionKey { get; set; }
    }


}
