/*
 * Loads one object's recorded positions for a date range through ClientRest and shows them in the
 * history view: a black route on the history map, start, stop, top-speed and stop-duration
 * markers, one grid row per position, and speed, fuel and voltage series on the history chart.
 * Shared state sits in static fields: ListaHist keyed by record Id, the overlays, the three
 * series, IoDecodeHist and TopSpeed. WyszukajHistorii fills that state only after
 * CzyscMapeHistoria has emptied it. Selecting a point, by Id or through NajblizszyPunkt from a map
 * position, runs through ZanaczMarkerIPoikarzDaneZaznaczonego, which places the crosshair, starts
 * reverse geocoding when needed and writes the point's details. SetMarker applies the settings
 * form's checkboxes again to markers and series that already exist.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GpsClientRestApi;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Device.Location;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace GPS
{
    /// <summary>
    /// Every member is static, so only one history result is held at a time and each search
    /// replaces the previous one.
    /// </summary>
    static class Historia
    {
        /// <summary>
        /// Records of the current search, keyed by record Id; Dictionary.Add throws if the server
        /// sends the same Id twice, which would stop the fill loop at that record.
        /// </summary>
        internal static Dictionary<int, HistoriaObiektDoList> ListaHist = new Dictionary<int, HistoriaObiektDoList>();

        /// <summary>
        /// One route object is reused for every search; CzyscMapeHistoria takes it off LineOverlay
        /// and empties it, and WyszukajHistorii adds it back once it holds the new points.
        /// </summary>
        internal static GMapRoute LineLayer = new GMapRoute("single_line");
        internal static GMap.NET.WindowsForms.GMapOverlay LineOverlay = new GMap.NET.WindowsForms.GMapOverlay("polyline");
        internal static GMap.NET.WindowsForms.GMapOverlay MarkersHist = new GMap.NET.WindowsForms.GMapOverlay("markers");

        /// <summary>
        /// The start, stop and top-speed markers of the loaded search; they are null before any
        /// result and after CzyscMapeHistoria, which SetMarker checks before touching them.
        /// </summary>
        private static GMarkerGoogle startHistoriiMarker;
        private static GMarkerGoogle stopHistoriiMarker;
        private static GMarkerGoogle topSpeedMarker;

        /// <summary>
        /// popCoord is the previous position, with 0 latitude or longitude meaning there is none
        /// yet; nowCoord ends each search holding the last position, where the stop marker goes.
        /// </summary>
        private static GeoCoordinate popCoord = new GeoCoordinate();
        private static GeoCoordinate nowCoord = new GeoCoordinate();
        /// <summary>
        /// Position where the current stationary stretch began, used for its stop marker once the
        /// vehicle moves again.
        /// </summary>
        private static GeoCoordinate StartPostujCoord = new GeoCoordinate();

        private static Series speedSeries;
        private static Series paliwoSeries; 
        private static Series napiecieSeries;

        /// <summary>
        /// Highest speed of the loaded search; CzyscMapeHistoria resets it to 0, and
        /// DaneZaznaczonegoHistoria shows it as MAX for whichever point is selected.
        /// </summary>
        private static double TopSpeed = 0.0;

        /// <summary>
        /// Every stop marker of the search, including those not on the map, so SetMarker can show
        /// or hide them later without searching again.
        /// </summary>
        private static List<GMarkerGoogle> ListaMarkerowP = new List<GMarkerGoogle>();

        /// <summary>
        /// Null until the first search; it holds the IO state from the last IoSet call, and the
        /// detail, icon and tachograph readers all read from that state.
        /// </summary>
        private static IoDecodeClass IoDecodeHist;

        /// <summary>
        /// Runs on first use of Historia, so KliForm.Klientform, its history map and the chart area
        /// "ChartArea1" must already exist by then; it attaches the route overlay once and
        /// registers the three series, all disabled until a search completes.
        /// </summary>
        static Historia()
        {
            LineOverlay.Routes.Add(LineLayer);
            KliForm.Klientform.Hist_gMap.Overlays.Add(LineOverlay);
            LineLayer.Stroke = new Pen(Brushes.Black, 2);

            speedSeries = new Series();
            paliwoSeries = new Series();
            napiecieSeries = new Series();

            speedSeries.Enabled = false;
            speedSeries.XValueType = ChartValueType.DateTime;
            speedSeries.YValueType = ChartValueType.Double;
            speedSeries.ChartType = SeriesChartType.Column;
            speedSeries.Color = Color.Blue;
            speedSeries.LegendText = "";
            speedSeries.BorderWidth = 15;

            paliwoSeries.Enabled = false;
            paliwoSeries.XValueType = ChartValueType.DateTime;
            paliwoSeries.YValueType = ChartValueType.Double;
            paliwoSeries.ChartType = SeriesChartType.Line;
            paliwoSeries.BorderWidth = 2;
            paliwoSeries.Color = Color.Red;
            paliwoSeries.LegendText = "paliwo";

            napiecieSeries.Enabled = false;
            napiecieSeries.XValueType = ChartValueType.DateTime;
            napiecieSeries.YValueType = ChartValueType.Double;
            napiecieSeries.ChartType = SeriesChartType.Line;
            napiecieSeries.BorderWidth = 2;
            napiecieSeries.Color = Color.Green;
            napiecieSeries.LegendText = "napięcie";

            KliForm.Klientform.historiaChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 7, FontStyle.Bold);
            // X values are OLE dates of local time, so this format shows them as day-month
            // hour:minute.
            KliForm.Klientform.historiaChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "dd-MM HH:mm";
            KliForm.Klientform.historiaChart.Series.Add(speedSeries);
            KliForm.Klientform.historiaChart.Series.Add(paliwoSeries);
            KliForm.Klientform.historiaChart.Series.Add(napiecieSeries);
        }

        //wyszukiwanie historii według daty
        internal static async Task WyszukajHistorii(DateTime odDaty, DateTime doDaty, int idObi)
        {
            // Each search starts with a new decoder instance.
            IoDecodeHist = new IoDecodeClass(IoDecodeClass.IoDoCzego.IoHist);

            // Clearing comes before the request, so an empty or failed answer still leaves the
            // history view empty.
            CzyscMapeHistoria();
            var historiaTuple = await ClientRest.GetHistoriaObi(LogForm.LoginDoTcp, LogForm.HasloDoTcp, idObi, odDaty, doDaty);
            // With no points the method returns here, with no start, stop or top speed marker.
            if (historiaTuple.histList == null || historiaTuple.histList.Count == 0)
            {
                MessageBox.Show("Brak danych.", "DalraTor GPS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The grid lookup of the object's name by idObi supplies the header text.
            KliForm.Klientform.historiaDla_label.Text = "Historia dla: " + KliForm.Klientform.NazwaDataGridViewGetPoIdObi(KliForm.Klientform.ObiektyHistdataGridView, idObi);


            // Zero coordinates mark the absence of a previous point, so the first record adds no
            // coordinate distance.
            popCoord.Latitude = 0;
            popCoord.Longitude = 0;

            // licznik counts processed records starting at 1, and id ends as the last record's Id,
            // which tags the stop marker.
            int licznik = 0;
            int id = 0;
            // dystRaport holds the last distance from the decoder, with -1 meaning none; dystGps
            // is the running distance added to each record.
            int dystRaport = 0;
            double dystGps = 0.0, dystTemp = 0.0;
            bool IOGazOn = false;
            // IOpaliwoProcent is the last accepted fuel value, and ileRazyPaliwoTakie counts
            // consecutive non-positive fuel readings taken while ignition is on.
            double T_IOpaliwoProcent, IOpaliwoProcent = 0.0;
            short ileRazyPaliwoTakie = 0;
            bool PrzebiegZLatLng = true;
            // Distance comes from coordinates unless the object is in the online list with
            // PrzebiegZLatLngZawsze set to false.
            if (OnLine.ListaOnLine.ContainsKey(idObi))
            {
                PrzebiegZLatLng = OnLine.ListaOnLine[idObi].PrzebiegZLatLngZawsze;
            }
            bool PokazPaliwo = false;

            // startMark equal to DateTime.MinValue means no stationary stretch is open.
            int idMarkStart = -1;
            DateTime startMark = DateTime.MinValue;
            int idTopSpeed = -1;
            TimeSpan roznicaMin;

            string WlaczonyTxt = "";

            // The voltage series is cleared here as well, because CzyscMapeHistoria clears only
            // the speed and fuel series.
            speedSeries.Enabled = false;
            speedSeries.Points.Clear();

            paliwoSeries.Enabled = false;
            paliwoSeries.Points.Clear();

            napiecieSeries.Enabled = false;
            napiecieSeries.Points.Clear();

            // Records are processed only with HTTP 200; the marker and zoom steps after the loop
            // run either way.
            if (historiaTuple.httpStatusCode == HttpStatusCode.OK)
            {
                if (historiaTuple.histList != null)
                {
                    foreach (HistoriaObi histobi in historiaTuple.histList)
                    {
                        HistoriaObiektDoList histPoz = new HistoriaObiektDoList
                        {
                            Id = histobi.Id,
                            Nazwa = histobi.Nazwa,
                            Lat = histobi.Lat,
                            Lng = histobi.Lng,
                            Czas = histobi.Czas,
                            Szybkosc = histobi.Speed,
                            Altitude = histobi.Altitude,
                            Set_IO = histobi.Set_IO,
                            Stan_IO = histobi.Stan_IO,
                            ModulID = histobi.ModulID,
                            Postuj = histobi.Postuj,
                            NazwaPanstwa = histobi.NazwaPanstwa
                        };

                        // Each record overwrites the legend, so it ends up showing the last
                        // record's name.
                        speedSeries.LegendText = histPoz.Nazwa;

                        int Postuj = histobi.Postuj;
                        id = histobi.Id;
                        licznik++;

                        short ModulID = histobi.ModulID;

                        // Time goes in as a local-time OLE Automation date, which matches the
                        // DateTime X value type set in the static constructor.
                        speedSeries.Points.AddXY(histPoz.Czas.ToLocalTime().ToOADate(), histPoz.Szybkosc);

                        // IoSet has to run before the IO readers below, since they read the state
                        // it sets for this record.
                        IoDecodeHist.IoSet(histPoz.Set_IO, histPoz.Stan_IO, ModulID);
                        IOGazOn = IoDecodeHist.IOzaplon();
                        T_IOpaliwoProcent = IoDecodeHist.IOpaliwoProcent();
                        IoDecodeHist.SredniedoZuzciaPaliwaEngine();
                        napiecieSeries.Points.AddXY(histPoz.Czas.ToLocalTime().ToOADate(), IoDecodeHist.IOnapiecieV());

                        // PokazPaliwo latches: after the first positive fuel reading it stays
                        // true, so fuel points start at that record and continue for every record
                        // after it.
                        if (T_IOpaliwoProcent > 0)
                        {
                            PokazPaliwo = true;
                        }

                        if (PokazPaliwo)
                        {
                            // A positive reading is plotted in red, becomes the accepted value and
                            // resets the zero counter.
                            if (T_IOpaliwoProcent > 0)
                            {
                                PokazPaliwo = true;
                                paliwoSeries.Color = Color.Red;
                                int XY = paliwoSeries.Points.AddXY(histPoz.Czas.ToLocalTime().ToOADate(), T_IOpaliwoProcent);
                                paliwoSeries.Points[XY].Color = Color.Red;
                                IOpaliwoProcent = T_IOpaliwoProcent;
                                ileRazyPaliwoTakie = 0;
                            }
                            else 
                            {
                                // A non-positive reading is plotted at the last accepted value
                                // instead: black with ignition off, red with ignition on. With
                                // ignition on, the second such reading in a row is accepted.
                                // Example: 40, then 0 with ignition on, then 0 with ignition on
                                // plots 40, 40, 0, all red, and the counter goes to 1 and then 2
                                // before resetting.
                                Color sKolor = Color.Black;
                                if (IOGazOn)
                                {
                                    sKolor = Color.Red;
                                    ileRazyPaliwoTakie++;
                                    if (ileRazyPaliwoTakie > 1)
                                    {
                                        IOpaliwoProcent = T_IOpaliwoProcent;
                                        ileRazyPaliwoTakie = 0;
                                    }
                                }
                                else 
                                {
                                    ileRazyPaliwoTakie = 0;
                                }
                                // The series colour is set per record as well as each point's
                                // colour, so the series colour ends as the last plotted point's
                                // colour.
                                paliwoSeries.Color = sKolor;
                                int XY = paliwoSeries.Points.AddXY(histPoz.Czas.ToLocalTime().ToOADate(), IOpaliwoProcent);
                                paliwoSeries.Points[XY].Color = sKolor;
                            }
                        }

                        // Decoder distance is used only for modules 3 and 4, and only when the
                        // object is not set to take distance from coordinates.
                        bool JestPrzebieg = (ModulID == 3 && !PrzebiegZLatLng) || (ModulID == 4 && !PrzebiegZLatLng);

                        nowCoord.Latitude = histPoz.Lat;
                        nowCoord.Longitude = histPoz.Lng;
                        // GetDistanceTo returns metres. If the previous position has 0 latitude or
                        // longitude, dystTemp keeps the previous step's value, and the stop check
                        // below uses that value too.
                        if (popCoord.Latitude != 0 && popCoord.Longitude != 0)
                        {
                            dystTemp = popCoord.GetDistanceTo(nowCoord);
                        }
                        // From here on popCoord holds the current position, not the previous one.
                        popCoord.Latitude = nowCoord.Latitude;
                        popCoord.Longitude = nowCoord.Longitude;

                        // The first record is skipped because it has no previous report to measure
                        // from. -1 from ObliczDystIoGPS means no distance, and that sends the
                        // record to the coordinate fallback.
                        if (JestPrzebieg && licznik > 1)
                        {
                            dystRaport = IoDecodeHist.ObliczDystIoGPS();
                            if (dystRaport != -1)
                            {
                                dystGps += (double)dystRaport;
                            }        
                        }
                        if (!JestPrzebieg || dystRaport == -1)
                        {
                            // Because popCoord was just overwritten, this tests the current
                            // record's coordinates.
                            if (popCoord.Latitude != 0 && popCoord.Longitude != 0)
                            {
                                dystGps += dystTemp;
                            }            
                        }

                        // A record counts as stationary if Postuj is positive or it moved less
                        // than 7 m from the previous record; the first stationary record opens the
                        // stretch and stores its time, Id and position.
                        if (Postuj > 0 || dystTemp < 7)
                        {
                            if (startMark == DateTime.MinValue)
                            {
                                idMarkStart = histPoz.Id;
                                startMark = histPoz.Czas;
                                StartPostujCoord.Latitude = histPoz.Lat;
                                StartPostujCoord.Longitude = histPoz.Lng;
                            }
                        }
                        else
                        {
                            // The first moving record closes the stretch; a stretch still open at
                            // the last record gets no marker.
                            if (startMark != DateTime.MinValue)
                            {
                                roznicaMin = histPoz.Czas - startMark;
                                // Threshold in whole minutes from the settings form; a stretch
                                // from 10:00 to 10:25 with a threshold of 15 gives 25 > 15 and a
                                // marker.
                                int PostujOd = (int)UstawieniaHistoriiForm.UstawieniaHistForm.PostujOdNumericUpDown.Value;
                                if (roznicaMin.TotalMinutes > PostujOd)
                                {                     
                                    GMarkerGoogle markerPostuj = new GMarkerGoogle(new PointLatLng(StartPostujCoord.Latitude, StartPostujCoord.Longitude), new Bitmap(KliForm.Klientform.HistoriaImageList.Images[0]));
                                    // Hours come from TotalHours, so stretches over a day keep
                                    // counting up, and minutes:seconds come from the TimeSpan; 1 h
                                    // 5 min 30 s shows as 01:05:30.
                                    int godziny = (int)roznicaMin.TotalHours;
                                    markerPostuj.Tag = idMarkStart;
                                    markerPostuj.ToolTipText = godziny.ToString("D2") + ":" + roznicaMin.ToString(@"mm\:ss");
                                    markerPostuj.ToolTip.Foreground = Brushes.White;
                                    markerPostuj.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
                                    markerPostuj.ToolTip.Stroke = Pens.Black;
                                    markerPostuj.ToolTip.Fill = new SolidBrush(Color.Blue);
                                    markerPostuj.ToolTip.TextPadding = new Size(2, 2);
                                    if (UstawieniaHistoriiForm.UstawieniaHistForm.IkPostOpCheckBox.Checked)
                                        markerPostuj.ToolTipMode = MarkerTooltipMode.Always;
                                    else
                                        markerPostuj.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                                    // Stored even when hidden, and drawn only when the stop-marker
                                    // checkbox is on.
                                    ListaMarkerowP.Add(markerPostuj);
                                    if(UstawieniaHistoriiForm.UstawieniaHistForm.IkPostCheckBox.Checked)
                                        MarkersHist.Markers.Add(markerPostuj);
                                }
                            }
                            startMark = DateTime.MinValue;
                        }

                        // Strictly greater, so with equal maximum speeds the earliest record keeps
                        // the top spot; a speed of 0 never sets idTopSpeed.
                        if (TopSpeed < histPoz.Szybkosc)
                        {
                            TopSpeed = histPoz.Szybkosc;
                            idTopSpeed = histPoz.Id;
                        }

                        // Every record adds a route point, including records with zero
                        // coordinates.
                        LineLayer.Points.Add(new PointLatLng(histPoz.Lat, histPoz.Lng)); //wspolrzedne

                        // The first record gets the green start marker; it is created here but
                        // added to the map only after the loop, together with the stop marker.
                        if (licznik == 1)
                        {

                            startHistoriiMarker = new GMarkerGoogle(new PointLatLng(histPoz.Lat, histPoz.Lng), GMarkerGoogleType.green);
                            startHistoriiMarker.Tag = id;
                            startHistoriiMarker.ToolTipText = "Start";
                            startHistoriiMarker.ToolTip.Foreground = Brushes.Black;
                            startHistoriiMarker.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
                            startHistoriiMarker.ToolTip.Stroke = Pens.Black;
                            startHistoriiMarker.ToolTip.Fill = new SolidBrush(Color.FromArgb(0, 240, 63));
                            startHistoriiMarker.ToolTip.TextPadding = new Size(2, 2);

                            if (UstawieniaHistoriiForm.UstawieniaHistForm.IkStartStopOpCheckBox.Checked)
                                startHistoriiMarker.ToolTipMode = MarkerTooltipMode.Always;
                            else
                                startHistoriiMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                            startHistoriiMarker.Tag = histPoz.Id;

                        }
                        
                        // Records with a positive Postuj are marked with an arrow after the time
                        // in the grid.
                        if (Postuj == 0)
                        {
                            WlaczonyTxt = "";
                        }
                        else
                        {
                            WlaczonyTxt = " -> ";
                        }

                        // The record Id goes into the row so that a row can be mapped back to its
                        // ListaHist entry.
                        KliForm.Klientform.HistoriadataGridView.Rows.Add(
                            histPoz.Czas.ToLocalTime().ToString("dd'.'MM'.'yy HH:mm:ss") + WlaczonyTxt,
                            histPoz.Szybkosc.ToString("0"),
                            histPoz.Id);

                        // Dystans is the running total from the first record up to this one, shown
                        // in km in the details by dividing by 1000.
                        histPoz.Dystans = dystGps;
                        ListaHist.Add(histPoz.Id, histPoz);
                    }
                }
            }

            // Adds back the route that CzyscMapeHistoria took off the overlay, now filled with
            // this search's points.
            LineOverlay.Routes.Add(LineLayer);

            // The red stop marker sits at nowCoord, which holds the last record's position.
            stopHistoriiMarker = new GMarkerGoogle(new PointLatLng(nowCoord.Latitude, nowCoord.Longitude), GMarkerGoogleType.red);
            stopHistoriiMarker.Tag = id;
            stopHistoriiMarker.ToolTipText = "Stop";
            stopHistoriiMarker.ToolTip.Foreground = Brushes.Black;
            stopHistoriiMarker.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
            stopHistoriiMarker.ToolTip.Stroke = Pens.Black;
            stopHistoriiMarker.ToolTip.Fill = new SolidBrush(Color.FromArgb(252,90,85));
            stopHistoriiMarker.ToolTip.TextPadding = new Size(2, 2);
            if (UstawieniaHistoriiForm.UstawieniaHistForm.IkStartStopOpCheckBox.Checked)
                stopHistoriiMarker.ToolTipMode = MarkerTooltipMode.Always;
            else
                stopHistoriiMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
            // One checkbox controls the start and stop markers together.
            if (UstawieniaHistoriiForm.UstawieniaHistForm.IkStartStopCheckBox.Checked)
            {
                MarkersHist.Markers.Add(stopHistoriiMarker);
                MarkersHist.Markers.Add(startHistoriiMarker);
            }

            //topSpeed
            if (idTopSpeed != -1 && ListaHist.ContainsKey(idTopSpeed))
            {
                HistoriaObiektDoList histTop = ListaHist[idTopSpeed];
                if (histTop.Szybkosc > 0)
                {
                    topSpeedMarker = new GMarkerGoogle(new PointLatLng(histTop.Lat, histTop.Lng), GMarkerGoogleType.yellow_dot);
                    topSpeedMarker.Tag = idTopSpeed;
                    topSpeedMarker.ToolTipText = String.Format("Szybkość max: {0} km/h", histTop.Szybkosc);
                    topSpeedMarker.ToolTip.Foreground = Brushes.Black;
                    topSpeedMarker.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
                    topSpeedMarker.ToolTip.Stroke = Pens.Black;
                    topSpeedMarker.ToolTip.Fill = new SolidBrush(Color.Yellow);
                    topSpeedMarker.ToolTip.TextPadding = new Size(2, 2);
                    if (UstawieniaHistoriiForm.UstawieniaHistForm.IkTopSpOpCheckBox.Checked)
                        topSpeedMarker.ToolTipMode = MarkerTooltipMode.Always;
                    else
                        topSpeedMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                    if (UstawieniaHistoriiForm.UstawieniaHistForm.IkTopSpCheckBox.Checked)
                        MarkersHist.Markers.Add(topSpeedMarker);
                }
            }

            // The route's screen positions are recomputed before the map zooms and centres to fit
            // the whole track.
            KliForm.Klientform.Hist_gMap.UpdateRouteLocalPosition(LineLayer);
            KliForm.Klientform.Hist_gMap.ZoomAndCenterRoute(LineLayer);

            // The speed series is always shown; voltage follows its checkbox; fuel also needs at
            // least one positive reading in the search.
            if (UstawieniaHistoriiForm.UstawieniaHistForm.WykresNapiecieCheckBox.Checked)
            {
                napiecieSeries.Enabled = true;
            }
            if (UstawieniaHistoriiForm.UstawieniaHistForm.WykresPaliwoCheckBox.Checked)
            {
                if (PokazPaliwo)
                {
                    paliwoSeries.Enabled = true;
                }
            }
            speedSeries.Enabled = true;
        }
        /// <summary>
        /// Resets everything a search built. The crosshair is removed before the marker overlay is
        /// cleared, and UsunCelownik sets IdHist to -1, so a reverse geocode still running for an
        /// old record will not rewrite the cleared detail box.
        /// </summary>
        internal static void CzyscMapeHistoria()
        {
            ListaMarkerowP.Clear();
            TopSpeed = 0.0;
            if (LineOverlay.Routes.Any(l => l == LineLayer))
            {
                LineOverlay.Routes.Remove(LineLayer);
            }
            LineLayer.Clear();
            KursorCelownikHistoria.UsunCelownik();
            MarkersHist.Markers.Clear();
            // The start, stop and top speed markers belong to the cleared search.
            startHistoriiMarker = null; stopHistoriiMarker = null; topSpeedMarker = null;
            ListaHist.Clear();

            speedSeries.Enabled = false;
            speedSeries.Points.Clear();

            paliwoSeries.Enabled = false;
            paliwoSeries.Points.Clear();

            KliForm.Klientform.HistoriadataGridView.Rows.Clear();
            KliForm.Klientform.historiaDla_label.Text = "";
            KliForm.Klientform.DaneZazHistTextBox.Clear();

            if (KliForm.Klientform.TachoInfioHistGroupBox.Visible)
            {
                KliForm.Klientform.TachoInfioHistGroupBox.Hide();
            }
        }
        /// <summary>
        /// Finds the first grid row whose Id cell equals idMark and makes it current; it scrolls
        /// the row to the top only when CurrentRow did not become that row. If no row matches,
        /// nothing changes.
        /// </summary>
        internal static void UstawKursorWDataGridViewHistorii(int idMark)
        {
            foreach (System.Windows.Forms.DataGridViewRow dgvRow in KliForm.Klientform.HistoriadataGridView.Rows)
            {
                if ((int)dgvRow.Cells["HistoriadataGridView_IdBazy"].Value == idMark)
                {
                    KliForm.Klientform.HistoriadataGridView.CurrentCell = KliForm.Klientform.HistoriadataGridView[0, dgvRow.Index];
                    if (KliForm.Klientform.HistoriadataGridView.CurrentRow.Index == dgvRow.Index)
                    {
                        break;
                    }
                    KliForm.Klientform.HistoriadataGridView.FirstDisplayedScrollingRowIndex = dgvRow.Index;
                    break;
                }
            }
        }
        /// <summary>
        /// Ids not in ListaHist are ignored. Celownik calls IoSet for the selected record first,
        /// and DaneZaznaczonegoHistoria reads that state, so this order must stay.
        /// </summary>
        internal static void ZanaczMarkerIPoikarzDaneZaznaczonego(int idMark)
        {
            if (ListaHist.ContainsKey(idMark))
            {
                HistoriaObiektDoList hist_Sam = ListaHist[idMark];
                KursorCelownikHistoria.Celownik(hist_Sam);
                if (hist_Sam.daneGeoLokacjaUproszczona == "")
                {
                    // Not awaited: the details show right away with the stored address text, and
                    // GeoKoderAsync shows them again once the address arrives, provided this
                    // record is still selected.
                    GeoKoderAsync(hist_Sam);
                }
                DaneZaznaczonegoHistoria(ListaHist[hist_Sam.Id]);
                UstawKursorWDataGridViewHistorii(hist_Sam.Id);
            }
        }

        /// <summary>
        /// Picks the record with the smallest sum of absolute latitude and longitude differences,
        /// in degrees rather than metres. Example: for (52.00, 21.00), a record at (52.01, 21.02)
        /// scores 0.03 and one at (52.02, 21.00) scores 0.02, so the second is selected. With an
        /// empty ListaHist nothing is selected.
        /// </summary>
        internal static void NajblizszyPunkt(double lat, double lng)
        {
            double latTmp, lngTmp, najmniejszaSuma = 10000000.0;
            int najbliszyPkt = -1;

            foreach (var nrpkt in ListaHist)
            {
                if (nrpkt.Value.Lat > lat)
                {
                    latTmp = (nrpkt.Value.Lat - lat);
                }                    
                else
                {
                    latTmp = (lat - nrpkt.Value.Lat);
                }

                if (nrpkt.Value.Lng > lng)
                {
                    lngTmp = (nrpkt.Value.Lng - lng);
                }
                else
                {
                    lngTmp = (lng - nrpkt.Value.Lng);
                }
                double SumaRoznic = latTmp + lngTmp;
                if (najmniejszaSuma > SumaRoznic)
                {
                    najmniejszaSuma = SumaRoznic;
                    najbliszyPkt = nrpkt.Key;
                }
            }
            if (najbliszyPkt != -1)
            {
                ZanaczMarkerIPoikarzDaneZaznaczonego(najbliszyPkt);
            }
        }

        /// <summary>
        /// Reverse-geocodes one record through the server in settings, stores a short
        /// "country,postcode city,road number" text on the record, and refreshes the details only
        /// if that record is still under the crosshair.
        /// </summary>
        internal static async Task GeoKoderAsync(HistoriaObiektDoList histPoz)
        {
            string Lat = histPoz.Lat.ToString();
            string Lng = histPoz.Lng.ToString();

            // The culture's decimal comma is replaced with a dot so the query gets coordinates
            // like 52.1234.
            Lat = Lat.Replace(',', '.');
            Lng = Lng.Replace(',', '.');

            string geoKodeTMP = "";

            using (HttpClient httpCli = new HttpClient())
            {
                httpCli.DefaultRequestHeaders.Add("user-agent", "Other");
                HttpResponseMessage response =
                    await httpCli.GetAsync(Properties.Settings.Default.SerwerGeokodowania + "/reverse?format=xml&lat="
                    + Lat + "&lon=" + Lng + "&zoom=18&addressdetails=1&accept-language=pl");
                // On a failed status the response text stays empty and the address is built from
                // whatever the cutter returns for empty input.
                if (response.IsSuccessStatusCode)
                {
                    geoKodeTMP = await response.Content.ReadAsStringAsync();
                }
            }
            // Each field is the text between its opening XML tag and the next '<'.
            string country = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<country>", "<");
            string postcode = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<postcode>", "<");
            string road = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<road>", "<");
            string house_number = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<house_number>", "<");
            // Village and city are joined and trimmed, so a result with only one of them has no
            // stray space.
            string miastoVil = ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<village>", "<") + " " + ProceduryMoje.WytnijPoCiaguDoCiągu(geoKodeTMP, "<city>", "<");
            miastoVil = miastoVil.Trim();
            histPoz.daneGeoLokacjaUproszczona = country + "," + postcode + " " + miastoVil + "," + road + " " + house_number;

            if (KursorCelownikHistoria.IdHist == histPoz.Id)
            {
                DaneZaznaczonegoHistoria(histPoz);
            }
        }

        /// <summary>
        /// Writes the selected record's details to the detail box; the IO text, highlight flag and
        /// tachograph strings come from IoDecodeHist, so they describe the record set there by
        /// Celownik.
        /// </summary>
        private static void DaneZaznaczonegoHistoria(HistoriaObiektDoList histPoz)
        {
            (string, bool) dane = IoDecodeHist.TrescIO();
            // The IO reader's flag switches the box background to yellow.
            KliForm.Klientform.DaneZazHistTextBox.BackColor = dane.Item2 ? Color.Yellow : SystemColors.Control;

            string separator = " ; ";

            KliForm.Klientform.DaneZazHistTextBox.Clear();
            KliForm.Klientform.DaneZazHistTextBox.AppendText("Nazwa: " + histPoz.Nazwa + separator);
            KliForm.Klientform.DaneZazHistTextBox.AppendText(string.Format("Czas: {0:dd'.'MM'.'yyyy HH':'mm':'ss} ", histPoz.Czas.ToLocalTime()) + separator);
            KliForm.Klientform.DaneZazHistTextBox.AppendText("lok: " + histPoz.daneGeoLokacjaUproszczona + separator);
            // Dystans is in metres, so 12345 m shows as 12.35 km.
            KliForm.Klientform.DaneZazHistTextBox.AppendText(String.Format("przebył około: {0:0.00}  km", histPoz.Dystans / 1000) + separator);
            KliForm.Klientform.DaneZazHistTextBox.AppendText(String.Format("Szybkość:{0:0.#} km/h MAX:{1:0.#} km/h", histPoz.Szybkosc, TopSpeed) + separator);
            KliForm.Klientform.DaneZazHistTextBox.AppendText("Wysokość n.p.m.: " + histPoz.Altitude.ToString("0") + separator);
            KliForm.Klientform.DaneZazHistTextBox.AppendText(dane.Item1);

            // The tachograph panel is hidden first so data from an earlier selection does not
            // remain visible.
            if (KliForm.Klientform.TachoInfioHistGroupBox.Visible)
            {
                KliForm.Klientform.TachoInfioHistGroupBox.Hide();
            }
            // Tachograph data is read only for module 4, and the window opens only when at least
            // one of the two texts is non-empty.
            if (histPoz.ModulID == 4)
            {
                string malyTacho = IoDecodeHist.TachoInfo();
                string dużyTacho = IoDecodeHist.TachoKartyKierowcy();
                if (malyTacho != "" || dużyTacho != "")
                {
                    TachoInfoOkno.PokazOnkoTachoHist(malyTacho, dużyTacho);
                }
            }
        }

        /// <summary>
        /// Applies the settings form's checkboxes again to the existing series and markers, with no
        /// new request. Here the fuel series follows its checkbox alone, without the PokazPaliwo
        /// condition used after a search.
        /// </summary>
        internal static void SetMarker()
        {
            napiecieSeries.Enabled = UstawieniaHistoriiForm.UstawieniaHistForm.WykresNapiecieCheckBox.Checked;
            paliwoSeries.Enabled = UstawieniaHistoriiForm.UstawieniaHistForm.WykresPaliwoCheckBox.Checked;

            for (int i = ListaMarkerowP.Count - 1; i >= 0; i--)
            {
                GMarkerGoogle marker = ListaMarkerowP.ElementAt(i);
                if (UstawieniaHistoriiForm.UstawieniaHistForm.IkPostCheckBox.Checked)
                {
                    // Removing before adding keeps a marker from appearing twice in the overlay.
                    if (MarkersHist.Markers.Any(a => a == marker))
                        MarkersHist.Markers.Remove(marker);

                    MarkersHist.Markers.Add(marker);

                    if (UstawieniaHistoriiForm.UstawieniaHistForm.IkPostOpCheckBox.Checked)
                        marker.ToolTipMode = MarkerTooltipMode.Always;
                    else
                        marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }
                else
                {
                    if (MarkersHist.Markers.Any(a => a == marker))
                        MarkersHist.Markers.Remove(marker);
                }
            }

            // Before any search, or after a clear, these markers are null; returning here also
            // skips the top-speed step.
            if (stopHistoriiMarker == null || startHistoriiMarker == null)
                return;

            if (UstawieniaHistoriiForm.UstawieniaHistForm.IkStartStopCheckBox.Checked)
            {
                if (MarkersHist.Markers.Any(a => a == stopHistoriiMarker))
                    MarkersHist.Markers.Remove(stopHistoriiMarker);

                if (MarkersHist.Markers.Any(a => a == startHistoriiMarker))
                    MarkersHist.Markers.Remove(startHistoriiMarker);

                MarkersHist.Markers.Add(stopHistoriiMarker);
                MarkersHist.Markers.Add(startHistoriiMarker);

                if (UstawieniaHistoriiForm.UstawieniaHistForm.IkStartStopOpCheckBox.Checked)
                {
                    stopHistoriiMarker.ToolTipMode = MarkerTooltipMode.Always;
                    startHistoriiMarker.ToolTipMode = MarkerTooltipMode.Always;
                }
                else
                {
                    stopHistoriiMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                    startHistoriiMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }
            }
            else
            {
                if (MarkersHist.Markers.Any(a => a == stopHistoriiMarker))
                    MarkersHist.Markers.Remove(stopHistoriiMarker);

                if (MarkersHist.Markers.Any(a => a == startHistoriiMarker))
                    MarkersHist.Markers.Remove(startHistoriiMarker);
            }

            // A search without a positive speed creates no top-speed marker.
            if (topSpeedMarker == null)
                return;

            if (UstawieniaHistoriiForm.UstawieniaHistForm.IkTopSpCheckBox.Checked)
            {
                if (MarkersHist.Markers.Any(a => a == topSpeedMarker))
                    MarkersHist.Markers.Remove(topSpeedMarker);

                MarkersHist.Markers.Add(topSpeedMarker);
                if (UstawieniaHistoriiForm.UstawieniaHistForm.IkTopSpOpCheckBox.Checked)
                    topSpeedMarker.ToolTipMode = MarkerTooltipMode.Always;
                else
                    topSpeedMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
            }
            else
            {
                if (MarkersHist.Markers.Any(a => a == topSpeedMarker))
                    MarkersHist.Markers.Remove(topSpeedMarker);
            }
        }

        /// <summary>
        /// Holds the crosshair and the IO state icon for the selected record; IdHist is the
        /// selected record's Id, or -1 when nothing is selected.
        /// </summary>
        internal static class KursorCelownikHistoria
        {
            private static GMarkerCross Celownik_Marker_Hist;
            private static GMapMarker Celownik_InfIcon_Marker;
            internal static int IdHist = -1;
            internal static double Lat = 0, Lng = 0;

            /// <summary>
            /// Stores the record's position and Id, loads its IO into the shared decoder, then
            /// swaps the crosshair for a new one and adds the state icon. The -1 branch runs only
            /// for a record whose own Id is -1.
            /// </summary>
            internal static void Celownik(HistoriaObiektDoList histPoz)
            {
                Lat = histPoz.Lat;
                Lng = histPoz.Lng;
                IdHist = histPoz.Id;
                Historia.IoDecodeHist.IoSet(histPoz.Set_IO, histPoz.Stan_IO, histPoz.ModulID);
                if (IdHist != -1)
                {
                    if (Historia.MarkersHist.Markers.Any(a => a == Celownik_Marker_Hist))
                    {
                        Historia.MarkersHist.Markers.Remove(Celownik_Marker_Hist);
                    }
                    Celownik_Marker_Hist = new GMarkerCross(new PointLatLng(Lat, Lng));
                    Historia.MarkersHist.Markers.Add(Celownik_Marker_Hist);


                    PokazMarkerInf(histPoz);
                    KliForm.Klientform.UsunKursorButton.Visible = true;
                }
                else
                {
                    if (Historia.MarkersHist.Markers.Any(a => a == Celownik_Marker_Hist))
                    {
                        Historia.MarkersHist.Markers.Remove(Celownik_Marker_Hist);
                    }
                    if (Historia.MarkersHist.Markers.Any(a => a == Celownik_InfIcon_Marker))
                    {
                        Historia.MarkersHist.Markers.Remove(Celownik_InfIcon_Marker);
                    }
                    KliForm.Klientform.UsunKursorButton.Visible = false;
                }
            }

            /// <summary>
            /// JakaIkna supplies an image index into StanIO_ImageList and a state text. The tooltip
            /// fill is lime for indices 0 and 2, red for 1 and yellow for 4 and 5; any other index
            /// keeps the default fill.
            /// </summary>
            private static void PokazMarkerInf(HistoriaObiektDoList histPoz)
            {
                (byte, string) ikInfo = Historia.IoDecodeHist.JakaIkna();
                byte indexIk = ikInfo.Item1;
                string stanInfotekst = ikInfo.Item2;

                if (Historia.MarkersHist.Markers.Any(a => a == Celownik_InfIcon_Marker))
                {
                    Historia.MarkersHist.Markers.Remove(Celownik_InfIcon_Marker);
                }
                Celownik_InfIcon_Marker = new GMarkerGoogle(new PointLatLng(Lat, Lng), new Bitmap(KliForm.Klientform.StanIO_ImageList.Images[indexIk]));
                Celownik_InfIcon_Marker.Tag = histPoz.Id;
                Celownik_InfIcon_Marker.ToolTipText = histPoz.Nazwa + " " + stanInfotekst;
                Celownik_InfIcon_Marker.ToolTip.Foreground = Brushes.Black;
                Celownik_InfIcon_Marker.ToolTip.Font = new Font("Arial", 7, FontStyle.Bold);
                Celownik_InfIcon_Marker.ToolTip.Stroke = Pens.Black;
                if (indexIk == 0 || indexIk == 2)
                {
                    Celownik_InfIcon_Marker.ToolTip.Fill = new SolidBrush(Color.Lime);
                }
                if (indexIk == 1)
                {
                    Celownik_InfIcon_Marker.ToolTip.Fill = new SolidBrush(Color.Red);
                }
                if (indexIk == 4 || indexIk == 5)
                {
                    Celownik_InfIcon_Marker.ToolTip.Fill = new SolidBrush(Color.Yellow);
                }
                Celownik_InfIcon_Marker.ToolTip.TextPadding = new Size(2, 2);
                // This tooltip stays visible whatever the settings form says.
                Celownik_InfIcon_Marker.ToolTipMode = MarkerTooltipMode.Always;
                Historia.MarkersHist.Markers.Add(Celownik_InfIcon_Marker);
            }

            /// <summary>
            /// IdHist is reset first so a geocode result that arrives later no longer refreshes the
            /// detail box.
            /// </summary>
            internal static void UsunCelownik()
            {
                IdHist = -1;

                if (Historia.MarkersHist.Markers.Any(a => a == Celownik_Marker_Hist))
                {
                    Historia.MarkersHist.Markers.Remove(Celownik_Marker_Hist);
                }
                if (Historia.MarkersHist.Markers.Any(a => a == Celownik_InfIcon_Marker))
                {
                    Historia.MarkersHist.Markers.Remove(Celownik_InfIcon_Marker);
                }
                KliForm.Klientform.UsunKursorButton.Visible = false;
            }
        }
    }
}
