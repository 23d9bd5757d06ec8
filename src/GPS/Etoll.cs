/*
 * Fetches e-toll device statuses and account balances through ClientRest, and draws one vehicle's
 * e-toll history on the ETOLL map with matching rows in a history grid. ListaEtollHist is the
 * shared state: WyszukajEtollHistoria fills it sorted by time, and NajblizszyPunkt,
 * ZanaczMarkerIPoikarzDaneZaznaczonego and UstawKursorWDataGridViewEtollHistorii look points up in
 * it by Id. The static constructor attaches both overlays to the map once. A map position leads to
 * the nearest history point, which selects its grid row and moves a single cross marker through
 * KursorCelownikEtollHistoria.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GpsClientRestApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GPS
{
    internal static class ETOLL
    {
    
       
         /// <summary>
         /// Replaced by a new time-sorted list on each successful history query; the Id of every
         /// map marker and grid row refers to an entry here.
         /// </summary>
         internal static List<EtollHistoria> ListaEtollHist = new List<EtollHistoria>();

        /// <summary>
        /// The overlay id "pETOLL" must match the name passed to ZoomAndCenterMarkers at the end of
        /// WyszukajEtollHistoria.
        /// </summary>
        internal static GMapOverlay EtollPoints = new GMapOverlay("pETOLL");

        internal static GMapOverlay MarkersEtollHist = new GMapOverlay("markers");

        /// <summary>
        /// While this is zero, GetEtollStatus returns at once without any request.
        /// </summary>
        internal static int CoundEtoll = 0;

        /// <summary>
        /// UTC time of the last status fetch attempt; MinValue lets the first call through.
        /// </summary>
        internal static DateTime OstatnioPobranyStatus = DateTime.MinValue;

        /// <summary>
        /// Keeps the last successful status list, so a failed fetch pushes the previous statuses
        /// again.
        /// </summary>
        private static List<EtollStatus> StatusEtoll = null;

        /// <summary>
        /// Runs on first use of any ETOLL member, so KliForm.Klientform and its ETOLL_gMap must
        /// already exist by then.
        /// </summary>
        static ETOLL()
        {
            KliForm.Klientform.ETOLL_gMap.Overlays.Add(EtollPoints);
            KliForm.Klientform.ETOLL_gMap.Overlays.Add(MarkersEtollHist);
        }

        internal static async Task GetEtollStatus()
        {
            if (CoundEtoll == 0)
            {
                return;
            }
            // Throttle: with the last attempt at 12:00:30, a call at 12:01:10 is 0.67 minutes
            // later and returns.
            if ((DateTime.UtcNow - OstatnioPobranyStatus).TotalMinutes < 1)
            {
                return;
            }

            // Stamped before the awaits, so a call made while a request is still running is
            // throttled, and a failed request still counts as an attempt.
            OstatnioPobranyStatus = DateTime.UtcNow;

            // The checkbox picks the table suffix that is sent with each REST call.
            string IdTabela = (KliForm.Klientform.EtollKontoTestCheckBox.Checked ? "_t1" : "_p1");

            var StatusE = await ClientRest.GetEtollStatus(LogForm.LoginDoTcp, LogForm.HasloDoTcp, IdTabela);

            if (StatusE.status == HttpStatusCode.OK && StatusE.lista != null)
            {
                StatusEtoll = StatusE.lista;
            }

            // Statuses are matched to online entries by SerialNumber; serials with no online entry
            // are skipped.
            if (StatusEtoll != null)
            {
                foreach (EtollStatus etoll in StatusEtoll)
                {
                    if (OnLine.ListaOnLine.ContainsKey(etoll.SerialNumber))
                    {
                        OnLine.ListaOnLine[etoll.SerialNumber].PodajStatusEtoll(etoll);
                    }
                }
            }

            var salda = await ClientRest.GetEtollSalda(LogForm.LoginDoTcp, LogForm.HasloDoTcp, IdTabela);

            // The balances grid is rebuilt only on success; a failed call leaves the old rows in
            // place.
            if (salda.status == HttpStatusCode.OK && salda.lista != null)
            {
                DataGridView d = KliForm.Klientform.EtollSaldaDataGridView;
                d.Rows.Clear();
                int numer;

                foreach (EtollSalda etoll in salda.lista)
                {
                    numer = d.Rows.Add();
                    // Admin users get the client name as a tooltip, or an empty one when the IdKli
                    // is not in ListaKliDlaAdmina.
                    if (Konfiguracja.DaneLog.AdminUser == 1)
                    {
                        d.Rows[numer].Cells["EtollSaldaDataGridViewNrKonta"].ToolTipText = Konfiguracja.ListaKliDlaAdmina.FirstOrDefault(x => x.IdKli == etoll.IdKli)?.Nazwa ?? "";
                    }
                    d.Rows[numer].Cells["EtollSaldaDataGridViewIdKli"].Value = etoll.IdKli;
                    d.Rows[numer].Cells["EtollSaldaDataGridViewNrKonta"].Value = etoll.BillingAccountId;
                    d.Rows[numer].Cells["EtollSaldaDataGridViewCzas"].Value = etoll.CzasUtcZapisu.ToLocalTime();
                    d.Rows[numer].Cells["EtollSaldaDataGridViewSaldo"].Value = etoll.Saldo;
                }
            }


        }

        internal static async Task WyszukajEtollHistoria(DateTime odDaty, DateTime doDaty, int idObi)
        {
            // The map, list and grid are cleared before the request, so an empty result leaves
            // them blank.
            CzyscMapeEtollHistoria();

            int nrPunktu = 0;
            string IdTabela = (KliForm.Klientform.EtollKontoTestCheckBox.Checked ? "_t1" : "_p1");

            var ListaEtoll = await ClientRest.GetEtollHistoria(LogForm.LoginDoTcp, LogForm.HasloDoTcp, IdTabela,idObi, odDaty, doDaty);

            if (ListaEtoll.lista == null || ListaEtoll.lista.Count == 0)
            {
                MessageBox.Show("Brak danych.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int nrWiersza = 0;
            string s = "";
            DateTime PoprzedniaData = DateTime.MinValue;
            double RoznicaWczasieS = 0;
            string RoznicaWczasie = "";
            ListaEtollHist.Clear();
            ListaEtollHist = ListaEtoll.lista;

            // Sorting by Czas puts the green marker on the earliest point and the red one on the
            // latest, and keeps time gaps from going negative.
            ListaEtollHist = ListaEtollHist.OrderBy(o => o.Czas).ToList();


            foreach (EtollHistoria etoll in ListaEtollHist)
            {

                nrPunktu++;

                // The first point gets a green marker and, unless it is also the last, a black
                // point and a grid row. The last point gets only a red marker and no row. A single
                // point gets both green and red markers and no row.
                if (nrPunktu == 1)
                {
                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(etoll.Lat, etoll.Lng), GMarkerGoogleType.green);
                    marker.Tag = etoll.Id;
                    EtollPoints.Markers.Add(marker);
                }

                if (nrPunktu == ListaEtoll.lista.Count())
                {
                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(etoll.Lat, etoll.Lng), GMarkerGoogleType.red);
                    marker.Tag = etoll.Id;
                    EtollPoints.Markers.Add(marker);

                }
                else
                {
                    GMapPoint point = new GMapPoint(new PointLatLng(etoll.Lat, etoll.Lng), 2, System.Drawing.Color.Black);
                    point.Tag = etoll.Id;
                    EtollPoints.Markers.Add(point);


                    // Every row after the first ends with " -> ".
                    if (nrWiersza == 0)
                    {
                        s = "";
                    }
                    else
                    {
                        s = " -> ";
                    }
                    // The first row has no previous time, so its text has no gap and
                    // RoznicaWczasieS stays 0.
                    if (PoprzedniaData != DateTime.MinValue)
                    {
                        RoznicaWczasieS = (etoll.Czas - PoprzedniaData).TotalSeconds;
                        RoznicaWczasie = " (" + RoznicaWczasieS.ToString() + " s)";
                    }

                    int r = KliForm.Klientform.EtollHistoriadataGridView.Rows.Add(new object[]
                    {
                    etoll.Czas.ToLocalTime().ToString("dd'.'MM'.'yy HH:mm:ss") + RoznicaWczasie + s,
                    etoll.Speed.ToString("0"),
                    etoll.Id
                    });
                    // Rows with a gap over 5 s turn red and rows under 5 s turn yellow, the first
                    // row included since its gap is 0; a gap of exactly 5 s keeps the default
                    // colour. For example, 7 s gives red and 3 s gives yellow.
                    if (RoznicaWczasieS > 5)
                    {
                        KliForm.Klientform.EtollHistoriadataGridView.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    }
                    if (RoznicaWczasieS < 5)
                    {
                        KliForm.Klientform.EtollHistoriadataGridView.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    };

                    PoprzedniaData = etoll.Czas;
                    nrWiersza++;

                }

            }

            // Fits the view to the markers on the "pETOLL" overlay.
            KliForm.Klientform.ETOLL_gMap.ZoomAndCenterMarkers("pETOLL");

        }

        /// <summary>
        /// Moves the cross to the history point with this Id; an unknown Id changes nothing.
        /// </summary>
        internal static void ZanaczMarkerIPoikarzDaneZaznaczonego(ulong idMark)
        {
            EtollHistoria h = ListaEtollHist.FirstOrDefault(d => d.Id == idMark);

            if (h != null)
            {
                KursorCelownikEtollHistoria.Celownik(h);
            }
        }

        /// <summary>
        /// Distance is the sum of the absolute latitude and longitude differences in degrees, not
        /// metres: a click at (52.0, 21.0) and a point at (52.1, 20.95) give 0.1 + 0.05 = 0.15.
        /// With min starting at 10,000,000 any point wins, and on ties the earlier one is kept.
        /// </summary>
        internal static void NajblizszyPunkt(double lat, double lng)
        {
            double Odleglosc;
            double roznica;
            double roznica2;
            double min = 10000000;
            ulong? idBazaPoz = null;

            foreach (EtollHistoria h in ListaEtollHist)
            {
                if (h.Lat > lat)
                {
                    roznica = h.Lat - lat;
                }
                else
                {
                    roznica = lat - h.Lat;
                }

                if (h.Lng > lng)
                {
                    roznica2 = h.Lng - lng;
                }
                else
                {
                    roznica2 = lng - h.Lng;
                }
                Odleglosc = roznica + roznica2;
                if (min > Odleglosc)
                {
                    min = Odleglosc;
                    idBazaPoz = h.Id;
                }
            }

            // An empty history list leaves idBazaPoz null, and nothing is selected.
            if (idBazaPoz != null)
            {
                ulong res = idBazaPoz.Value;

                UstawKursorWDataGridViewEtollHistorii(res);
                ZanaczMarkerIPoikarzDaneZaznaczonego(res);
            }
        }

        internal static void UstawKursorWDataGridViewEtollHistorii(ulong idMark)
        {
            DataGridView g = KliForm.Klientform.EtollHistoriadataGridView;
            foreach (DataGridViewRow row in g.Rows)
            {
                // Cells in the IdBazy column are unboxed as UInt64, so the value stored in each
                // row must be a ulong; the first matching row ends the search.
                if ((UInt64)row.Cells["EtollHistoriadataGridView_IdBazy"].Value == idMark)
                {

                    // Setting CurrentCell to the first column selects the row; the view is
                    // scrolled to it only if CurrentRow did not follow.
                    g.CurrentCell = g[0, row.Index];

                    if (KliForm.Klientform.EtollHistoriadataGridView.CurrentRow.Index != row.Index)
                    {
                        g.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                    break;

                }
            }

        }
        /// <summary>
        /// Clears both overlays, the history list and the history grid together, so markers and
        /// rows do not outlive the list they refer to.
        /// </summary>
        internal static void CzyscMapeEtollHistoria()
        {
            EtollPoints.Clear();
            MarkersEtollHist.Clear();
            ListaEtollHist.Clear();
            KliForm.Klientform.EtollHistoriadataGridView.Rows.Clear();
        }

        /// <summary>
        /// Holds one cross marker; the old cross is removed before a new one is added, so at most
        /// one cross appears on MarkersEtollHist.
        /// </summary>
        internal static class KursorCelownikEtollHistoria
        {
            static GMarkerCross Celownik_Marker_EtollHist;

            internal static ulong? IdHistEtoll = null;
            internal static double Lat = 0;
            internal static double Lng = 0;

            internal static void Celownik(EtollHistoria histPoz)
            {
                Lat = histPoz.Lat;
                Lng = histPoz.Lng;
                IdHistEtoll = histPoz.Id;

                // With an Id the cross is moved to the point's position; without one any existing
                // cross is just removed.
                if (IdHistEtoll != null)
                {

                    // The Any check means removal is tried only when the current cross is on the
                    // overlay.
                    if (MarkersEtollHist.Markers.Any(a => a == Celownik_Marker_EtollHist))
                    {
                        MarkersEtollHist.Markers.Remove(Celownik_Marker_EtollHist);
                    }
                    Celownik_Marker_EtollHist = new GMarkerCross(new PointLatLng(Lat, Lng));
                    MarkersEtollHist.Markers.Add(Celownik_Marker_EtollHist);


                }
                else
                {
                    if (MarkersEtollHist.Markers.Any(a => a == Celownik_Marker_EtollHist))
                    {
                        MarkersEtollHist.Markers.Remove(Celownik_Marker_EtollHist);
                    }
                }
            }


        }


    }
}
