/*
 * Share-link record tying an IdUz and IdKli to a time window and a set of objects, plus a small
 * message type.
 */
using System;


namespace GpsClientRestApi
{
    public class LinkUdostepnij
    {
        public int      Id { get; set; }
        public int      IdUz { get; set; }
        public int      IdKli { get; set; }
        public short    TypUzytkownik { get; set;}
        /// <summary>
        /// A plain string rather than System.Guid, so its format is not checked here.
        /// </summary>
        public string   Guid { get; set; }
        public string   NazwaUzytkownika { get; set; }
        public string   Opis { get; set; }
        public DateTime OdCzasu { get; set; }
        public DateTime DoCzasu { get; set; }
        public bool     PokazOpis { get; set; }
        /// <summary>
        /// Obiekty and ObiektyNazwy are single strings, so any matching between them depends on the
        /// encoding their users choose.
        /// </summary>
        public string   Obiekty { get; set; }
        public string   ObiektyNazwy { get; set; }

    }

    public class WiadomosciDoUzytkownikowProsta
    {
        public string    Wiadomosc { get; set; }
        /// <summary>
        /// short value, at most 32767.
        /// </summary>
        public short  EmisjaCoIleMin { get; set; }
    }


}
