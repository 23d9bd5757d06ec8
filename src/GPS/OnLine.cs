/*
 * Keeps the online objects, the map marker overlay and the selection crosshair for the online
 * view. OnLineRun arms a one-shot timer, and each tick runs UpdateOnLineUI on the UI thread. That
 * poll runs, one after another, the online-object refresh, the e-toll status, the tacho data and
 * the startup messages. The object refresh updates known objects, warns admins about reports dated
 * in the future, shows connection loss in the window title and logs in again after a timeout. Map
 * clicks and selections flow through NajblizszyPunkt and ZanaczMarkerIPoikarzDaneZaznaczonego into
 * the crosshair, map centring, grid highlight and chart series.
 */
using GMap.NET;
using GMap.NET.ObjectModel;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GpsClientRestApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GPS
{
    internal static class OnLine
    {
        /// <summary>
        /// Keyed by object id. GetOnlineObiekt only updates entries already present here and never
        /// adds new ones.
        /// </summary>
        internal static Dictionary<int, ObiektGps> ListaOnLine = new Dictionary<int, ObiektGps>();
        /// <summary>
        /// The crosshair is added to this overlay, and ZoomAndCenterMarkers("markers") fits the map
        /// to the overlay's markers.
        /// </summary>
        internal static GMapOverlay markersOnLine = new GMapOverlay("markers");
        internal static byte SposobCentrMapy = 1;


        internal static bool LeciPakietDanychNieCentrowacMapy = false;

        internal static System.DateTime PoTymCzasieMozeBycRaporot = DateTime.MinValue;





        /// <summary>
        /// Tracks the selected object and its crosshair marker; an IdObi of -1 means nothing is
        /// selected.
        /// </summary>
        internal static class KursorCelownikOnLIne
        {
            internal static int IdObi = -1;
            internal static double Lat = 0;
            internal static double Lng = 0;

            private static GMarkerCross Celownik_Marker;
            /// <summary>
            /// The id and position are stored first, and then the marker is rebuilt. A position of
            /// exactly (0,0) only removes the marker. Any other position with an id other than -1
            /// gets a new cross there, and id -1 removes the cross.
            /// </summary>
            internal static void Celownik(int id, double lat, double lng)
            {
                IdObi = id;
                Lat = lat;
                Lng = lng;
                if (lat == 0 && lng == 0)
                {
                    markersOnLine.Markers.Remove(Celownik_Marker);
                    return;
                }
                if (IdObi != -1)
                {
                    // The old cross is removed before the new one is added, so the overlay holds
                    // at most one crosshair.
                    if (markersOnLine.Markers.Any(a => a == Celownik_Marker))
                        markersOnLine.Markers.Remove(Celownik_Marker);
                    Celownik_Marker = new GMarkerCross(new PointLatLng(Lat, Lng));
                    markersOnLine.Markers.Add(Celownik_Marker);
                }
                else
                {
                    if (markersOnLine.Markers.Any(a => a == Celownik_Marker))
                        markersOnLine.Markers.Remove(Celownik_Marker);
                }
            }
            /// <summary>
            /// Clears the selection id and repaints the grid with -1, which turns every row white.
            /// The stored Lat and Lng are left as they were.
            /// </summary>
            internal static void UsunCelownik()
            {
                IdObi = -1;
                if (markersOnLine.Markers.Any(a => a == Celownik_Marker))
                    markersOnLine.Markers.Remove(Celownik_Marker);
                OnLine.AktualizacjaZaznaczAwRowDataGird(IdObi);
            }
        }
        /// <summary>
        /// Timer interval in milliseconds. Because the field is a short, the interval cannot go
        /// above 32767 ms.
        /// </summary>
        internal static short ARI = 15000;

        internal static System.Threading.Timer TimerOnline2;
        internal static void OnLineRun()
        {
            // One-shot timer: fires once after ARI ms (15000 = 15 s) and is re-armed by the
            // callback; a poll still running then is not started again (UpdateOnLineUI). A re-login
            // re-arms the same timer instead of adding a second one.
            if (TimerOnline2 == null) TimerOnline2 = new System.Threading.Timer(_ => TimerOnline2_ElapsedT(), null, ARI, Timeout.Infinite);
            else TimerOnline2.Change(ARI, Timeout.Infinite);
        }
        /// <summary>
        /// Stops the timer while the poll is dispatched. The finally block re-arms it even if
        /// Invoke throws, so polling goes on after a failed tick.
        /// </summary>
        private static void TimerOnline2_ElapsedT()
        {
            try
            {
                TimerOnline2.Change(Timeout.Infinite, Timeout.Infinite);

                // Invoke blocks this pool thread until UpdateOnLineUI returns at its first await,
                // not until the whole async chain finishes; UpdateOnLineUI keeps polls apart.
                KliForm.Klientform.Invoke(new Action(() => UpdateOnLineUI()));
            }
            finally
            {
                TimerOnline2.Change(ARI, Timeout.Infinite);
            }
        }
        /// <summary>
        /// Cleared when the future-report box is shown, and set again only if the admin answers
        /// Yes.
        /// </summary>
        private static bool CzyPokazywacBledneRapotyZPrzyszlosci = true;
        /// <summary>
        /// Set on the first failed poll and never cleared, so every later successful poll rewrites
        /// the title with the reconnect count.
        /// </summary>
        private static bool bylaUreataPoloCzenia = false;
        /// <summary>
        /// Only touched on the UI thread, because UpdateOnLineUI starts through Invoke and its
        /// awaits resume on the form's synchronization context.
        /// </summary>
        private static bool trwaOdpytywanie = false;
        /// <summary>
        /// async void: exceptions from the awaited calls are not observed by the timer callback.
        /// The timer is re-armed at the first await, so a poll that outlasts the interval makes
        /// the next tick return here instead of starting a second poll beside it.
        /// </summary>
        private static async void UpdateOnLineUI()
        {
            if (trwaOdpytywanie) return;
            trwaOdpytywanie = true;
            try
            {
                // An exception in any step skips the remaining steps for this tick, and the
                // finally block still clears the guard.
                await GetOnlineObiekt();
                await ETOLL.GetEtollStatus();
                await Tacho.GetTacho();
                await GetWiadomosciPrzyStarcie();
            }
            finally
            {
                trwaOdpytywanie = false;
            }
        }
        /// <summary>
        /// Fetches online objects with the stored credentials. On OK with a list, each entry whose
        /// id is already in ListaOnLine updates its object. Any other result marks the connection
        /// as lost, and only a RequestTimeout tries a fresh login. The admin-instruction call runs
        /// after both branches.
        /// </summary>
        private static async Task GetOnlineObiekt()
        {
            (List<ObiektOnLine>, System.Net.HttpStatusCode) retSlist = await ClientRest.GetObiektyOnLine(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (retSlist.Item2 == System.Net.HttpStatusCode.OK && !(retSlist.Item1 is null))
            {
                string BledneRaportyZprzyslosci = "";
                foreach (ObiektOnLine o in retSlist.Item1)
                {
                    // Overwritten for each entry, so the server time from the last entry in the
                    // list is the one kept.
                    GPS.Program.Logform.CzasSerweraUTC = o.CzasSerweraUTC;
                    if (ListaOnLine.ContainsKey(o.IdObi))
                    {
                        ObiektGps tmp = ListaOnLine[o.IdObi];
                        tmp.PodajLokalizacje(o);
                        // For example, a report stamped 12:05 UTC that arrives when the clock
                        // reads 12:00 UTC is listed with its local time.
                        if (Konfiguracja.DaneLog.AdminUser == 1 && CzyPokazywacBledneRapotyZPrzyszlosci)
                            if (o.CzasUTC > System.DateTime.UtcNow)
                            {
                                BledneRaportyZprzyslosci = BledneRaportyZprzyslosci + "nazwa: " + tmp.Name + " czasLokalny: " + o.CzasUTC.ToLocalTime().ToString("HH':'mm':'ss") + " ";
                            }
                    }
                }
                if (Konfiguracja.DaneLog.AdminUser == 1 && CzyPokazywacBledneRapotyZPrzyszlosci && BledneRaportyZprzyslosci != "")
                {
                    // Shown on a pool thread so the modal box does not block the UI thread; no other
                    // box opens while it is shown, and answering No turns these warnings off for the
                    // session.
                    CzyPokazywacBledneRapotyZPrzyszlosci = false;
                    Task.Run(() =>
                    {
                        if (System.Windows.Forms.MessageBox.Show("Błedne raporty \"z przysłości\":" + BledneRaportyZprzyslosci + ". Pokazać przy kolejnym wystąpieniu ?", "DalraTor GPS " + System.DateTime.Now.ToString("dd'.'MM'.'yyyy HH':'mm':'ss"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            CzyPokazywacBledneRapotyZPrzyszlosci = true;
                    });
                }
                // Only after an earlier loss does a successful poll restore the "connected" title;
                // a connection that never dropped leaves the title alone.
                if (bylaUreataPoloCzenia)
                {
                    LogForm.InfoPasekStanPolacenia = " połączony było zerwań: " + LogForm.ReconInc.ToString();
                    KliForm.Klientform.Text = "GPS ver: " + ProceduryMoje.VersionDataGK + LogForm.InfoPasekCzyAktualnaWersjaProgramu + LogForm.InfoPasekStanPolacenia;
                }

            }
            else
            {
                bylaUreataPoloCzenia = true;
                LogForm.InfoPasekStanPolacenia = " !!! >>> UTRATA PAŁĄCZENIA <<< !!!  było zerwań: " + LogForm.ReconInc.ToString();
                KliForm.Klientform.Text = "GPS ver: " + ProceduryMoje.VersionDataGK + LogForm.InfoPasekCzyAktualnaWersjaProgramu + LogForm.InfoPasekStanPolacenia;
                if (retSlist.Item2 == System.Net.HttpStatusCode.RequestTimeout)
                {
                    // The path carries the client type, version, next reconnect number, and the
                    // login and password in hex. The counter is raised only after an OK, so a
                    // failed attempt sends the same number on the next tick.
                    if ((await ClientRest.GetLogin(string.Format("loginget/{0}/{1}/{2}/{3}/{4}",
                                    LogForm.TypKlienta,
                                    ProceduryMoje.VersionDataGK,
                                    LogForm.ReconInc + 1,
                                    ProceduryMoje.StringToHex(LogForm.LoginDoTcp),
                                    ProceduryMoje.StringToHex(LogForm.HasloDoTcp)))).httpStatusCode == System.Net.HttpStatusCode.OK)
                    {
                        LogForm.ReconInc++;
                        LogForm.InfoPasekStanPolacenia = " połączony było zerwań: " + LogForm.ReconInc.ToString();
                        KliForm.Klientform.Text = "GPS ver: " + ProceduryMoje.VersionDataGK + LogForm.InfoPasekCzyAktualnaWersjaProgramu + LogForm.InfoPasekStanPolacenia;
                    }
                }
            }
            Admin.WykonajInstrukcjeAdmina(Konfiguracja.DaneLog.IdSesionKey);


        }
        /// <summary>
        /// MinValue makes the first elapsed-time check pass at once.
        /// </summary>
        private static DateTime KiedyBylaWiadPrzyStarcie = DateTime.MinValue;
        /// <summary>
        /// Minutes between message showings. -1 means a box is open or the interval has to be
        /// fetched again; the starting 0 lets messages be fetched on the first poll.
        /// </summary>
        private static Int16 InterwalWiadPrzyStarcie = 0;

        /// <summary>
        /// The server is asked only when the counter is above 10. Starting from 0, the first
        /// request comes on the twelfth call and then on every eleventh call after that. If the
        /// list has several entries, the last entry's EmisjaCoIleMin wins.
        /// </summary>
        private static async Task GetSatInterwalWiadomosciPrzyStarcie()
        {
            if (incInterwalWiadomosciSet > 10)
            {
                incInterwalWiadomosciSet = 0;
                (List<WiadomosciDoUzytkownikowProsta>, System.Net.HttpStatusCode) retSlist4;
                retSlist4 = await ClientRest.GetWiadomoscPrzyStarcie(LogForm.LoginDoTcp, LogForm.HasloDoTcp, true);
                if (retSlist4.Item2 == System.Net.HttpStatusCode.OK && !(retSlist4.Item1 is null))
                {
                    foreach (WiadomosciDoUzytkownikowProsta w in retSlist4.Item1)
                    {
                        InterwalWiadPrzyStarcie = w.EmisjaCoIleMin;
                    }
                }
            }
            incInterwalWiadomosciSet++;
        }
        private static int incInterwalWiadomosciSet = 0;
        private static bool widomoscWyswietlona = false;
        /// <summary>
        /// With an interval of -1, the interval is fetched only while no box is open, and the
        /// method returns if it is still -1. Otherwise messages are fetched once more minutes than
        /// the interval have passed since the last showing. For example, with an interval of 30 and
        /// a last showing 31 minutes ago, they are fetched again.
        /// </summary>
        private static async Task GetWiadomosciPrzyStarcie()
        {
            if (InterwalWiadPrzyStarcie == -1)
            {
                if (!widomoscWyswietlona)
                {
                    await GetSatInterwalWiadomosciPrzyStarcie();
                }
                if (InterwalWiadPrzyStarcie == -1)
                {
                    return;
                }
            }
            if ((System.DateTime.UtcNow - KiedyBylaWiadPrzyStarcie).TotalMinutes > InterwalWiadPrzyStarcie)
            {
                int licznikWiad = 0;
                (List<WiadomosciDoUzytkownikowProsta>, System.Net.HttpStatusCode) retSlist4;
                retSlist4 = await ClientRest.GetWiadomoscPrzyStarcie(LogForm.LoginDoTcp, LogForm.HasloDoTcp, false);
                if (retSlist4.Item2 == System.Net.HttpStatusCode.OK && !(retSlist4.Item1 is null))
                {
                    foreach (WiadomosciDoUzytkownikowProsta w in retSlist4.Item1)
                    {
                        // Each box runs on a pool task so the poll is not held up. The open time
                        // is stamped and the interval set to -1 when the box opens, and the
                        // message's own interval is restored when it closes. Interlocked numbering
                        // gives the titles 0, 1, 2 in the order the boxes open.
                        Task.Run(() =>
                        {
                            KiedyBylaWiadPrzyStarcie = System.DateTime.UtcNow;
                            InterwalWiadPrzyStarcie = -1;
                            widomoscWyswietlona = true;
                            System.Windows.Forms.MessageBox.Show(w.Wiadomosc, string.Format("Wiadomość: {0}", Interlocked.Increment(ref licznikWiad) - 1), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                            widomoscWyswietlona = false;
                            InterwalWiadPrzyStarcie = w.EmisjaCoIleMin;

                        });
                    }
                }
            }
        }

        /// <summary>
        /// Paints every row white, then paints the row whose id cell matches idKli CadetBlue and
        /// scrolls to it unless it is already the current row. With -1 all rows stay white. Each id
        /// cell has to hold an integer string for int.Parse.
        /// </summary>
        private static void AktualizacjaZaznaczAwRowDataGird(int idKli)
        {
            foreach (System.Windows.Forms.DataGridViewRow d in KliForm.Klientform.ObiektyOnLinedataGridView.Rows)
            {
                d.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                if (idKli != -1 && idKli == int.Parse(d.Cells["dataGridViewIdObiOnLine"].Value.ToString()))
                {
                    // The row is deselected so the selection colour does not hide the CadetBlue
                    // back colour.
                    d.Selected = false;

                    d.DefaultCellStyle.BackColor = System.Drawing.Color.CadetBlue;
                    if (KliForm.Klientform.ObiektyOnLinedataGridView.CurrentRow.Index != d.Index)
                        KliForm.Klientform.ObiektyOnLinedataGridView.FirstDisplayedScrollingRowIndex = d.Index;
                }
            }
        }


        /// <summary>
        /// Acts only on an object that is in ListaOnLine and marked for the map. It sets the
        /// crosshair, centres the map as the radio buttons choose, highlights the grid row and then
        /// asks the object for its details, geocoding and chart data. A hidden object returns
        /// early, before the chart code; an unknown id skips straight to the chart code.
        /// </summary>
        internal static void ZanaczMarkerIPoikarzDaneZaznaczonego(int idMark)
        {
            if (ListaOnLine.ContainsKey(idMark))
            {
                ObiektGps ob = ListaOnLine[idMark];
                if (!ob.ZaznaczonyDoWyswietlaniaNaMapie)
                    return;
                KursorCelownikOnLIne.Celownik(idMark, ob.Lat, ob.Lng);

                // Centring needs a live crosshair with a nonzero position, which matches Celownik
                // treating (0,0) as no fix.
                if (KliForm.Klientform.CentrujZazMap_radioButton.Checked && KursorCelownikOnLIne.IdObi != -1 && KursorCelownikOnLIne.Lat != 0 && KursorCelownikOnLIne.Lng != 0)
                    KliForm.Klientform.OnLine_gMap.Position = new PointLatLng(KursorCelownikOnLIne.Lat, KursorCelownikOnLIne.Lng);
                if (KliForm.Klientform.CentrujMap_radioButton.Checked)
                    KliForm.Klientform.OnLine_gMap.ZoomAndCenterMarkers("markers");

                AktualizacjaZaznaczAwRowDataGird(idMark);

                ob.OnPokazDaneZaznaczonego();
                ob.GeoKoderAsync();
                ob.ObliczenieDoChartsCzasPracyPrzebiegDzienny();

            }
            // Hides every series and then shows only the one named by the object id, so the chart
            // shows just the selected object.
            foreach (System.Windows.Forms.DataVisualization.Charting.Series s in KliForm.Klientform.onLineChart.Series)
            {
                s.Enabled = false;
            }
            KliForm.Klientform.onLineChart.Series[idMark.ToString()].Enabled = true;
            KliForm.Klientform.onLineChart.ChartAreas[0].RecalculateAxesScale();

        }

        /// <summary>
        /// Picks the map-visible object nearest the point by the sum of absolute latitude and
        /// longitude differences in degrees. For example, from (52.0, 21.0), an object at (52.1,
        /// 21.0) scores 0.1 and one at (52.05, 21.08) scores 0.13, so the first is chosen. A tie
        /// keeps the first object found, and if nothing is visible there is no selection.
        /// </summary>
        internal static void NajblizszyPunkt(double lat, double lng)
        {
            double dlat, dlng, Sum;
            double min = 10000000;
            int id = -1;
            foreach (KeyValuePair<int, ObiektGps> Obi in ListaOnLine)
            {
                ObiektGps o = Obi.Value;

                if (o.ZaznaczonyDoWyswietlaniaNaMapie)
                {
                    if (o.Lat > lat)
                        dlat = o.Lat - lat;
                    else
                        dlat = lat - o.Lat;

                    if (o.Lng > lng)
                        dlng = o.Lng - lng;
                    else
                        dlng = lng - o.Lng;
                    Sum = dlat + dlng;
                    if (min > Sum)
                    {
                        min = Sum;
                        id = Obi.Key;
                    }
                }
            }
            if (id != -1)
                ZanaczMarkerIPoikarzDaneZaznaczonego(id);
        }
        internal static void CzyscDaneZaznaczonegoIinne()
        {
            // Empties the details box and resets its back colour to the system control colour.
            KliForm.Klientform.DaneZazOnLineTextBox.Clear();
            KliForm.Klientform.DaneZazOnLineTextBox.BackColor = System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// Disposes each object and then empties the dictionary, so no disposed object stays
        /// reachable through it.
        /// </summary>
        internal static void CzyscListyListaOnLineIZwalnianiePamieci()
        {
            foreach (System.Collections.Generic.KeyValuePair<int, ObiektGps> keyValuePair in ListaOnLine)
            {
                keyValuePair.Value.Dispose();
            }
            ListaOnLine.Clear();

        }
    }



}
