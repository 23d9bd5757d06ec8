// Stand-in for the tracking server, the update page and the reverse-geocoding service: answers each
// call of the desktop client from the data and keeps what the client writes (configuration, object
// settings, links, password and login, sessions and their instructions, diagnostics, tachograph
// orders) in memory. Credentials come in the path as the hex of their UTF-8 bytes, times as hex Unix
// seconds; answers are JSON (the update page is text, the geocoder XML).
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using GpsClientRestApi;

namespace GpsServer
{
    class Serwer(Dane d)
    {
        class Sesja : SesLogUser
        {
            internal Konto Konto;
            internal Queue<InstrukcjaDoKli> Instrukcje = new();
            internal List<DiagnostykaSesji> Diagnostyka = new();
        }

        class Zlecenie : Tacho_zlecenia
        {
            internal bool Wypisane;
            internal List<Tacho_file> Pliki = new();
        }

        readonly object blokada = new();
        readonly List<Sesja> sesje = new();
        readonly List<(int IdKli, LogiKlientow Log)> logi = d.Logi.Select(l => { l.Czas = Dane.Start - l.Przed; return (l.IdKli, (LogiKlientow)l); }).ToList();
        readonly Dictionary<(int IdUz, int IdObi), ObiektUstawienia> ustawienia = new();
        readonly List<Zlecenie> zlecenia = new();
        bool diagnostyka = d.Diagnostyka;
        int licznik = d.Linki.Select(l => l.Id).DefaultIfEmpty().Max();

        internal IResult Obsluz(string metoda, string[] s, string tresc, IQueryCollection zapytanie, string host, string cel)
        {
            if (s is ["reverse"]) return Geokoder(double.Parse(zapytanie["lat"], CultureInfo.InvariantCulture), double.Parse(zapytanie["lon"], CultureInfo.InvariantCulture));
            if (s is ["updatesoft", "updategps_net", "kligps_net.html"]) return Results.Text(d.WersjaKlienta.ToString(), "text/html", Encoding.UTF8);
            if (s.Length < 4 || s[0] != "gpsras" || s[1] != "api") return Results.NotFound();
            string[] a = s[4..];
            string wywolanie = $"{metoda} {s[2]}/{s[3]}";
            lock (blokada)
            {
                switch (wywolanie)
                {
                    case "GET gpsrestappslog/loginget": return Zaloguj(a, host, cel);
                    case "GET gpsrestappsadmin/diagsesjistrtstop": return Json(diagnostyka = bool.Parse(a[0]));
                    case "GET gpsrestappsadmin/diagsesjigetlist": return Json(sesje.FirstOrDefault(x => x.IdSesionKey == a[0])?.Diagnostyka.ToList() ?? new());
                    case "GET gpsrestappsadmin/diagsesjiclearalllist": sesje.ForEach(x => x.Diagnostyka.Clear()); return Json("ok");
                }
                Konto k = Konto(a[0], a[1]) ?? throw new BladHttp(403);
                Diagnozuj(sesje.LastOrDefault(x => x.Konto == k), cel, host);
                DateTime teraz = DateTime.UtcNow;
                return wywolanie switch
                {
                    "GET gpsrestappskonfig/getkonfig" => Json(k.Konfig),
                    "PUT gpsrestappskonfig/setkonfig" => Json(k.Konfig = Czytaj<KlientKonfig>(tresc)),
                    "GET gpsrestappskonfig/getobiektustawienia" => Json(Widoczne(k).Select(o => Ustawienia(k, o)).ToList()),
                    "PUT gpsrestappskonfig/setobiektustawienia" => Json(UstawObiekt(k, Obiekt(k, a[2]) ?? throw new BladHttp(404), Czytaj<ObiektUstawienia>(tresc))),
                    "DELETE gpsrestappskonfig/deleteobiektustawienia" => Json(ustawienia.Remove((k.IdUz, int.Parse(a[2])))),
                    "GET gpsrestappskonfig/obiektyfullinfo" => Json(Widoczne(k).Select(o => Online(k, o, teraz)).ToList()),
                    "GET gpsrestappskonfig/kliencialladmin" => Json(Admin(k, d.Klienci)),
                    "PUT gpsrestappskonfig/sethaslo" => Json(ZmienHaslo(k, Czytaj<ZmianaHasloLogin>(tresc))),
                    "PUT gpsrestappskonfig/setlogin" => Json(ZmienLogin(k, Czytaj<ZmianaHasloLogin>(tresc))),
                    // An account with no open session (the sessions are lost when the server restarts) gets 408: the client logs in again.
                    "GET gpsrestappsonline/obiektyonline" => !sesje.Any(x => x.Konto == k) ? Results.StatusCode(408) : Json(Widoczne(k).Select(o => (ObiektOnLine)Online(k, o, teraz)).ToList()),
                    "GET gpsrestappsonline/histdziennaonline" => Json(Historia(Obiekt(k, a[2]), Czas(a[3]).AddSeconds(1), teraz).Cast<HistoriaDziennaDoOnLine>().ToList()),
                    "GET gpsrestappshistoria/historia" or "GET gpsrestappsraport/raportogolny" => Json(Historia(Obiekt(k, a[2]), Czas(a[3]), Czas(a[4]))),
                    "GET gpsrestappsliskudost/getlink" => Json(d.Linki.Where(l => l.IdUz == k.IdUz).ToList()),
                    "POST gpsrestappsliskudost/postlink" => Json(DodajLink(k, Czytaj<LinkUdostepnij>(tresc))),
                    "PUT gpsrestappsliskudost/putlink" => Json(ZmienLink(Link(k, a[2]), Czytaj<LinkUdostepnij>(tresc))),
                    "DELETE gpsrestappsliskudost/deletelink" => Json(d.Linki.Remove(Link(k, a[2]))),
                    "GET gpsrestappswiadomosci/getwiadomoscprzystarcie" or "GET gpsrestappswiadomosci/getstatusinterwalwiadomoscprzystarcie" => Json(d.Wiadomosci),
                    "GET gpsrestappslogiklientow/getlogiklientow" => Json(logi.Where(x => (k.AdminUser == 1 || x.IdKli == k.IdKli) && x.Log.Czas >= teraz.AddDays(-int.Parse(a[2]))).Select(x => x.Log).ToList()),
                    "GET gpsrestappslogiklientow/getlogiklientowlink" => Json(OdslonyLinkow(k, teraz.AddDays(-int.Parse(a[2])))),
                    "GET gpsrestappsadmin/zalogowaniuz" => Json(Admin(k, sesje.Select(x => (SesLogUser)x).ToList())),
                    "PUT gpsrestappsadmin/putinstruz" => Json(DodajInstrukcje(Admin(k, Czytaj<InstrukcjaDoKli>(tresc)))),
                    "GET gpsrestappsadmin/getinstruz" => Json(Instrukcje(k, a[2])),
                    "GET gpsrestappsetoll/getetollstatus" => Json(Widoczne(k).Where(o => ZTabeliEtoll(o, a[2])).Select(StatusEtoll).ToList()),
                    "GET gpsrestappsetoll/getetollsalda" => Json(d.Salda.Where(x => x.Tabela == a[2] && (k.AdminUser == 1 || x.IdKli == k.IdKli)).Select(x => (EtollSalda)x).ToList()),
                    "GET gpsrestappsetoll/getetollhistoria" => Json(HistoriaEtoll(Obiekt(k, a[3]), a[2], Czas(a[4]), Czas(a[5]))),
                    "POST tachografs/posttachozlecenie" => Json(DodajZlecenie(k, Czytaj<TachoZlecenieStart>(tresc), teraz)),
                    "GET tachografs/gettachozleceniezarejestrowane" => Json(WypiszZlecenia(k, teraz)),
                    "GET tachografs/gettachostatusczytnikatca" => Json(Czytniki(k, teraz)),
                    "GET tachografs/gettachofilezlec" => Json(ZlecenieKonta(k, a[3], int.Parse(a[2])).Pliki),
                    _ => Results.NotFound(),
                };
            }
        }

        static IResult Json(object o, int kod = 200) =>
            Results.Content(JsonSerializer.Serialize(o, o.GetType(), Dane.Opcje), "application/json; charset=utf-8", Encoding.UTF8, kod);

        static T Czytaj<T>(string tresc) => JsonSerializer.Deserialize<T>(tresc, Dane.Opcje) ?? throw new BladHttp(400);

        static DateTime Czas(string hex) => DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(hex, 16)).UtcDateTime;

        static T Admin<T>(Konto k, T wynik) => k.AdminUser == 1 ? wynik : throw new BladHttp(403);

        /// <summary>The account whose login and password are l and p, each the hex of its UTF-8 bytes; null if none.</summary>
        Konto Konto(string l, string p)
        {
            try
            {
                string login = Encoding.UTF8.GetString(Convert.FromHexString(l)), haslo = Encoding.UTF8.GetString(Convert.FromHexString(p));
                return d.Konta.FirstOrDefault(k => k.Login == login && k.Haslo == haslo);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>loginget/{typ}/{wersja}/{ponowienia}/{L}/{P}: opens a session and logs the login; 403 with InfError when wrong.</summary>
        IResult Zaloguj(string[] a, string host, string cel)
        {
            Konto k = Konto(a[3], a[4]);
            if (k == null) return Json(new LogIn { InfError = "Błędne hasło lub login" }, 403);
            var s = new Sesja
            {
                Konto = k, Nazwa = k.Nazwa, Login = k.Login, NazwaKli = d.Klienci.FirstOrDefault(x => x.IdKli == k.IdKli)?.Nazwa ?? "",
                CzasStart = DateTime.UtcNow, Host = host, ReconectInc = int.Parse(a[2]), VerKliLastLog = int.Parse(a[1]), TypKli = a[0],
                IdSesionKey = Guid.NewGuid().ToString("N"),
            };
            sesje.Add(s);
            logi.Add((k.IdKli, new LogiKlientow { Id = logi.Count + 1, Czas = s.CzasStart, Log_In = 1, Nazwa = k.Nazwa, Login = k.Login, Host = host, ReconectInc = s.ReconectInc, VerKliLastLog = s.VerKliLastLog, KliSys = a[0] }));
            Diagnozuj(s, cel, host);
            return Json(new LogIn { IdUz = k.IdUz, IdKli = k.IdKli, Nazwa = k.Nazwa, NazwaKli = s.NazwaKli, AdminUser = k.AdminUser, ARI = k.ARI, IdSesionKey = s.IdSesionKey, InfError = "" });
        }

        void Diagnozuj(Sesja s, string cel, string host)
        {
            if (diagnostyka && s != null) s.Diagnostyka.Add(new DiagnostykaSesji { IdConrol = ++licznik, Czas = DateTime.UtcNow, LogUrl = cel, Host = host });
        }

        /// <summary>An admin sees every customer's objects, anyone else those of his own customer.</summary>
        IEnumerable<Obiekt> Widoczne(Konto k) => d.Obiekty.Where(o => k.AdminUser == 1 || o.IdKli == k.IdKli);

        Obiekt Obiekt(Konto k, string idObi) => Widoczne(k).FirstOrDefault(o => o.IdObi == int.Parse(idObi));

        /// <summary>The object at its position now; the account's own MaxCzasBrakKli, when set, replaces the object's.</summary>
        ObiektOnLineFull Online(Konto k, Obiekt o, DateTime teraz)
        {
            Obiekt w = o.NaPozycji(teraz);
            if (ustawienia.TryGetValue((k.IdUz, o.IdObi), out var u) && short.TryParse(u.MaxCzasBrakKli, out short m)) w.MaxCzasBrakKli = m;
            return w;
        }

        ObiektUstawienia Ustawienia(Konto k, Obiekt o) => ustawienia.GetValueOrDefault((k.IdUz, o.IdObi))
            ?? new ObiektUstawienia { IdObi = o.IdObi, Nazwa = o.Nazwa, NazwaUzytkownika = "", MaxCzasBrakKli = o.MaxCzasBrakKli.ToString(CultureInfo.InvariantCulture) };

        ObiektUstawienia UstawObiekt(Konto k, Obiekt o, ObiektUstawienia u)
        {
            u.IdObi = o.IdObi;
            u.Nazwa = o.Nazwa;
            u.NazwaUzytkownika ??= "";
            u.MaxCzasBrakKli ??= o.MaxCzasBrakKli.ToString(CultureInfo.InvariantCulture);
            u.IdTabUstawien = ustawienia.TryGetValue((k.IdUz, o.IdObi), out var byl) ? byl.IdTabUstawien : ++licznik;
            return ustawienia[(k.IdUz, o.IdObi)] = u;
        }

        static string ZmienHaslo(Konto k, ZmianaHasloLogin z)
        {
            if (z.StareHaslo != k.Haslo || string.IsNullOrEmpty(z.NoweHaslo)) throw new BladHttp(403);
            k.Haslo = z.NoweHaslo;
            return "ok";
        }

        string ZmienLogin(Konto k, ZmianaHasloLogin z)
        {
            if (z.StaryLogin != k.Login || string.IsNullOrEmpty(z.NowyLogin)) throw new BladHttp(403);
            if (d.Konta.Any(x => x.Login == z.NowyLogin)) throw new BladHttp(409);
            k.Login = z.NowyLogin;
            return "ok";
        }

        /// <summary>The object's stored points from od to do (none for an object the account doesn't see); Postuj 1 marks a stop.</summary>
        List<HistoriaObi> Historia(Obiekt o, DateTime od, DateTime @do) => d.Punkty(o, od, @do).Select(x => new HistoriaObi
        {
            Id = x.Id, Czas = x.Czas, Speed = x.P.Speed, Postuj = x.P.Speed == 0 ? 1 : 0, Lat = x.P.Lat, Lng = x.P.Lng, Set_IO = o.L_Set_IO, Stan_IO = x.P.Stan_IO,
            Nazwa = o.Nazwa, Altitude = o.L_Altitude, ModulID = o.L_ModulID, NazwaPanstwa = d.NazwaPanstwa(x.P),
        }).ToList();

        LinkUdostepnij DodajLink(Konto k, LinkUdostepnij l)
        {
            l.Id = ++licznik;
            l.IdUz = k.IdUz;
            l.IdKli = k.IdKli;
            l.TypUzytkownik = k.AdminUser;
            l.NazwaUzytkownika ??= k.Nazwa;
            l.Guid ??= Guid.NewGuid().ToString();
            l.Obiekty ??= "";
            l.ObiektyNazwy ??= "";
            d.Linki.Add(l);
            return l;
        }

        LinkUdostepnij Link(Konto k, string id) => d.Linki.FirstOrDefault(l => l.IdUz == k.IdUz && l.Id == int.Parse(id)) ?? throw new BladHttp(404);

        /// <summary>The edit sends only these fields; Guid, owner and names stay as they were.</summary>
        static LinkUdostepnij ZmienLink(LinkUdostepnij l, LinkUdostepnij n)
        {
            (l.Opis, l.PokazOpis, l.OdCzasu, l.DoCzasu, l.Obiekty, l.ObiektyNazwy) = (n.Opis, n.PokazOpis, n.OdCzasu, n.DoCzasu, n.Obiekty ?? "", n.ObiektyNazwy ?? "");
            return l;
        }

        /// <summary>The views of the links that the account sees (an admin all), since od.</summary>
        List<LogiKlientowLink> OdslonyLinkow(Konto k, DateTime od) =>
            d.OdslonyLinkow.Select((v, i) => (v, i, l: d.Linki.FirstOrDefault(l => l.Id == v.IdLinku)))
                .Where(x => x.l != null && (k.AdminUser == 1 || x.l.IdKli == k.IdKli) && Dane.Start - x.v.Przed >= od)
                .Select(x => new LogiKlientowLink { Id = x.i + 1, Czas = Dane.Start - x.v.Przed, Log_In = 1, NazwaUzytkownika = x.l.NazwaUzytkownika, Host = x.v.Host, OdCzasu = x.l.OdCzasu, DoCzasu = x.l.DoCzasu, Opis = x.l.Opis, Stan = x.v.Stan })
                .ToList();

        /// <summary>Queues an instruction for its session; it is only stored and handed over, never acted on here.</summary>
        string DodajInstrukcje(InstrukcjaDoKli i)
        {
            (sesje.FirstOrDefault(x => x.IdSesionKey == i.IdSesionKey) ?? throw new BladHttp(404)).Instrukcje.Enqueue(i);
            return "ok";
        }

        /// <summary>Hands the session's queued instructions over once, to the session's own account only.</summary>
        List<InstrukcjaDoKli> Instrukcje(Konto k, string idSes)
        {
            Sesja s = sesje.FirstOrDefault(x => x.IdSesionKey == idSes && x.Konto == k) ?? throw new BladHttp(404);
            var wynik = s.Instrukcje.ToList();
            s.Instrukcje.Clear();
            return wynik;
        }

        static bool ZTabeliEtoll(Obiekt o, string tabela) => o != null && (tabela == "_t1" ? o.ETOLL_T1 : o.ETOLL_P1) > 0;

        /// <summary>The e-TOLL device status from the object's stored points: the latest one, today's count and the total.</summary>
        EtollStatus StatusEtoll(Obiekt o)
        {
            var p = d.Punkty(o, DateTime.MinValue, DateTime.MaxValue).ToList();
            return new EtollStatus
            {
                SerialNumber = o.IdObi, IdKli = o.IdKli, Czas = p.LastOrDefault().Czas, RapDaySendInc = p.Count(x => x.Czas.ToLocalTime().Date == DateTime.Today),
                RapSendInc = p.Count, RapSendLast = p.LastOrDefault().Id, CzasOstOplaty = p.LastOrDefault(x => x.P.Speed > 0).Czas, CzasInit = p.FirstOrDefault().Czas,
            };
        }

        List<EtollHistoria> HistoriaEtoll(Obiekt o, string tabela, DateTime od, DateTime @do) =>
            d.Punkty(ZTabeliEtoll(o, tabela) ? o : null, od, @do)
                .Select(x => new EtollHistoria { Id = (ulong)o.IdObi << 32 | (uint)x.Id, Czas = x.Czas, Speed = x.P.Speed, Lat = x.P.Lat, Lng = x.P.Lng }).ToList();

        Tacho_zlecenia DodajZlecenie(Konto k, TachoZlecenieStart t, DateTime teraz)
        {
            Obiekt o = Obiekt(k, t.IdObi.ToString(CultureInfo.InvariantCulture)) ?? throw new BladHttp(404);
            var z = new Zlecenie
            {
                Id = ++licznik, IdKli = o.IdKli, IdObi = o.IdObi, IdUz = k.IdUz, TypUzytkownik = k.AdminUser, TachoIdKP = t.TachoIdKP, CzasZlecenia = teraz,
                PamiecMasowaCzasOd = t.PamiecMasowaCzasOd, PamiecMasowaCzasDo = t.PamiecMasowaCzasDo, PamiecMasowa = t.PamiecMasowa, KartaSlot1 = t.KartaSlot1,
                KartaSlot2 = t.KartaSlot2, KartaSlotDodatkowy = t.KartaSlotDodatkowy, status = t.status ?? "run", pop_status = "", CzasUtcStepStatus = teraz,
            };
            zlecenia.Add(z);
            return z;
        }

        /// <summary>
        /// The account's orders. An order still running that was listed before is now done: the sample
        /// files asked for are cut into packets and their names, byte sums and sizes go on the order.
        /// One that asked for no file ends in error instead, with the extended code 0C (no file requested).
        /// </summary>
        List<Tacho_zlecenia> WypiszZlecenia(Konto k, DateTime teraz)
        {
            var moje = zlecenia.Where(z => k.AdminUser == 1 || z.IdKli == k.IdKli).ToList();
            foreach (Zlecenie z in moje.Where(z => z.status == "run"))
            {
                if (!z.Wypisane)
                {
                    (z.Wypisane, z.CzasUtcStart) = (true, teraz);
                    continue;
                }
                (z.pop_status, z.status, z.CzasUtcStepStatus, z.CzasUtcStop) = (z.status, "finish_ok", teraz, teraz);
                if (!z.PamiecMasowa && !z.KartaSlot1 && !z.KartaSlot2) (z.status, z.S1S2, z.BladPosz) = ("error", "E0,00", "00000C00");
                foreach (var (typ, chce, dane) in new[] { (2, z.PamiecMasowa, d.Tacho.Pam), (3, z.KartaSlot1, d.Tacho.K1), (4, z.KartaSlot2, d.Tacho.K2) })
                {
                    if (!chce) continue;
                    string nazwa = $"{(typ == 2 ? "M" : "C" + (typ - 2))}_{z.IdObi}_{z.CzasZlecenia.ToLocalTime():yyyyMMddHHmmss}.DDD";
                    uint suma = 0;
                    foreach (byte b in dane) suma += b;
                    if (typ == 2) (z.NazwaPliPam, z.SkPliPam, z.RozmPliPam) = (nazwa, suma, (uint)dane.Length);
                    else if (typ == 3) (z.NazwaPliK1, z.SkPliK1, z.RozmPliK1) = (nazwa, suma, (uint)dane.Length);
                    else (z.NazwaPliK2, z.SkPliK2, z.RozmPliK2) = (nazwa, suma, (uint)dane.Length);
                    for (int n = 0; n * d.Tacho.Pakiet < dane.Length; n++)
                    {
                        // Each packet carries a full buffer; only its first PakLength bytes belong to the file.
                        int od = n * d.Tacho.Pakiet, dl = Math.Min(d.Tacho.Pakiet, dane.Length - od);
                        var bufor = new byte[d.Tacho.Pakiet];
                        Array.Copy(dane, od, bufor, 0, dl);
                        z.Pliki.Add(new Tacho_file { Id = ++licznik, IdZlec = z.Id, IdKli = z.IdKli, IdObi = z.IdObi, CzasDataUtc = teraz, FileType = typ, PakLength = dl, IdPakFile = n, FileData = bufor });
                    }
                }
            }
            return moje.Select(z => (Tacho_zlecenia)z).ToList();
        }

        Zlecenie ZlecenieKonta(Konto k, string id, int idKli = -1) =>
            zlecenia.FirstOrDefault(z => z.Id == int.Parse(id) && (idKli == -1 || z.IdKli == idKli) && (k.AdminUser == 1 || z.IdKli == k.IdKli)) ?? throw new BladHttp(404);

        /// <summary>The readers of the account's customer; a connected one reports every 30 s, a disconnected one last did an hour before start.</summary>
        List<Tacho_cardauthorizer_status> Czytniki(Konto k, DateTime teraz) =>
            d.Czytniki.Where(c => k.AdminUser == 1 || c.IdKli == k.IdKli).Select(c =>
            {
                c.tca_updated_at = c.tca_reader_connected ? new DateTime(teraz.Ticks - teraz.Ticks % (30 * TimeSpan.TicksPerSecond), DateTimeKind.Utc) : Dane.Start.AddHours(-1);
                return c;
            }).ToList();

        /// <summary>The nearest gazetteer place, in the XML elements the client reads (the country also ends the result text).</summary>
        IResult Geokoder(double lat, double lng)
        {
            Miejsce m = d.Najblizsze(lat, lng);
            var ramka = string.Join(",", new[] { m.Lat - 0.001, m.Lat + 0.001, m.Lng - 0.001, m.Lng + 0.001 }.Select(x => x.ToString("0.0000000", CultureInfo.InvariantCulture)));
            var xml = new XElement("reversegeocode",
                new XElement("result", new XAttribute("boundingbox", ramka),
                    $"{m.Ulica} {m.Numer}, {m.Nazwa}, {m.Kod}, {m.Kraj}"),
                new XElement("addressparts", new XElement("road", m.Ulica), new XElement("house_number", m.Numer), new XElement(m.Rodzaj, m.Nazwa),
                    new XElement("postcode", m.Kod), new XElement("country", m.Kraj)));
            return Results.Text("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\n" + xml.ToString(SaveOptions.DisableFormatting), "text/xml", Encoding.UTF8);
        }
    }
}
