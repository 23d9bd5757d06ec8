// Stand-in for the tracking server, the update page and the reverse-geocoding service: the data read
// from dane.json at start (accounts, customers, objects with their daily routes, e-TOLL balances,
// tachograph readers and sample files, start-up messages, links, past logins and logouts, the
// gazetteer, the client version), and what follows from them: the points stored for each day and the
// position at a given time.
using System.Text.Encodings.Web;
using System.Text.Json;
using GpsClientRestApi;

namespace GpsServer
{
    class Dane
    {
        internal static readonly JsonSerializerOptions Opcje = new()
        {
            PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };
        static readonly DateTime Epoka = new(2000, 1, 1);
        /// <summary>The server's start, which a silent device's last report is counted back from.</summary>
        internal static readonly DateTime Start = DateTime.UtcNow;

        public int WersjaKlienta { get; set; }
        /// <summary>How many days before today the routes are laid on.</summary>
        public int DniHistorii { get; set; }
        public bool Diagnostyka { get; set; }
        public List<KlienciGpsDlaKontaAdmin> Klienci { get; set; } = new();
        public List<Konto> Konta { get; set; } = new();
        public List<Obiekt> Obiekty { get; set; } = new();
        public List<Saldo> Salda { get; set; } = new();
        public List<Tacho_cardauthorizer_status> Czytniki { get; set; } = new();
        public TachoProbka Tacho { get; set; } = new();
        public List<WiadomosciDoUzytkownikowProsta> Wiadomosci { get; set; } = new();
        public List<LinkUdostepnij> Linki { get; set; } = new();
        public List<OdslonaLinku> OdslonyLinkow { get; set; } = new();
        public List<LogPrzeszly> Logi { get; set; } = new();
        public List<Miejsce> Miejsca { get; set; } = new();

        internal static Dane Wczytaj(string plik) => JsonSerializer.Deserialize<Dane>(File.ReadAllText(plik), Opcje);

        /// <summary>
        /// The route points laid on each local day from DniHistorii days ago to today, those within
        /// [od, do] and not later than now, nor than a silent device's last report. The Id is unique per object: day number * 1000 + point index.
        /// </summary>
        internal IEnumerable<(int Id, DateTime Czas, Punkt P)> Punkty(Obiekt o, DateTime od, DateTime @do)
        {
            if (o == null) yield break;
            DateTime teraz = DateTime.UtcNow;
            for (DateTime dzien = DateTime.Today.AddDays(-DniHistorii); dzien <= DateTime.Today; dzien = dzien.AddDays(1))
            {
                for (int i = 0; i < o.Trasa.Count; i++)
                {
                    DateTime czas = (dzien + o.Trasa[i].Czas).ToUniversalTime();
                    if (czas >= od && czas <= @do && czas <= teraz && czas <= o.OstatniRaport) yield return ((int)(dzien - Epoka).TotalDays * 1000 + i, czas, o.Trasa[i]);
                }
            }
        }

        internal Miejsce Najblizsze(double lat, double lng) =>
            Miejsca.MinBy(m => Math.Pow(m.Lat - lat, 2) + Math.Pow((m.Lng - lng) * Math.Cos(lat * Math.PI / 180), 2));

        internal string NazwaPanstwa(Punkt p)
        {
            Miejsce m = Najblizsze(p.Lat, p.Lng);
            return m.KodKraju + "_" + m.Kraj;
        }
    }

    class Konto
    {
        public int IdUz { get; set; }
        public int IdKli { get; set; }
        public string Login { get; set; }
        public string Haslo { get; set; }
        public string Nazwa { get; set; }
        public short AdminUser { get; set; }
        public short ARI { get; set; }
        public KlientKonfig Konfig { get; set; } = new();
    }

    /// <summary>
    /// An object as the data give it; the answers copy it and fill in the position. Lists of the base
    /// type are serialized with the base type's members only, so Trasa stays on the server.
    /// </summary>
    class Obiekt : ObiektOnLineFull
    {
        public List<Punkt> Trasa { get; set; } = new();
        /// <summary>How long before the server's start a device that has gone silent last reported; zero for one that reports.</summary>
        public TimeSpan Milczy { get; set; }

        internal DateTime OstatniRaport => Milczy > TimeSpan.Zero ? Dane.Start - Milczy : DateTime.MaxValue;

        /// <summary>
        /// A copy at the position on today's route at time teraz (UTC): between two points it moves on
        /// the straight line between them; before the first point and after the last it stands at the
        /// last one. A silent device gives where it was at its last report, and that report's time.
        /// </summary>
        internal Obiekt NaPozycji(DateTime teraz)
        {
            Obiekt w = (Obiekt)MemberwiseClone();
            DateTime raport = teraz < OstatniRaport ? teraz : OstatniRaport;
            TimeSpan pora = raport.ToLocalTime().TimeOfDay;
            int i = Trasa.FindLastIndex(p => p.Czas <= pora);
            Punkt a = i < 0 ? Trasa[^1] : Trasa[i], b = i < 0 || i == Trasa.Count - 1 ? a : Trasa[i + 1];
            double f = b == a ? 0 : (pora - a.Czas) / (b.Czas - a.Czas);
            w.L_lat = a.Lat + f * (b.Lat - a.Lat);
            w.L_lng = a.Lng + f * (b.Lng - a.Lng);
            w.L_Speed = Math.Round(a.Speed + f * (b.Speed - a.Speed), 1);
            w.L_Stan_IO = a.Stan_IO;
            w.CzasUTC = raport;
            w.CzasSerweraUTC = teraz;
            return w;
        }
    }

    /// <summary>One route point: time of day (local), position, speed in km/h and the IO state.</summary>
    class Punkt
    {
        public TimeSpan Czas { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public double Speed { get; set; }
        public string Stan_IO { get; set; }
    }

    /// <summary>An e-TOLL balance and the table ("_p1" or "_t1") it belongs to.</summary>
    class Saldo : EtollSalda
    {
        public string Tabela { get; set; }
    }

    /// <summary>The sample tachograph files (mass memory, card 1, card 2) and the packet size they are cut into.</summary>
    class TachoProbka
    {
        public int Pakiet { get; set; } = 128;
        public byte[] Pam { get; set; }
        public byte[] K1 { get; set; }
        public byte[] K2 { get; set; }
    }

    /// <summary>A past view of a shared link, Przed before the server's start.</summary>
    class OdslonaLinku
    {
        public int IdLinku { get; set; }
        public TimeSpan Przed { get; set; }
        public string Host { get; set; }
        public short Stan { get; set; }
    }

    /// <summary>A past login or logout of an account of customer IdKli, Przed before the server's start.</summary>
    class LogPrzeszly : LogiKlientow
    {
        public int IdKli { get; set; }
        public TimeSpan Przed { get; set; }
    }

    /// <summary>A gazetteer entry; Rodzaj is the element the place name goes in: city, town or village.</summary>
    class Miejsce
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
        public string Rodzaj { get; set; }
        public string Nazwa { get; set; }
        public string Ulica { get; set; }
        public string Numer { get; set; }
        public string Kod { get; set; }
        public string Kraj { get; set; }
        public string KodKraju { get; set; }
    }
}
