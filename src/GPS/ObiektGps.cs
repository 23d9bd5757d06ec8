/*
 * Keeps the live state of one tracked object and mirrors it on the client form: its rows in up to
 * six grids, a marker on the shared online map and a speed series on the online chart.
 * ObiektGpsRun must run first, since it creates the IO decoder, the series and the timeout timer
 * that later calls use. Each newer report goes through PodajLokalizacje, which updates position
 * and IO, redraws marker and rows, and starts a throttled background load of the day's history
 * that adds up distance, driving time and the longest gap between reports. For the object under
 * the map crosshair it also asks a reverse geocoder for an address and raises
 * PokazDaneZaznaczonego. A 5-second timer watches for reports older than MaxCzasBrakKli minutes
 * and then switches the icon and shows a delayed warning.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Http;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms;
using System.Net;
using GpsClientRestApi;

namespace GPS
{
    class ObiektGps : IDisposable
    {
        #region // timery ObiektGps
        /// <summary>
        /// Created stopped in ObiektGpsRun; PodajLokalizacje starts it, and it is stopped once the
        /// missing-report state is reached.
        /// </summary>
        private System.Timers.Timer timerMaxCzasBrakKli;

        #endregion
        #region // Zmienne @ ObiektGps dostepne publiczne
        /// <summary>
        /// Must be set before ObiektGpsRun, which names the speed series after it.
        /// </summary>
        internal int IdObi = -1;
        internal string Name = "";
        /// <summary>
        /// Only moves forward: PodajLokalizacje ignores reports whose time is not later than this
        /// value.
        /// </summary>
        internal DateTime CzasUTC = DateTime.MinValue; //czas GMT dla pozycji
        /// <summary>
        /// Read by StartObiekt: while false, showing the object only sets the map flag and no
        /// marker is drawn.
        /// </summary>
        internal bool CzyBylaSaJuzDaneObiektu = false;
        internal double Atlitude, Speed;
        internal double TopSpeed = 0;
        internal short ModulID = -1;
        /// <summary>
        /// Minutes without a report before the object counts as silent; 0 or less turns the check
        /// off, as JakaIkonaSystemowa then always gives -1.
        /// </summary>
        internal short MaxCzasBrakKli = 0;

        /// <summary>
        /// Holds "init" until the first geocode, then "last bounding box part,postcode place,road
        /// number" as built in GeoKoderAsync.
        /// </summary>
        internal string DaneGeoLokacjaUproszczona = "init"; //z GeoKodera OpenStreeMap

        internal IoDecodeClass IoDecode;
        internal bool AktywneIo = false;
        internal string IO_ToText = "";
        /// <summary>
        /// -1 means no history load has finished yet; the first successful load sets it to 0 before
        /// adding kilometres.
        /// </summary>
        internal double DystansDzienny = -1;
        /// <summary>
        /// When true, modules 3 and 4 also measure distance from coordinates instead of from the
        /// decoder.
        /// </summary>
        internal bool PrzebiegZLatLngZawsze = false;
        /// <summary>
        /// PodajStatusEtoll fills the e-TOLL row only when at least one of these is above zero.
        /// </summary>
        internal short ETOLL_P1 = 0, ETOLL_T1 = 0;
        //do danych przekazanych z bazy MySql domioarek dla online
        private System.Device.Location.GeoCoordinate popCoord = new System.Device.Location.GeoCoordinate(), nowCoord = new System.Device.Location.GeoCoordinate();
        /// <summary>
        /// Longest gap seen between two consecutive history reports; it only grows.
        /// </summary>
        internal TimeSpan MaxPomiedzyRap = TimeSpan.Zero;
        internal DateTime StartPracyWdniuLocal = DateTime.MinValue;
      
        /// <summary>
        /// Time of the last history point read; the next load asks for data from this time, so each
        /// load fetches only newer points.
        /// </summary>
        private DateTime ostatniCzasLadowaniaWykresu= DateTime.MinValue;
        /// <summary>
        /// Time of the last successful history load; loads are at least 5 minutes apart.
        /// </summary>
        private DateTime kiedyOstatnioByloOdswChartsZmySql = DateTime.MinValue;
        internal TimeSpan CzasPostojuTs = TimeSpan.Zero, CzasJazdyTs = TimeSpan.Zero;
        #endregion
        #region // Zmienne @ ObiektGps dostepne prywatne
        // zmienne prywatne dla dostepu do danych mysql odswiezanych w tle
        private bool locOdswChartsMysqlPrzebiegowCzasowPracy = false;
        /// <summary>
        /// Set when the history loop throws; the finally block then skips the totals and clears it.
        /// </summary>
        private bool errorOdswChartsMysqlPrzebiegowCzasowPracy = false;
        
        private GMapMarker marker;
        private Series speedSeries;

        /// <summary>
        /// Each row reference is null while the object has no row in that grid; OdswierzGridRow
        /// skips null rows.
        /// </summary>
        internal DataGridViewRow RowGridOnLine = null;
        internal DataGridViewRow RowGridHist = null;
        internal DataGridViewRow RowGridRaport = null;
        internal DataGridViewRow RowGridUdostepnij = null;
        internal DataGridViewRow RowGridETOLL = null;
        internal DataGridViewRow RowGridTacho = null;
        /// <summary>
        /// Lat and Lng of 0 are treated as having no position by the marker and distance code.
        /// </summary>
        internal double Lat { get; set; }
        internal double Lng { get; set; }
        internal bool ZaznaczonyDoWyswietlaniaNaMapie { get; set; }
       

        #endregion

        #region // delegate and events
        /// <summary>
        /// Subscribed in ObiektGpsRun to the shared form's handler, which shows the selected
        /// object's data.
        /// </summary>
        public event EventHandler PokazDaneZaznaczonego;
        #endregion
        /// <summary>
        /// Sets up the object before use; the timer is left stopped and first starts from
        /// PodajLokalizacje.
        /// </summary>
        public void ObiektGpsRun()
        {
            PokazDaneZaznaczonego += KliForm.Klientform.PokazDaneZaznaczonego;

            IoDecode = new IoDecodeClass(IoDecodeClass.IoDoCzego.IoOnLine);
            ZaznaczonyDoWyswietlaniaNaMapie = false;
            popCoord.Latitude = 0;
            popCoord.Longitude = 0;

            // The series stays disabled until something enables it; its name and legend come from
            // IdObi and Name as they are now.
            speedSeries = new System.Windows.Forms.DataVisualization.Charting.Series
            {
                Enabled = false,
                Name = IdObi.ToString(),

                XValueType = ChartValueType.Time,
                YValueType = ChartValueType.Double,
                ChartType = SeriesChartType.Column,
                Color = System.Drawing.Color.Blue,
                LegendText = Name
            };
            KliForm.Klientform.onLineChart.Series.Add(speedSeries);

            timerMaxCzasBrakKli = new System.Timers.Timer(5000);
            timerMaxCzasBrakKli.Elapsed += TimerMaxCzasBrakKli_Elapsed;
            // SynchronizingObject makes Elapsed run on the form's UI thread, so the handler can
            // change grids and the map directly.
            timerMaxCzasBrakKli.SynchronizingObject = KliForm.Klientform;
            timerMaxCzasBrakKli.AutoReset = true;
            timerMaxCzasBrakKli.Stop();
        }
        internal void RowGridsInit(DataGridViewRow RowDataGrid,string GridNeme)
        {
            // Stores the row under the grid it belongs to; an unknown grid name stores nothing,
            // but all known rows are still refreshed.
            switch(GridNeme)
            {
                case "ObiektyOnLinedataGridView":
                    RowGridOnLine = RowDataGrid;
                    break;
                case "ObiektyHistdataGridView":
                    RowGridHist = RowDataGrid;
                    break;
                case "ObiektyRaportdataGridView":
                    RowGridRaport = RowDataGrid;
                    break;
                case "UdostepnijDataGridView":
                    RowGridUdostepnij = RowDataGrid;
                    break;
                case "ETOLLdataGridView":
                    RowGridETOLL = RowDataGrid; 
                    break;
                case "TachoDataGridView":
                    RowGridTacho = RowDataGrid;
                    break;
            }
            OdswierzAllRow();

        }

        /// <summary>
        /// Gives 0 when the last report is older than MaxCzasBrakKli minutes by server time,
        /// otherwise -1; for example a limit of 30, server time 12:40 and last report 12:05 is 35
        /// minutes, so 0.
        /// </summary>
        internal short JakaIkonaSystemowa()
        {
            if (MaxCzasBrakKli < 1) { return -1; }
            if ((Program.Logform.CzasSerweraUTC - CzasUTC).TotalMinutes > MaxCzasBrakKli) { return 0; }
            return -1;
        }

        internal void OstrzezenieSystemowe(short poIlumiliSec)
        {
            // The warning is built on a pool thread after a sleep of poIlumiliSec milliseconds, so
            // the caller is not held up and the age shown is measured after the wait; an age of 1
            // day 2 h 3 min 4 s prints as "1 dni, 02:03:04". NiePokBrRap turns the warning off.
            if (!Konfiguracja.KlientKonfiguracja.NiePokBrRap)
                Task.Run(() => { Thread.Sleep(poIlumiliSec); var timeNow = Program.Logform.CzasSerweraUTC; var ileLat = timeNow - CzasUTC; MessageBox.Show($"[{Name}: Brak raportu powyżej: {MaxCzasBrakKli} min] Ostatni raport był o czasie: {CzasUTC.ToString("dd'.'MM'.'yyyy HH':'mm':'ss")}  ({(ileLat.ToString("%d") + " dni, " + ileLat.ToString(@"hh\:mm\:ss"))} godzin temu)", "DalraTor GPS " + timeNow.ToLocalTime().ToString("dd'.'MM'.'yyyy HH':'mm':'ss"), MessageBoxButtons.OK, MessageBoxIcon.Warning); });
                    
            
        }
        private void OdswierzAllRow()
        {
            OdswierzGridRow(RowGridETOLL);
            OdswierzGridRow(RowGridOnLine);
            OdswierzGridRow(RowGridHist);
            OdswierzGridRow(RowGridRaport);
            OdswierzGridRow(RowGridUdostepnij);
            OdswierzGridRow(RowGridTacho);

        }

        /// <summary>
        /// Icon choice: with no alarm the decoder's icon index picks from StanIO_ImageList, on a
        /// missing-report alarm Systemowe_ImageList image 0 is used, and StanIO image 0 is the
        /// fallback. Column 4 gets the icon, and column 3 gets the speed with one decimal, so 52.36
        /// shows as "52.4 km/h" in the current culture's format.
        /// </summary>
        private void OdswierzGridRow(DataGridViewRow RowGrid)
        {
            if (RowGrid == null){return;}
            byte IOimgGpsId = 0;
            Image IOImg = null;
            var alarm = JakaIkonaSystemowa();
            if (alarm == -1) { IOimgGpsId = IoDecode.JakaIkna().alertYellow; IOImg = KliForm.Klientform.StanIO_ImageList.Images[IOimgGpsId]; }
            else
                if (alarm == 0) { IOImg = KliForm.Klientform.Systemowe_ImageList.Images[alarm]; } // for systemoy

            if (IOImg == null) { IOImg = KliForm.Klientform.StanIO_ImageList.Images[0]; }
            if (RowGrid != null)
            {
                RowGrid.Cells[4].Value = IOImg;

                RowGrid.Cells[3].Value = Speed.ToString("0.0") + " km/h";

                // Lets the form repaint and handle pending messages before the next row is
                // refreshed.
                Application.DoEvents();
            }
        }
         
        private void TimerMaxCzasBrakKli_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping the timer means each silence gives one warning; the next newer report
            // restarts it through PodajLokalizacje.
            if (JakaIkonaSystemowa() == 0)
            {
                timerMaxCzasBrakKli.Stop();
                OdswierzAllRow();
                // Shown 10 seconds later, after rows and marker have already switched to the
                // system icon.
                OstrzezenieSystemowe(10000);
                if (ZaznaczonyDoWyswietlaniaNaMapie)
                {
                    if (OnLine.KursorCelownikOnLIne.IdObi == IdObi) { OnPokazDaneZaznaczonego(); }
                    PokazMarker();
                }
            }
        }

        internal void PodajLokalizacje(ObiektOnLine obiOnl)
        {

            // A report with the same or an earlier time is dropped completely, including its IO
            // and position.
            var tmpCzasUTC = obiOnl.CzasUTC;
            if (tmpCzasUTC > CzasUTC)
            {
                CzasUTC = tmpCzasUTC;
            }
            else { return; }

            // IO is applied before the rows and marker are refreshed below, since they read their
            // icon from the decoder.
            IoDecode.IoSet(obiOnl.L_Set_IO, obiOnl.L_Stan_IO, ModulID);

            CzasUTC = obiOnl.CzasUTC;

            Atlitude = obiOnl.L_Altitude; ;
            Speed = obiOnl.L_Speed;
            IO_ToText = obiOnl.IO_ToText;


            Lat = obiOnl.L_lat;
            Lng = obiOnl.L_lng;
            // Starts the watch on the first report after setup or after a timeout stop, and only
            // when a limit is set.
            if (!timerMaxCzasBrakKli.Enabled) { if (MaxCzasBrakKli > 0) { timerMaxCzasBrakKli.Start(); } }
            if (ZaznaczonyDoWyswietlaniaNaMapie)
            {
                // A position of 0,0 draws no marker, but one zero coordinate alone still does.
                if (Lat != 0 || Lng != 0)
                {
                    PokazMarker();

                }
            }

            // Started without await: it runs up to its first await and returns, and its own
            // throttle decides whether anything is fetched.
            ObliczenieDoChartsCzasPracyPrzebiegDzienny();
            // Only the object under the crosshair refreshes the detail view and asks for an
            // address.
            if (OnLine.KursorCelownikOnLIne.IdObi == IdObi) { OnPokazDaneZaznaczonego(); GeoKoderAsync(); }
            OdswierzAllRow();

        }


        //Czy pozycja leży wew. multigonu ETOLL_PL
        private bool CzyEtollPL()
        {
            // Works in decimal rounded to 10 places: first a latitude/longitude box, then two line
            // tests. Example Lat 52.2, Lng 21.0: inside the box, 54.9-52.2-6.3 = -3.6 and
            // 26.25+20.375-52.2 = -5.575, neither above 0, and Lat is not above 54.8, so true.
            decimal TLat = Math.Round(Convert.ToDecimal(Lat), 10), TLng = Math.Round(Convert.ToDecimal(Lng), 10); ;
            if (TLng < 14.4116667m) { return false; }
            if (TLat < 49.0m) { return false; }
            if (TLng > 24.15m) { return false; }
            if (TLat > 54.835778m) { return false; }
            // Rejects points with latitude below 54.9 - 0.3·longitude; at longitude 15 the limit
            // is 50.4, so latitude 50.0 gives false.
            if (((54.9m - TLat) - (0.3m * TLng)) > 0) { return false; }
            // Rejects points with latitude below 1.25·longitude + 20.375; at longitude 24 the
            // limit is 50.375.
            if (((1.25m * TLng) + 20.375m - TLat) > 0) { return false; }
            if ((TLng > 19) && (TLat > 54.8m)) { return false; }

            return true;
        }

        private void UzupelnikToolTipTextEtoll(string toolTipTextEtoll)
        {
            // Puts the same tooltip on each cell of the e-TOLL row, except column 1 for admin
            // users. Needs RowGridETOLL set; its only caller checks that first.
            for (int i = 0; i < RowGridETOLL.Cells.Count; i++)
            {
                if (i == 1 && Konfiguracja.DaneLog.AdminUser == 1) { continue; }
                RowGridETOLL.Cells[i].ToolTipText = toolTipTextEtoll;

            }
        }
        internal void PodajStatusEtoll(EtollStatus EtollSt)
        {
            if (RowGridETOLL != null)
            {

                // Clears the old tooltip, so a row that matches no case below is left without one.
                UzupelnikToolTipTextEtoll("");
                if ((ETOLL_P1 > 0) || (ETOLL_T1 > 0))
                {
                    // Both ages are rounded minutes against the local UTC clock, not server time;
                    // 14.6 minutes rounds to 15, so the label turns red, while the yellow
                    // backgrounds below need more than 15.
                    var minPoEtolStatus = (int)Math.Round((DateTime.UtcNow - EtollSt.Czas).TotalMinutes);
                    var minPoCzasUTC = (int)Math.Round((DateTime.UtcNow - CzasUTC).TotalMinutes);


                    bool czyInTolPL = CzyEtollPL();

                    //wstawianie danych 
                    RowGridETOLL.Cells["ETOLLdataGridViewLCzas"].Value = EtollSt.Czas.ToLocalTime();
                    // Resets row colours, so a colour from an earlier status does not stay when
                    // the state changes.
                    RowGridETOLL.DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                    RowGridETOLL.DefaultCellStyle.ForeColor = System.Drawing.Color.Empty;
                    if (minPoEtolStatus < 15) { RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Style.ForeColor = System.Drawing.Color.Green; RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Style.SelectionForeColor = System.Drawing.Color.Green; RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Value = minPoEtolStatus.ToString() + " min. OK"; }

                    else { RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Style.ForeColor = System.Drawing.Color.Red; RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Style.SelectionForeColor = System.Drawing.Color.Red; RowGridETOLL.Cells["ETOLLdataGridViewIleCzasuTemu"].Value = minPoEtolStatus.ToString() + " min.>15"; }

                    if (czyInTolPL)
                    {
                        UzupelnikToolTipTextEtoll("Pojazd znajduje się w strefą e-Toll i działa poprawnie");
                        RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Value = "eTOLL"; RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Style.ForeColor = System.Drawing.Color.Green; RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Style.SelectionForeColor = System.Drawing.Color.Green;
                        // Inside the zone with a stale e-TOLL status, module 3 always turns
                        // yellow; module 4 turns yellow only when the position is also stale, and
                        // dark gray when positions are still fresh; other modules keep the default
                        // colours.
                        if (minPoEtolStatus > 15)
                        {
                            if (ModulID == 3)
                            {
                                RowGridETOLL.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                                UzupelnikToolTipTextEtoll($"Uwaga brak raportów z terminala powyżej: {15} min");
                            }
                            if (ModulID == 4)
                                if (minPoCzasUTC > 15)
                                {
                                    RowGridETOLL.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                                    UzupelnikToolTipTextEtoll($"Uwaga brak raportów z terminala powyżej: {15} min");
                                }
                                else
                                {
                                    RowGridETOLL.DefaultCellStyle.BackColor = System.Drawing.Color.DarkGray;
                                    UzupelnikToolTipTextEtoll($"Terminal działa poprawnie ale ma wyłączony zapłon więcej niż: {15} min.");
                                }


                        }
                    }
                    else
                    {
                        RowGridETOLL.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                        RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Value = "POZA"; RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Style.ForeColor = System.Drawing.Color.Red; RowGridETOLL.Cells["ETOLLdataGridViewStrefa"].Style.SelectionForeColor = System.Drawing.Color.Red;
                        // Outside the zone only the position age counts: 35 minutes or more gives
                        // a pale yellow row.
                        if (minPoCzasUTC < 35)
                        {
                            UzupelnikToolTipTextEtoll("Pojazd znajduje się poza strefą e-Toll i działa poprawnie");

                        }
                        else
                        {
                            RowGridETOLL.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
                            UzupelnikToolTipTextEtoll($"Pojazd znajduje się poza strefą e-Toll i nie przesyła raportów od ponad: {35}");
                        }
                    }
                    // A last payment time of DateTime.MinValue is shown as a dash placeholder
                    // instead of a date.
                    RowGridETOLL.Cells["ETOLLdataGridViewCzasOstOplaty"].Value = EtollSt.CzasOstOplaty == DateTime.MinValue ? "   - - -   " : EtollSt.CzasOstOplaty.ToLocalTime().ToString();
                    RowGridETOLL.Cells["ETOLLdataGridViewRapDaySendInc"].Value = EtollSt.RapDaySendInc;
                    RowGridETOLL.Cells["ETOLLdataGridViewRapSendInc"].Value = EtollSt.RapSendInc;
                    RowGridETOLL.Cells["ETOLLdataGridViewRapSendLast"].Value = EtollSt.RapSendLast;
                    RowGridETOLL.Cells["ETOLLdataGridViewCzasInit"].Value = EtollSt.CzasInit;

                    // Copied last, so a selected row keeps the colours chosen above instead of the
                    // grid's selection colours.
                    RowGridETOLL.DefaultCellStyle.SelectionBackColor = RowGridETOLL.DefaultCellStyle.BackColor;
                    RowGridETOLL.DefaultCellStyle.SelectionForeColor = RowGridETOLL.DefaultCellStyle.ForeColor;
                }
            }
        }

        /// <summary>
        /// Rebuilds the marker on each call: the old one is taken off the overlay and disposed,
        /// then a new one is made at Lat/Lng. Centring mode comes from the radio buttons: 0 none, 1
        /// fit all markers, 20 the selected object; 20 turns into 1 when nothing is selected and
        /// into 21 when this object is selected, and stays 20 for other objects, which then do not
        /// move the map.
        /// </summary>
        internal void PokazMarker()
        {

            ZaznaczonyDoWyswietlaniaNaMapie = true;
            byte IOimgGpsId = 0;
            string IOToTolTip = "";
            var alarm = JakaIkonaSystemowa();
            // A marker drawn in the missing-report state also stops the watch.
            if (alarm == 0) { timerMaxCzasBrakKli.Stop(); }

            byte typCentrProc = 0;
            if (KliForm.Klientform.NieCentMap_radioButton.Checked) { typCentrProc = 0; }
            if (KliForm.Klientform.CentrujMap_radioButton.Checked) { typCentrProc = 1; }
            if (KliForm.Klientform.CentrujZazMap_radioButton.Checked) { typCentrProc = 20; }
            if (typCentrProc == 20 && OnLine.KursorCelownikOnLIne.IdObi == -1) { typCentrProc = 1; } //jak nie ma zaznaczonego obiektu to centruj wedlug wszstkiego
            if (typCentrProc == 20 && OnLine.KursorCelownikOnLIne.IdObi == IdObi) { typCentrProc = 21; } // jak to obiekt centrowac
            // Removed from the overlay before Dispose, so the map never holds a disposed marker.
            if (OnLine.markersOnLine.Markers.Any(a => a == marker))
            {
                OnLine.markersOnLine.Markers.Remove(marker);
            }
            marker?.Dispose();

            // JakaIkonaSystemowa gives only -1 or 0, so one of these branches always creates the
            // new marker.
            if (alarm == -1) // ikona z IO GPS
            {
                (IOimgGpsId, IOToTolTip) = IoDecode.JakaIkna();
                marker = new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lng), new Bitmap(KliForm.Klientform.StanIO_ImageList.Images[IOimgGpsId]));
            }
            else
                if (alarm == 0) // Ikona systemowa
            {
                marker = new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lng), new Bitmap(KliForm.Klientform.Systemowe_ImageList.Images[0]));
                OdswierzAllRow();
            }
            marker.Tag = IdObi;
            marker.ToolTipText = Name + " " + IOToTolTip;
            marker.ToolTip.Foreground = Brushes.Black;
            marker.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
            marker.ToolTip.Stroke = Pens.Black;
            if (alarm == -1)
            {
                // Tooltip colour follows the icon index; other indexes keep the default fill.
                if ((IOimgGpsId == 0) || (IOimgGpsId == 2)) { marker.ToolTip.Fill = new SolidBrush(Color.Lime); }
                if (IOimgGpsId == 1) { marker.ToolTip.Fill = new SolidBrush(Color.Red); }
                if ((IOimgGpsId == 4) || (IOimgGpsId == 5)) { marker.ToolTip.Fill = new SolidBrush(Color.Yellow); }
            }
            else
            {
                // In this branch alarm is 0, so the fill is yellow.
                if ((alarm == 0) || (IOimgGpsId == 4) || (IOimgGpsId == 5)) { marker.ToolTip.Fill = new SolidBrush(Color.Yellow); }
            }
            marker.ToolTip.TextPadding = new System.Drawing.Size(2, 2);
            marker.ToolTipMode = MarkerTooltipMode.Always;
            OnLine.markersOnLine.Markers.Add(marker);
            if (OnLine.KursorCelownikOnLIne.IdObi == IdObi)
            {
                // Needs both coordinates non-zero before moving the crosshair; mode 21 also puts
                // the map centre on this marker.
                if ((Lat != 0) && (Lng != 0))
                {
                    OnLine.KursorCelownikOnLIne.Celownik(IdObi, Lat, Lng);
                    if (typCentrProc == 21 ) { KliForm.Klientform.OnLine_gMap.Position = marker.Position; }
                        
                }
            }

            // Mode 1 fits the map to all markers, but not while a batch of data is being loaded.
            if (OnLine.LeciPakietDanychNieCentrowacMapy == false && typCentrProc ==1) { KliForm.Klientform.OnLine_gMap.ZoomAndCenterMarkers("markers"); }
        }

        internal void StartObiekt()
        {
            // Before any data only the flag is set, so the first report with a position draws the
            // marker through PodajLokalizacje.
            if (CzyBylaSaJuzDaneObiektu == false)
            {
                ZaznaczonyDoWyswietlaniaNaMapie = true;
                return;
            }
            if (Lat != 0 && Lng != 0)
            {
                PokazMarker();
            }
        }
        internal void UsunMarker()
        {
            // Clearing the flag stops later reports from drawing the marker again; the marker
            // object is disposed later by PokazMarker or Dispose.
            ZaznaczonyDoWyswietlaniaNaMapie = false;
            if (OnLine.markersOnLine.Markers.Any(a => a == marker))// aby usunac trzeba sprawdzic czy istnieje
            {
                OnLine.markersOnLine.Markers.Remove(marker);

            }
            speedSeries.Enabled = false;
        }

        protected internal virtual void OnPokazDaneZaznaczonego()
        {
            PokazDaneZaznaczonego?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Geocoding requests from all objects share the slot OnLine.PoTymCzasieMozeBycRaporot, so
        /// they go out about a second apart. The old slot is read and the next one set to now+1001
        /// ms before waiting. Example: a slot 300 ms ahead waits 300 ms, a slot passed 400 ms ago
        /// waits 601 ms, and an older slot waits 1 ms.
        /// </summary>
        internal async Task GeoKoderAsync()
        {
            int setwait = 1; // wymóg geo OpenStreetMap aby nie przysypywać raportami
            var tmpGeoKoderWolnydo = OnLine.PoTymCzasieMozeBycRaporot;
            OnLine.PoTymCzasieMozeBycRaporot = DateTime.Now.AddMilliseconds(1001);
            if (DateTime.Now < tmpGeoKoderWolnydo)
            {
                setwait = (int)(tmpGeoKoderWolnydo - DateTime.Now).TotalMilliseconds;
            }
            else
            {
                if ((DateTime.Now - tmpGeoKoderWolnydo).TotalMilliseconds < 1001)
                {
                    setwait = 1001 - (int)(DateTime.Now - tmpGeoKoderWolnydo).TotalMilliseconds;
                }
            }

            // Waits without blocking the calling thread.
            await Task.Delay(setwait);
            
            var tmpglat = this.Lat.ToString();
            var tmpglon = this.Lng.ToString();
            // ToString follows the current culture, so a decimal comma is turned into a dot for
            // the query string.
            tmpglat = tmpglat.Replace(',', '.'); tmpglon = tmpglon.Replace(',', '.');
            string geoKodeTMP="";
            using (HttpClient httpCli = new HttpClient())
            {
                // A user-agent header is added to each request; the query asks for XML at zoom 18
                // with address details in Polish.
                httpCli.DefaultRequestHeaders.Add("user-agent", "Other");
                HttpResponseMessage response =
                    await httpCli.GetAsync(Properties.Settings.Default.SerwerGeokodowania + "/reverse?format=xml&lat=" + tmpglat + "&lon=" + tmpglon + "&zoom=18&addressdetails=1&accept-language=pl");
                // On a non-success status the text stays empty and the fields below are cut from
                // an empty string.
                if (response.IsSuccessStatusCode)
                {
                    geoKodeTMP = await response.Content.ReadAsStringAsync();
                }
            }
            // Takes the text between "boundingbox=" and "</result>", splits it on commas and keeps
            // the last piece, trimmed.
            var tmpBBoundingBox = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "boundingbox=", "</result>").Split(',');

            var tmpZasieg = tmpBBoundingBox[tmpBBoundingBox.Length - 1].Trim();
            var tmpKod = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<postcode>", "<");
            var tmpUlica = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<road>", "<");
            var tmpNumerBud = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<house_number>", "<");

            // Village, town and city are joined with spaces and trimmed, so with only a town the
            // result is just that name.
            var tmpMiejscowosc = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<village>", "<") + " " + ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<town>", "<") + " " + ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<city>", "<");
            tmpMiejscowosc = tmpMiejscowosc.Trim();

            DaneGeoLokacjaUproszczona = tmpZasieg + "," + tmpKod + " " + tmpMiejscowosc + "," + tmpUlica + " " + tmpNumerBud;
            if (OnLine.KursorCelownikOnLIne.IdObi == IdObi) { OnPokazDaneZaznaczonego(); }
        }

         /// <summary>
         /// Loads only when no load is running and at least 5 minutes have passed since the last
         /// success; the first call always passes because that time starts at DateTime.MinValue.
         /// </summary>
         internal async Task ObliczenieDoChartsCzasPracyPrzebiegDzienny()
        {
            if (!locOdswChartsMysqlPrzebiegowCzasowPracy)
            {
                if ((DateTime.UtcNow - kiedyOstatnioByloOdswChartsZmySql).TotalMinutes >= 5)
                {
                    locOdswChartsMysqlPrzebiegowCzasowPracy = true;

                    // Starts from the last point already read or, on the first load, from local
                    // midnight converted to UTC.
                    DateTime cDate; if (ostatniCzasLadowaniaWykresu != DateTime.MinValue) { cDate = ostatniCzasLadowaniaWykresu; } else { cDate = DateTime.Now.Date.ToUniversalTime(); } //data poczatowa odczytu danych z MySql - ostatnia z tego momentu

                    var resultHisDzlist = await ClientRest.GetHistDziennaOnLine(LogForm.LoginDoTcp, LogForm.HasloDoTcp, IdObi, cDate);
                    if (resultHisDzlist.httpStatusCode == HttpStatusCode.OK)
                    {
                        if (resultHisDzlist.histList != null)
                        {
                            double dystansTmpInc =0 ;int dystTmpIoGPS = 0;int ileObr = 0;
                            // Modules 3 and 4 take distance from the decoder, from the second
                            // point on; a result of -1 falls back to coordinate distance for that
                            // point.
                            bool czyModulZalaczanymOldMetrem = ((ModulID == 3 || ModulID == 4) && (PrzebiegZLatLngZawsze == false)); // moga byc informacje o pomiarze od gps lub przepływu pulsem
                            DateTime czasJazdyTmpTs = DateTime.MinValue;
                            TimeSpan czasJazdyIncTs = TimeSpan.Zero;

                            try
                            {
                                DateTime poPrzedniminRap = DateTime.MinValue;
                                foreach (HistoriaDziennaDoOnLine historiaDziennaDoOnLine in resultHisDzlist.histList)
                                {
                                    ileObr++;
                                    // IO is set per point so the fuel and distance calls see that
                                    // point's state; afterwards the decoder holds the last history
                                    // point's IO.
                                    IoDecode.IoSet(historiaDziennaDoOnLine.Set_IO, historiaDziennaDoOnLine.Stan_IO, ModulID);
                                    IoDecode.SredniedoZuzciaPaliwaEngine();
                                    ostatniCzasLadowaniaWykresu = historiaDziennaDoOnLine.Czas;
                                    // The start of work is the first point faster than 6, kept
                                    // once set.
                                    if (StartPracyWdniuLocal==DateTime.MinValue && historiaDziennaDoOnLine.Speed > 6) { StartPracyWdniuLocal = ostatniCzasLadowaniaWykresu.ToLocalTime(); }
                                    //updatachart
                                    speedSeries.Points.AddXY(ostatniCzasLadowaniaWykresu.ToLocalTime().ToOADate(), historiaDziennaDoOnLine.Speed);
                                    // dystans
                                    if (czyModulZalaczanymOldMetrem)
                                        if (ileObr > 1)
                                        {
                                            dystTmpIoGPS = IoDecode.ObliczDystIoGPS();
                                            if (dystTmpIoGPS != -1) { dystansTmpInc += dystTmpIoGPS; }
                                        }
                                    if (!czyModulZalaczanymOldMetrem || dystTmpIoGPS == -1)
                                    {
                                        nowCoord.Latitude = historiaDziennaDoOnLine.Lat; nowCoord.Longitude = historiaDziennaDoOnLine.Lng;
                                        // GetDistanceTo returns metres; the sum is turned into
                                        // kilometres when the load finishes.
                                        if (popCoord.Latitude != 0 && popCoord.Longitude != 0) { dystansTmpInc += popCoord.GetDistanceTo(nowCoord); }
                                        popCoord.Latitude = nowCoord.Latitude; popCoord.Longitude = nowCoord.Longitude;
                                    }
                                    else { popCoord.Latitude = historiaDziennaDoOnLine.Lat; popCoord.Longitude = historiaDziennaDoOnLine.Lng; }
                                    // od do speed
                                    if (TopSpeed < historiaDziennaDoOnLine.Speed) { TopSpeed = historiaDziennaDoOnLine.Speed; }
                                    // czas postoju / czas jazdy
                                    if (historiaDziennaDoOnLine.Postuj == 0)
                                    {
                                        // Driving time adds the gap between consecutive non-stop
                                        // points: 10:00, 10:02 and 10:05 all moving add 5 minutes,
                                        // while a stop at 10:02 breaks the chain and adds nothing.
                                        if (czasJazdyTmpTs > DateTime.MinValue) { czasJazdyIncTs += ostatniCzasLadowaniaWykresu - czasJazdyTmpTs; }
                                        czasJazdyTmpTs = historiaDziennaDoOnLine.Czas;
                                    }
                                    else { czasJazdyTmpTs = DateTime.MinValue; }

                                    // Okreslanie max miedzy Raportami
                                    if ((poPrzedniminRap != DateTime.MinValue))
                                    {
                                        var roznica = historiaDziennaDoOnLine.Czas - poPrzedniminRap;
                                        if (roznica > MaxPomiedzyRap) { MaxPomiedzyRap = roznica; }
                                    }
                                    poPrzedniminRap = historiaDziennaDoOnLine.Czas;
                                }
                            }
                            catch
                            {
                                // Only the totals are skipped; points already charted, TopSpeed
                                // and ostatniCzasLadowaniaWykresu keep what the loop reached.
                                errorOdswChartsMysqlPrzebiegowCzasowPracy = true;
                            }
                            finally
                            {
                                resultHisDzlist.histList.Clear(); resultHisDzlist.histList = null;

                                if (errorOdswChartsMysqlPrzebiegowCzasowPracy == false)
                                {
                                    // Metres to kilometres: 12345 m adds 12.345 to the daily
                                    // distance.
                                    if (DystansDzienny == -1) { DystansDzienny = 0; }
                                    DystansDzienny += (dystansTmpInc / 1000);
                                    CzasJazdyTs += czasJazdyIncTs;
                                    // Stop time is the time since local midnight minus the driving
                                    // time: 3 h of driving at 14:00 gives 11 h.
                                    CzasPostojuTs = DateTime.Now - DateTime.Now.Date.Add(CzasJazdyTs);
                                    kiedyOstatnioByloOdswChartsZmySql = DateTime.UtcNow;
                                    if (OnLine.KursorCelownikOnLIne.IdObi == IdObi) { OnPokazDaneZaznaczonego(); }
                                }
                                errorOdswChartsMysqlPrzebiegowCzasowPracy = false;
                                locOdswChartsMysqlPrzebiegowCzasowPracy = false;
                            }
                        }
                    }
                    // Released too when the call failed or brought no list, so a later report tries again.
                    locOdswChartsMysqlPrzebiegowCzasowPracy = false;

                }
            }
        }



        #region IDisposable Implementation

        /// <summary>
        /// Makes a second Dispose call do nothing.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Protected implementation of Dispose pattern.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Only managed objects are released; the timer must exist, so ObiektGpsRun has to
                // have run before Dispose.
                if (disposing) // free managed objects
                {                    

                    if (marker != null)
                    {
                        marker.Dispose();                       
                    }
                    if (speedSeries != null)
                        speedSeries.Dispose();
                    timerMaxCzasBrakKli.Dispose();
                    GC.SuppressFinalize(this);
                }

                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
