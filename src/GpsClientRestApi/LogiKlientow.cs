using System;


namespace GpsClientRestApi
{
    /// <summary>
    /// Two log-entry records, one for client logins and one for share-link access, each with an int
    /// Id, a DateTime Czas and a short Log_In.
    /// </summary>
    public class LogiKlientow
    {
        public int     Id { get; set; }
        public DateTime Czas { get; set; }
        public short Log_In { get; set; }
        public string Nazwa { get; set; }
        public string Login { get; set; }
        public string Host { get; set; }
        /// <summary>
        /// ReconectInc and VerKliLastLog use the same names and int types as in SesLogUser.
        /// </summary>
        public int ReconectInc { get; set; }
        public int VerKliLastLog { get; set; }
        public string KliSys { get; set; }
    }

    public class LogiKlientowLink
    {
        public int     Id { get; set; }
        public DateTime Czas { get; set; }
        public short Log_In { get; set; }
        public string NazwaUzytkownika { get; set; }
        public string Host { get; set; }
        public DateTime OdCzasu { get; set; }
        public DateTime DoCzasu { get; set; }
        public string Opis { get; set; }
        /// <summary>
        /// Stan is a short, so it can hold more than two states.
        /// </summary>
        public short Stan { get; set; }
    }

}
