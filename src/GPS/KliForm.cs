/*
 * Drives the client's main window: map, grid and chart controls are set up here and their events
 * are handed to static helpers such as OnLine, Historia, Rapory, ETOLL and Admin, which fetch and
 * draw the data. KliForm_Load first calls InitMapa, then fixes splitters, date pickers and grid
 * styles. In the object grids, the tick in column 0 is how the user picks objects, and
 * KtoryZanaczonyRadioButtom and WybranyObiekt read it back before each search. The grid sort order
 * is kept as bits of one value, Conf.KlientKonfiguracja.SortDG: three methods read it, and the
 * sort menu's click handler writes it and saves it to the server. Settings changes go through
 * ClientRest with the session login and password held in LogForm, and PrzeladujGridyObiektow
 * rebuilds the object grids afterwards.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GpsClientRestApi;
using QRCoder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Conf = GPS.Konfiguracja;
using DataTable = System.Data.DataTable;

namespace GPS
{
    public partial class KliForm : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// The two sort options are radio buttons placed inside the "SortujWedlug" drop-down of the
        /// online objects' context menu. Name is what the click handler matches on. Tag holds the
        /// direction the next click on that button will apply.
        /// </summary>
        RadioButton RbNazwa = new RadioButton { Name = "RbNazwa" };
        RadioButton RbKolejnoscDodnia = new RadioButton { Name = "RbKolejnoscDodnia" };
        /// <summary>
        /// Starts empty, so the first click on either button counts as a switch of key and sorts
        /// ascending.
        /// </summary>
        string ostatniRbSortowania = "";

        public KliForm()
        {            
            // The menu item looked up below by its key has to exist after InitializeComponent;
            // otherwise the as-cast gives null and the Add calls throw.
            this.InitializeComponent();
            IloscWybranychObiektowOnLinebLabel.Text = "";
            // The arrow mark at the end of each label changes with the direction;
            // UstawSortowanieContextMenuStrip and the click handler set it again.
            RbNazwa.Text = "nazwa \u02C5";
            RbNazwa.Click += RadioButtomContextMenuSortowania_Click;
            // A plain control can only sit in a ToolStrip through a ToolStripControlHost; each
            // host wraps one radio button.
            ToolStripControlHost tchRbNazwa = new ToolStripControlHost(RbNazwa);
            RbKolejnoscDodnia.Text = "kolejność dodania \u02C5";
            RbKolejnoscDodnia.Click += RadioButtomContextMenuSortowania_Click;
            ToolStripControlHost tchRbDnodnia = new ToolStripControlHost(RbKolejnoscDodnia);
            // One separator above the radio buttons and one below: a ToolStrip item has a single
            // owner, so a second Add of the same one would move it.
            ToolStripSeparator toolStripSeparator = new ToolStripSeparator { Alignment = ToolStripItemAlignment.Left, Overflow = ToolStripItemOverflow.Never, BackColor = Color.White };
            ToolStripSeparator toolStripSeparatorPod = new ToolStripSeparator { Alignment = ToolStripItemAlignment.Left, Overflow = ToolStripItemOverflow.Never, BackColor = Color.White };
            ((ObiektyOnLineContextMenuStrip.Items["SortujWedlugToolStripMenuItem"] as ToolStripMenuItem).DropDownItems).Add(toolStripSeparator);
            ((ObiektyOnLineContextMenuStrip.Items["SortujWedlugToolStripMenuItem"]as ToolStripMenuItem).DropDownItems).Add(tchRbNazwa);
            ((ObiektyOnLineContextMenuStrip.Items["SortujWedlugToolStripMenuItem"] as ToolStripMenuItem).DropDownItems).Add(tchRbDnodnia);
            ((ObiektyOnLineContextMenuStrip.Items["SortujWedlugToolStripMenuItem"] as ToolStripMenuItem).DropDownItems).Add(toolStripSeparatorPod);
            
        }

        #region Inni

        private void InitMapa()
        {
            // The track bars hold the zoom times ten, so 40–180 matches MinZoom 4 and MaxZoom 18
            // set below. A zoom of 7.3 shows as 73.
            SkalaMapyOnLine_trackBar.Minimum = 40;
            SkalaMapyOnLine_trackBar.Maximum = 180;
            SkalaMapyHistoria_trackBar.Minimum = 40;
            SkalaMapyHistoria_trackBar.Maximum = 180;
            SkalaMapyEtoll_trackBar.Minimum = 40;
            SkalaMapyEtoll_trackBar.Maximum = 180;

            // The three maps share one provider instance and the same start position and zoom.
            var providerMapy = GMapProviders.OpenStreetMap;
            //OnLine mapa
            OnLine_gMap.DragButton = MouseButtons.Left;
            OnLine_gMap.CanDragMap = true;
            OnLine_gMap.MapProvider = providerMapy;
            OnLine_gMap.Position = new PointLatLng(49.6960618191156, 12.041015625);
            OnLine_gMap.MinZoom = 4;
            OnLine_gMap.MaxZoom = 18;
            OnLine_gMap.ShowCenter = false;
            OnLine_gMap.Zoom = 5.0;
            // The online markers' overlay is a shared static object, so OnLine can add or clear
            // markers without going through the form.
            OnLine_gMap.Overlays.Add(OnLine.markersOnLine);

            //Historia mapa
            Hist_gMap.DragButton = MouseButtons.Left;
            Hist_gMap.CanDragMap = true;
            Hist_gMap.MapProvider = providerMapy;
            Hist_gMap.Position = new PointLatLng(49.6960618191156, 12.041015625);
            Hist_gMap.MinZoom = 4;
            Hist_gMap.MaxZoom = 18;
            Hist_gMap.ShowCenter = false;
            Hist_gMap.Zoom = 5.0;
            Hist_gMap.Overlays.Add(Historia.MarkersHist);
            // The history map has two overlays, the route from Historia and the lines read from a
            // KML file, so each can be cleared on its own.
            Hist_gMap.Overlays.Add(WczytajNaMapeHistKML.MarkersHistKML);
            
            //E-TOLL mapa
            ETOLL_gMap.DragButton = MouseButtons.Left;
            ETOLL_gMap.CanDragMap = true;
            ETOLL_gMap.MapProvider = providerMapy;
            ETOLL_gMap.Position = new PointLatLng(49.6960618191156, 12.041015625);
            ETOLL_gMap.MinZoom = 4;
            ETOLL_gMap.MaxZoom = 18;
            ETOLL_gMap.ShowCenter = false;
            ETOLL_gMap.Zoom = 5.0;


            // The zoom is 5.0 here, so all three bars start at 50. A value outside Minimum–Maximum
            // would make the TrackBar throw, and this is why the ranges are set first.
            SkalaMapyOnLine_trackBar.Value = (short)(OnLine_gMap.Zoom * 10);
            SkalaMapyHistoria_trackBar.Value = (short)(OnLine_gMap.Zoom * 10);
            SkalaMapyEtoll_trackBar.Value = (short)(OnLine_gMap.Zoom * 10);

        }

        private void KliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window by the user is cancelled and the form is only minimised, instead
            // of being disposed; a shutdown or the application's exit closes it.
            if (e.CloseReason != CloseReason.UserClosing) { return; }
            e.Cancel = true;
            this.WindowState = FormWindowState.Minimized;
        }


        private void KliForm_Load(object sender, EventArgs e)
        {

            // InitMapa has to run before the zoom handlers can fire, because they write to track
            // bars whose range it sets.
            InitMapa();
             
            this.tabControl1.TabPages.Remove(this.tabPage_Garmin); //na razie usuwam

            // The online chart's X axis carries times and shows them as hours and minutes.
            onLineChart.ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Seconds;
            onLineChart.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";
          

            ////OnLine
            splitContainerOnLine.SplitterDistance = 210;
            splitContainerOnLine.IsSplitterFixed = true;
            splitContainerOnLine.FixedPanel = FixedPanel.Panel1;
            splitContainerOnLine.SplitterWidth = 3;
            ////Historia
            splitContainerHist.SplitterDistance = 210;
            splitContainerHist.IsSplitterFixed = true;
            splitContainerHist.FixedPanel = FixedPanel.Panel1;
            splitContainerHist.SplitterWidth = 3;
            ////Raporty
            splitContainerRaport.SplitterDistance = 210;
            splitContainerRaport.IsSplitterFixed = true;
            splitContainerRaport.FixedPanel = FixedPanel.Panel1;
            splitContainerRaport.SplitterWidth = 3;
            PodsumowanieRaporyPrzebiegCzasLabel.Text = "";
            ////UdostepnijLink
            splitContainerUdostepnijLink.SplitterDistance = 210;
            splitContainerUdostepnijLink.IsSplitterFixed = true;
            splitContainerUdostepnijLink.FixedPanel = FixedPanel.Panel1;
            splitContainerUdostepnijLink.SplitterWidth = 3;

            ////E-TOLL
            splitContainerETOLL.SplitterDistance = 670;
            splitContainerETOLL.FixedPanel = FixedPanel.Panel1;
            splitContainerETOLL.SplitterWidth = 3;

            //Tacho
            splitContainerTacho.SplitterDistance = 210;
            splitContainerTacho.IsSplitterFixed = true;
            splitContainerTacho.FixedPanel = FixedPanel.Panel1;
            splitContainerTacho.SplitterWidth = 3;


            // daty i wstepne ustawienia
            OdGodzinyHistdateTimePicker.Value = DateTime.Now.Date;
            OdDatyHistdateTimePicker.Value = DateTime.Now.Date;
            DoGodzinyHistdateTimePicker.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            DoDatyHistdateTimePicker.Value = DateTime.Now.Date;
            historiaDla_label.Text = "";


            OdGodzinyRaportdateTimePicker.Value = DateTime.Now.Date;
            OdDatyRaportdateTimePicker.Value = DateTime.Now.Date;
            DoGodzinyRaportdateTimePicker.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            DoDatyRaportdateTimePicker.Value = DateTime.Now.Date;
            raportDla_label.Text = "";


            OdGodzinyUdostepnijDateTimePicker.Value = DateTime.Now.Date;
            OdDatyUdostepnijDateTimePicker.Value = DateTime.Now.Date;
            DoGodzinyUdostepnijDateTimePicker.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            DoDatyUdostepnijDateTimePicker.Value = DateTime.Now.Date;
            KlientLinkLinkLabel.Text = "";
            IloscWybranychObiektowLinkUdostepnienieLabel.Text = "";


            OdGodzinyETOLLDateTimePicker.Value = DateTime.Now.Date;
            OdDatyETOLLDateTimePicker.Value = DateTime.Now.Date;
            DoGodzinyETOLLDateTimePicker.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            DoDatyETOLLDateTimePicker.Value = DateTime.Now.Date;

            OdGodzinyTachoDateTimePicker.Value = DateTime.Now.Date;
            OdDatyTachoDateTimePicker.Value = DateTime.Now.Date;
            DoGodzinyTachoDateTimePicker.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            DoDatyTachoDateTimePicker.Value = DateTime.Now.Date;

            // kolr zznaczenia DataGridView
            ObiektyOnLinedataGridView.DefaultCellStyle.SelectionBackColor = ObiektyHistdataGridView.DefaultCellStyle.BackColor;
            ObiektyOnLinedataGridView.DefaultCellStyle.SelectionForeColor = ObiektyOnLinedataGridView.DefaultCellStyle.ForeColor;
            ObiektyHistdataGridView.DefaultCellStyle.SelectionBackColor = ObiektyHistdataGridView.DefaultCellStyle.BackColor;
            ObiektyHistdataGridView.DefaultCellStyle.SelectionForeColor = ObiektyHistdataGridView.DefaultCellStyle.ForeColor;
            ObiektyRaportdataGridView.DefaultCellStyle.SelectionBackColor = ObiektyRaportdataGridView.DefaultCellStyle.BackColor;
            ObiektyRaportdataGridView.DefaultCellStyle.SelectionForeColor = ObiektyRaportdataGridView.DefaultCellStyle.ForeColor;
            ETOLLdataGridView.DefaultCellStyle.SelectionBackColor = ETOLLdataGridView.DefaultCellStyle.BackColor;
            ETOLLdataGridView.DefaultCellStyle.SelectionForeColor = ETOLLdataGridView.DefaultCellStyle.ForeColor;
            TachoDataGridView.DefaultCellStyle.SelectionBackColor = TachoDataGridView.DefaultCellStyle.BackColor;
            TachoDataGridView.DefaultCellStyle.SelectionForeColor = TachoDataGridView.DefaultCellStyle.ForeColor;
            CzytnikiTachoDataGridView.DefaultCellStyle.SelectionBackColor = CzytnikiTachoDataGridView.DefaultCellStyle.BackColor;
            CzytnikiTachoDataGridView.DefaultCellStyle.SelectionForeColor = CzytnikiTachoDataGridView.DefaultCellStyle.ForeColor;
            TachoZlezKolejkaDataGridView.DefaultCellStyle.SelectionBackColor = TachoZlezKolejkaDataGridView.DefaultCellStyle.BackColor;
            TachoZlezKolejkaDataGridView.DefaultCellStyle.SelectionForeColor = TachoZlezKolejkaDataGridView.DefaultCellStyle.ForeColor;
            TachoZlezPobraneDataGridView.DefaultCellStyle.SelectionBackColor = TachoZlezPobraneDataGridView.DefaultCellStyle.BackColor;
            TachoZlezPobraneDataGridView.DefaultCellStyle.SelectionForeColor = TachoZlezPobraneDataGridView.DefaultCellStyle.ForeColor;


            // Nazwy kolum na false
            ObiektyOnLinedataGridView.RowHeadersVisible = false;
            ObiektyOnLinedataGridView.ColumnHeadersVisible = false;
            ObiektyHistdataGridView.RowHeadersVisible = false;
            ObiektyHistdataGridView.ColumnHeadersVisible = false;
            ObiektyRaportdataGridView.RowHeadersVisible = false;
            ObiektyRaportdataGridView.ColumnHeadersVisible = false;          
            UdostepnijDataGridView.RowHeadersVisible = false;
            UdostepnijDataGridView.ColumnHeadersVisible = false;
            ETOLLdataGridView.RowHeadersVisible = false;
            ETOLLdataGridView.Width = 680;
            TachoDataGridView.RowHeadersVisible = false;
            TachoDataGridView.ColumnHeadersVisible = false;

            //Tryb zaznaczania
            ObiektyOnLinedataGridView.SelectionMode =
            ObiektyHistdataGridView.SelectionMode =
            ObiektyRaportdataGridView.SelectionMode =
            UdostepnijDataGridView.SelectionMode =
            ETOLLdataGridView.SelectionMode =
            DataGridViewSelectionMode.FullRowSelect;       

            // An emptied own name or limit is stored as "", since the string properties refuse
            // the default DBNull.
            NazwyObiektUzytkownikaDataGridView.DefaultCellStyle.DataSourceNullValue = "";
            
            
           // Hover help for the remove-cursor button: it appears after 350 ms, stays for 5 s, and
           // shows even when the form is not active.
           ToolTip toolTip = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 350,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(UsunKursorButton, "Usuń kursor z mapy.");

        }
        #endregion

        #region Dane Zaznaczonego
        /// <summary>
        /// Event handler for the object chosen on the online map; o must be the ObiektGps itself,
        /// and any other sender leaves the box as it was. The text box is rebuilt from nothing each
        /// time as one line of parts separated by " ; ".
        /// </summary>
        internal void PokazDaneZaznaczonego(object o, EventArgs e)
        {
            if (o is ObiektGps obiekt)
            {
                DaneZazOnLineTextBox.Text = "";
                (string,bool) doWykrzyknika = obiekt.IoDecode.TrescIO();
                if (doWykrzyknika.Item2)
                {//gdyż dane wymagają podświetlenia
                    DaneZazOnLineTextBox.BackColor = Color.Yellow;
                }
                else
                {
                    DaneZazOnLineTextBox.BackColor = SystemColors.Control;
                }
               

                // The defaults stand in while the object still has its unset markers: "init" for
                // the location, -1 for the distance, DateTime.MinValue for the start of work.
                string lokalizacja = "...";
                string dystans = "...";
                string start = "b/d";

                if (obiekt.DaneGeoLokacjaUproszczona != "init")
                {
                    lokalizacja = obiekt.DaneGeoLokacjaUproszczona;
                }
                if (obiekt.DystansDzienny != -1)
                {
                    // Two decimals, so a distance of 12.5 shows as "12.50".
                    dystans = obiekt.DystansDzienny.ToString("0.00");
                }
                if (obiekt.StartPracyWdniuLocal != DateTime.MinValue)
                {
                    // Only the time of day is shown; the date of the work start is dropped.
                    start = obiekt.StartPracyWdniuLocal.TimeOfDay.ToString();
                }
                string bialaSpacja = " ; ";

                DaneZazOnLineTextBox.AppendText("Nazwa: " + obiekt.Name + bialaSpacja);
                DaneZazOnLineTextBox.AppendText("lok: " + lokalizacja + bialaSpacja);
                DaneZazOnLineTextBox.AppendText("Dziś przebył około: " + dystans + " km" + bialaSpacja);
                DaneZazOnLineTextBox.AppendText(string.Format("Szybkość:{0:0.#} km/h MAX:{1:0.#} km/h {2}", obiekt.Speed, obiekt.TopSpeed, bialaSpacja));
                DaneZazOnLineTextBox.AppendText("Wysokość n.p.m.: " + obiekt.Atlitude.ToString() + bialaSpacja);
                // The separators are quoted literals, so the date keeps dots and colons in any
                // culture. The report time is stored in UTC and shown in local time.
                DaneZazOnLineTextBox.AppendText(string.Format("Ostatni raport: {0:dd'.'MM'.'yyyy HH':'mm':'ss}", (obiekt.CzasUTC).ToLocalTime()) + bialaSpacja);
                // This TimeSpan format prints the hours part but no days, so 26 hours of driving
                // reads "02:00:00".
                DaneZazOnLineTextBox.AppendText("Cz. jazdy: " + obiekt.CzasJazdyTs.ToString("hh\\:mm\\:ss") + " ");
                DaneZazOnLineTextBox.AppendText("cz. post.: " + obiekt.CzasPostojuTs.ToString("hh\\:mm\\:ss") + bialaSpacja);
                DaneZazOnLineTextBox.AppendText(doWykrzyknika.Item1);
                DaneZazOnLineTextBox.AppendText("START: " + start);
                DaneZazOnLineTextBox.AppendText(string.Format(" Max p.: {0}", obiekt.MaxPomiedzyRap));



                // The tacho group box is hidden every time; the tacho data is shown in
                // TachoInfoOkno, a separate window.
                if (TachoInfioOnLineGroupBox.Visible)
                {
                    TachoInfioOnLineGroupBox.Hide();
                }
                // That window opens only for objects with ModulID 4, and only when at least one of
                // the two texts is non-empty.
                if (obiekt.ModulID == 4)
                {   
                    string info = obiekt.IoDecode.TachoInfo();
                    string karta = obiekt.IoDecode.TachoKartyKierowcy();
                    if (info != "" || karta != "")
                    {
                        TachoInfoOkno.PokazOnkoTacho( info, karta);
                    }
                }
            }


        }
        #endregion

        #region SortowanieObiektowUzytkownika
        /// <summary>
        /// Sorts the own-names list with the same SortDG bits the grids use; name order wins when
        /// both keys are set. With neither set, the same list object comes back as it is; otherwise
        /// a new list is returned.
        /// </summary>
        internal List<ObiektUstawienia> SetSortujNazwyObiektUzytkownikaList(List<ObiektUstawienia> list)
        {
            // SortDG is written as an 8-digit binary string, so index 0 is the highest bit. 192
            // gives "11000000", which means name descending. 32 gives "00100000", which means
            // IdObi, the order of addition, ascending.
            char[] sort = Convert.ToString(Conf.KlientKonfiguracja.SortDG, 2).PadLeft(8, '0').ToCharArray();
            if(sort[0] == '1')
            {
                if (sort[1] == '0')
                {
                    return list.OrderBy(Nazwa => Nazwa.Nazwa).ToList();
                }
                else
                {
                    return list.OrderByDescending(Nazwa => Nazwa.Nazwa).ToList();
                }
               
            }
            else if (sort[2] == '1')
            {
                if (sort[3] == '0')
                {
                    return list.OrderBy(Nazwa => Nazwa.IdObi).ToList();
                }
                else
                {
                    return list.OrderByDescending(Nazwa => Nazwa.IdObi).ToList();
                }
                
            }
            return list;
        }

        /// <summary>
        /// Applies the SortDG bits to all six object grids: column 1 for the name, column 2 for the
        /// order of addition. Only one of the two pairs is set by the click handler. If both were
        /// set, the column 2 sort would run last and its order would remain.
        /// </summary>
        internal void SetSortujDataGriView()
        {
            char[] sort = Convert.ToString(Conf.KlientKonfiguracja.SortDG, 2).PadLeft(8, '0').ToCharArray();
            ListSortDirection direction = ListSortDirection.Ascending;
            if (sort[0] == '1')
            {
                
                direction = sort[1] == '0' ? ListSortDirection.Ascending : ListSortDirection.Descending;
                // DataGridView.Sort by column throws when the grid is bound to a data source that
                // cannot sort. These grids are sorted directly.
                ObiektyOnLinedataGridView.Sort(ObiektyOnLinedataGridView.Columns[1], direction);
                ObiektyHistdataGridView.Sort(ObiektyHistdataGridView.Columns[1], direction);
                ObiektyRaportdataGridView.Sort(ObiektyRaportdataGridView.Columns[1], direction);
                ETOLLdataGridView.Sort(ETOLLdataGridView.Columns[1], direction);
                UdostepnijDataGridView.Sort(UdostepnijDataGridView.Columns[1], direction);
                TachoDataGridView.Sort(TachoDataGridView.Columns[1], direction);
                
            }
            if (sort[2] == '1')
            {
                direction = sort[3] == '0' ? ListSortDirection.Ascending : ListSortDirection.Descending;
                ObiektyOnLinedataGridView.Sort(ObiektyOnLinedataGridView.Columns[2], direction);
                ObiektyHistdataGridView.Sort(ObiektyHistdataGridView.Columns[2], direction);
                ObiektyRaportdataGridView.Sort(ObiektyRaportdataGridView.Columns[2], direction);
                ETOLLdataGridView.Sort(ETOLLdataGridView.Columns[2], direction);
                UdostepnijDataGridView.Sort(UdostepnijDataGridView.Columns[2], direction);
                TachoDataGridView.Sort(TachoDataGridView.Columns[2], direction);

            }
           

        }

        /// <summary>
        /// Puts the menu's radio buttons into agreement with the saved SortDG, normally after the
        /// configuration is loaded. Each button's Tag is set to the opposite of the current
        /// direction, so the next click on it reverses the order.
        /// </summary>
        internal void UstawSortowanieContextMenuStrip()
        {
            char[] sort = Convert.ToString(Conf.KlientKonfiguracja.SortDG, 2).PadLeft(8, '0').ToCharArray();
            if (sort[0] == '1')
            {
                // ostatniRbSortowania records which radio button last set the sort. The click handler
                // compares against it to tell a repeat click (toggle direction) from a switch to the
                // other key.
                ostatniRbSortowania = RbNazwa.Name;
                RbNazwa.Checked = true;
                if (sort[1] == '1')
                {                
                    // The current order is descending, so Tag '0' makes the next click sort
                    // ascending.
                    RbNazwa.Tag = '0';
                    RbNazwa.Text = "nazwa \u02C4";
                }
                else
                {                    
                    RbNazwa.Tag = '1';
                    RbNazwa.Text = "nazwa \u02C5";
                }

            }
            if (sort[2] == '1')
            {
                ostatniRbSortowania = this.RbKolejnoscDodnia.Name;
                this.RbKolejnoscDodnia.Checked = true;
                if (sort[3] == '1')
                {
                    this.RbKolejnoscDodnia.Tag = '0';
                    this.RbKolejnoscDodnia.Text = "kolejność dodania \u02C4";
                }
                else
                {                    
                    this.RbKolejnoscDodnia.Tag = '1';
                    this.RbKolejnoscDodnia.Text = "kolejność dodania \u02C5";
                }
            }
        }
        /// <summary>
        /// Builds a new SortDG from the clicked button and its Tag, applies it to the grids and the
        /// own-names list, and saves the configuration to the server. A click on the button already
        /// in use toggles the direction; a click on the other button starts ascending.
        /// </summary>
        private async void RadioButtomContextMenuSortowania_Click(object sender, EventArgs e)
        {

            // The click handler closes the menu itself before the sort and the save run.
            ObiektyOnLineContextMenuStrip.Hide();
            RadioButton radio = (RadioButton)sender;
            // bsort holds one 0 or 1 per bit, highest first, and all other bits stay 0. The choice
            // is exclusive, so the bits of the other key are cleared.
            byte[] bsort = new byte[8];

            // A button that has never been clicked, or that was not the last one used, is reset so
            // that this click sorts ascending.
            if (radio.Tag == null || radio.Name != ostatniRbSortowania)
            {
                radio.Tag = '0';
            }
            
            
            // The cast expects a char in Tag, which every assignment in this file puts there.
            char tag = (char)radio.Tag;         
           
            if (radio.Name == "RbNazwa")
            {
                bsort[0] = 1;
                // Tag '0' means ascending now. The Tag becomes '1', so a repeat click sorts
                // descending.
                if (tag == '0')
                {
                    radio.Text = "nazwa \u02C5";
                    radio.Tag = '1';
                    bsort[1] = 0;                    
                }
                else
                {
                    radio.Text = "nazwa \u02C4";
                    radio.Tag = '0';
                    bsort[1] = 1;
                }
                ostatniRbSortowania = radio.Name;
            }
            if(radio.Name == "RbKolejnoscDodnia")
            {
                bsort[2] = 1;
                if (tag == '0')
                {
                    radio.Text = "kolejność dodania \u02C5";
                    radio.Tag = '1';
                    bsort[3] = 0;                    
                }
                else
                {
                    radio.Text = "kolejność dodania \u02C4";
                    radio.Tag = '0';
                    bsort[3] = 1;
                }
                ostatniRbSortowania = radio.Name;
            }
        // Joining the bytes gives their digits, for example "11000000", and reading that in base 2
        // gives 192. The first click on the name gives "10000000" = 128, the second gives 192.
        byte konwsort = Convert.ToByte(string.Join("", bsort), 2);
                       
            Conf.KlientKonfiguracja.SortDG = konwsort;
            // The grids are sorted before the save, so a failed save still leaves the new order on
            // screen and in SortDG.
            SetSortujDataGriView();
            // The list is re-sorted from the current DataSource, which has to be a
            // List<ObiektUstawienia>; otherwise the cast throws. A new list is assigned as the
            // DataSource.
            NazwyObiektUzytkownikaDataGridView.DataSource = SetSortujNazwyObiektUzytkownikaList((List<ObiektUstawienia>)Klientform.NazwyObiektUzytkownikaDataGridView.DataSource);
            // The whole client configuration is sent, not only the sort, and it goes with the
            // session's current login and password.
            var response = await ClientRest.SetKonfig(LogForm.LoginDoTcp, LogForm.HasloDoTcp, Conf.KlientKonfiguracja);
            if (response != HttpStatusCode.OK)
            {
                MessageBox.Show("Problem podczas zapisu konfiguracji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        #region CentrujMape
        private void CentrujZazMap_radioButton_Click(object sender, EventArgs e)
        {
            // IdObi -1 on the cursor means no object is chosen, and then the map stays where it
            // is.
            if(CentrujZazMap_radioButton.Checked && OnLine.KursorCelownikOnLIne.IdObi != -1)
            {
                OnLine_gMap.Position = new PointLatLng(OnLine.KursorCelownikOnLIne.Lat, OnLine.KursorCelownikOnLIne.Lng);
            }
        }

        private void CentrujMap_radioButton_Click(object sender, EventArgs e)
        {
            if(CentrujMap_radioButton.Checked)
            {
                // Fits the view to the markers of the overlay with the id "markers".
                OnLine_gMap.ZoomAndCenterMarkers("markers"); 
            }
        }

        #endregion CentrujMape
        /// <summary>
        /// Disables the online grid for 400 ms. Callers do not await it, so their code goes on
        /// while the grid is disabled, and the grid turns back on by itself.
        /// </summary>
        private async void ZamrozenieDoObiektyOnLinedataGridViewAsync()
        {
            ObiektyOnLinedataGridView.Enabled = false;
            await Task.Delay(400);
            ObiektyOnLinedataGridView.Enabled = true;
        }
        /// <summary>
        /// Handles ticks in column 0 of the online grid: a tick starts showing the object and an
        /// untick removes its marker.
        /// </summary>
        private void ObiektyOnLinedataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                ZamrozenieDoObiektyOnLinedataGridViewAsync(); //obsługa zamrozienia
                // EditedFormattedValue is read because the clicked checkbox's new state is not yet
                // committed to Value when this event fires.
                if (Convert.ToBoolean(ObiektyOnLinedataGridView.Rows[e.RowIndex].Cells["colCheckButtonOnLine"].EditedFormattedValue))
                {

                    int idobi = int.Parse(ObiektyOnLinedataGridView.Rows[e.RowIndex].Cells["dataGridViewIdObiOnLine"].Value.ToString());
                    // An id missing from ListaOnLine is skipped, so a grid row with no online
                    // object does nothing on the map.
                    if (OnLine.ListaOnLine.ContainsKey(idobi))
                    {
                        OnLine.ListaOnLine[idobi].StartObiekt();
                    }
                }
                else
                {
                    int idobi = int.Parse(ObiektyOnLinedataGridView.Rows[e.RowIndex].Cells["dataGridViewIdObiOnLine"].Value.ToString());
                    if (OnLine.ListaOnLine.ContainsKey(idobi))
                    {
                        OnLine.ListaOnLine[idobi].UsunMarker();
                    }
                    // When the removed object is the one under the cursor, the cursor and the
                    // shown details are cleared as well, so they do not point at a hidden object.
                    if (idobi == OnLine.KursorCelownikOnLIne.IdObi)
                    {
                        OnLine.KursorCelownikOnLIne.UsunCelownik();
                        OnLine.CzyscDaneZaznaczonegoIinne();
                        
                    }

                }
                IleJestZaznaczonychObiektowOnLine();
            }


        }
        /// <summary>
        /// Ticks every object of the OnLine grid and shows it on the map, as a tick in the grid does.
        /// </summary>
        internal void ZazWszystkiebutton_Click(object sender, EventArgs e)
        {
            // A checkbox left in edit mode would go on showing its edited state instead of the tick.
            ObiektyOnLinedataGridView.EndEdit();
            // StartObiekt runs for every listed object, including ones that were already ticked.
            foreach (DataGridViewRow item in ObiektyOnLinedataGridView.Rows)
            {
                item.Cells["colCheckButtonOnLine"].Value = true;
                int idobi = int.Parse(item.Cells["dataGridViewIdObiOnLine"].Value.ToString());
                if (OnLine.ListaOnLine.ContainsKey(idobi))
                {
                    OnLine.ListaOnLine[idobi].StartObiekt();
                }
            }
            IleJestZaznaczonychObiektowOnLine();
        }
        /// <summary>
        /// Counts ticked rows from EditedFormattedValue, so an uncommitted tick is counted. With
        /// none ticked the label is empty instead of showing "Zaznaczone: 0".
        /// </summary>
        internal void IleJestZaznaczonychObiektowOnLine()
        {
            int ile = 0;
            foreach (DataGridViewRow item in ObiektyOnLinedataGridView.Rows)
            {
                if (Convert.ToBoolean(item.Cells["colCheckButtonOnLine"].EditedFormattedValue))
                {
                    ile++;
                }
            }
            IloscWybranychObiektowOnLinebLabel.Text = "Zaznaczone: " + ile.ToString();
            if (ile == 0)
            {
                IloscWybranychObiektowOnLinebLabel.Text = "";
            }
        }

        /// <summary>
        /// Works like the online count for the shared-link grid and also returns the number, so
        /// callers can test for zero.
        /// </summary>
        internal int IleJestZaznaczonychObiektowLinkUdostepnij()
        {
            int ile = 0;
            foreach (DataGridViewRow item in UdostepnijDataGridView.Rows)
            {
                if (Convert.ToBoolean(item.Cells["colCheckButtonUdostepnij"].EditedFormattedValue))
                {
                    ile++;
                }
            }
            IloscWybranychObiektowLinkUdostepnienieLabel.Text = "Zaznaczone: " + ile.ToString();
            if(ile == 0)
            {
                IloscWybranychObiektowLinkUdostepnienieLabel.Text = "";
            }
            return ile;
        }
        #endregion Dane Zaznaczonego

        #region Mapa OnLine
        private void OnLine_gMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
            // Expects every marker on the online map to carry its object's id as an int Tag; the
            // unboxing cast throws for any other Tag.
            OnLine.ZanaczMarkerIPoikarzDaneZaznaczonego((int)item.Tag);
        }

        private void SkalaMapyOnLine_trackBar_Scroll(object sender, EventArgs e)
        {
            // Each step of the bar is a tenth of a zoom level: 73 gives 7.3.
            OnLine_gMap.Zoom = SkalaMapyOnLine_trackBar.Value / 10.0;
        }

        private void OnLine_gMap_OnMapZoomChanged()
        {
            // Convert.ToInt16 rounds, so a zoom of 7.36 puts 74 on the bar. The map's zoom limits
            // keep the value inside the bar's 40–180 range.
            SkalaMapyOnLine_trackBar.Value = Convert.ToInt16(OnLine_gMap.Zoom * 10);
            // With follow mode on, every zoom change centres the map on the chosen object again.
            if (CentrujZazMap_radioButton.Checked && OnLine.KursorCelownikOnLIne.IdObi != -1)
            {
                OnLine_gMap.Position = new PointLatLng(OnLine.KursorCelownikOnLIne.Lat, OnLine.KursorCelownikOnLIne.Lng);
            }
            
        }

        private void OnLine_gMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The clicked pixel is turned into map coordinates, and OnLine finds the report point
            // closest to them.
            PointLatLng punkt = OnLine_gMap.FromLocalToLatLng(e.X, e.Y);
            OnLine.NajblizszyPunkt(punkt.Lat, punkt.Lng);
        }
        #endregion MapaOnLine 
        #region Historia

        private void SkalaMapyHistoria_trackBar_Scroll(object sender, EventArgs e)
        {
            Hist_gMap.Zoom = SkalaMapyHistoria_trackBar.Value / 10.0;
        }

        private void Hist_gMap_OnMapZoomChanged()
        {
            // This cast truncates, unlike the online handler: a zoom of 7.36 gives 73.
            SkalaMapyHistoria_trackBar.Value = (short)(Hist_gMap.Zoom * 10);
        }

        private async void SzukajHistorii_button_Click(object sender, EventArgs e)
        {
            // WybranyObiekt has already told the user when nothing is ticked, so -1 only ends the
            // search.
            int idObi = WybranyObiekt(ObiektyHistdataGridView);
            if (idObi != -1)
            {
                await Historia.WyszukajHistorii(DataIGodzina(OdDatyHistdateTimePicker, OdGodzinyHistdateTimePicker), DataIGodzina(DoDatyHistdateTimePicker, DoGodzinyHistdateTimePicker), idObi);
            }
        }

        private void CzyscMapeHist_button_Click(object sender, EventArgs e)
        {
            Historia.CzyscMapeHistoria();
        }

        private void UsunKursorButton_Click(object sender, EventArgs e)
        {
            Historia.KursorCelownikHistoria.UsunCelownik();
        }

        private void HistoriadataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The hidden column holds the history point's database id, and the unboxing cast
                // needs an int stored there.
                Historia.ZanaczMarkerIPoikarzDaneZaznaczonego((int)HistoriadataGridView.Rows[e.RowIndex].Cells["HistoriadataGridView_IdBazy"].Value);
            }
        }

        private void Hist_gMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
            // The route's markers carry the point's Id; the KML markers carry the text "markKml".
            if (item.Tag is int idMark)
            {
                Historia.ZanaczMarkerIPoikarzDaneZaznaczonego(idMark);
            }
        }

        private void Hist_gMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointLatLng punkt = Hist_gMap.FromLocalToLatLng(e.X, e.Y);
            Historia.NajblizszyPunkt(punkt.Lat, punkt.Lng);
        }

        /// <summary>
        /// Opens the cursor's position in Google Maps, in the link format of the position PDF.
        /// </summary>
        private void googleLinkHist_button_Click(object sender, EventArgs e)
        {
            // IdHist -1 means the cursor is not on any point, and then no browser opens.
            if (Historia.KursorCelownikHistoria.IdHist == -1)
            {
                return;
            }
            // ToString follows the current culture, which can use a decimal comma; the comma is
            // replaced so the query always has a dot.
            string lat = Historia.KursorCelownikHistoria.Lat.ToString().Replace(",", ".");
            string lon = Historia.KursorCelownikHistoria.Lng.ToString().Replace(",", ".");
            System.Diagnostics.Process.Start("http://maps.google.pl/maps?q=" + lat + "+" + lon + "&hl=pl&sll=" + lat + "," + lon);
        }

        private void GenerujRaportTrasyHistButton_Click(object sender, EventArgs e)
        {
            // The forms opened here are shared static instances; they are shown and not created
            // each time.
            PotTrasyHistPdfForm.PotTraHistPdfForm.Show();
        }

        private void UstawieniaHistButton_Click(object sender, EventArgs e)
        {
            UstawieniaHistoriiForm.UstawieniaHistForm.Show();
        }

        private void OtworzPlikKmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The KML lines go into their own overlay, added to the history map by InitMapa.
            WczytajNaMapeHistKML.WczytajPlik_KML();
        }

        private void CzyscLinieKmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WczytajNaMapeHistKML.CzyscLinieKML();
        }
        #endregion Historia
        #region Raport

        private async void Raport_button_Click(object sender, EventArgs e)
        {
            int idObi = WybranyObiekt(ObiektyRaportdataGridView);
            if (idObi != -1)
            {
                // The report range and object come from the report tab's own pickers and grid, not
                // from the history tab.
                await Rapory.WyszukajDoRaportu(DataIGodzina(OdDatyRaportdateTimePicker, OdGodzinyRaportdateTimePicker), DataIGodzina(DoDatyRaportdateTimePicker, DoGodzinyRaportdateTimePicker), idObi);
            }
        }

        private void PdfRaport_button_Click(object sender, EventArgs e)
        {
            Rapory.GenerujRaportPDF();
        }

        private void CzyscRaportbutton_Click(object sender, EventArgs e)
        {
            // Resetting the progress bar and both labels returns the tab to its state before any
            // report.
            RaportdataGridView.Rows.Clear();
            raport_progressBar.Value = 0;
            raportDla_label.Text = "";
            PodsumowanieRaporyPrzebiegCzasLabel.Text = "";
        }

        /// <summary>
        /// Border crossing rows ("PL>DE" in the country column) stand out from the day rows, and
        /// weekend days are greyed.
        /// </summary>
        private void RaportdataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow wiersz = RaportdataGridView.Rows[e.RowIndex];
            string dzien = wiersz.Cells["DzienRap"].Value?.ToString();
            // A crossing row is checked first, so a border crossing on a Saturday is shown yellow,
            // not grey. A missing value counts as an empty string.
            if ((wiersz.Cells["KrajRap"].Value?.ToString() ?? "").Contains(">"))
            {
                wiersz.DefaultCellStyle.BackColor = Color.LightYellow;
            }
            else if (dzien == "Sobota" || dzien == "Niedziela")
            {
                wiersz.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
        #endregion Raport
        #region E-TOLL

        private void SkalaMapyEtoll_trackBar_Scroll(object sender, EventArgs e)
        {
            // Uses the same scale as the other maps: the bar value divided by ten.
            ETOLL_gMap.Zoom = SkalaMapyEtoll_trackBar.Value / 10.0;
        }

        private void ETOLL_gMap_OnMapZoomChanged()
        {
            SkalaMapyEtoll_trackBar.Value = (short)(ETOLL_gMap.Zoom * 10);
        }


        /// <summary>
        /// "Szukaj" takes the range from the pickers, "Ostatnie 10 min" the last ten minutes.
        /// </summary>
        private async void szukajEtollHistorii_button_Click(object sender, EventArgs e)
        {
            int idObi = WybranyObiekt(ETOLLdataGridView);
            if (idObi == -1)
            {
                return;
            }
            DateTime odDaty = DataIGodzina(OdDatyETOLLDateTimePicker, OdGodzinyETOLLDateTimePicker);
            DateTime doDaty = DataIGodzina(DoDatyETOLLDateTimePicker, DoGodzinyETOLLDateTimePicker);
            // The 10-minute button shares this handler, which tells it apart by the sender. Its
            // range ends at the moment of the click and ignores the pickers.
            if (sender == szukaj10MinEtollHistorii_button)
            {
                doDaty = DateTime.Now;
                odDaty = doDaty.AddMinutes(-10);
            }
            await ETOLL.WyszukajEtollHistoria(odDaty, doDaty, idObi);
        }

        /// <summary>
        /// The first click has already ticked the object, so a double-click searches its history at
        /// once, over the pickers' range.
        /// </summary>
        private void ETOLLdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Passing the main search button as sender selects the pickers' range.
                szukajEtollHistorii_button_Click(szukajEtollHistorii_button, e);
            }
        }

        private void EtollHistoriadataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The id column has to hold a boxed ulong; any other numeric type fails the
                // unboxing cast.
                ETOLL.ZanaczMarkerIPoikarzDaneZaznaczonego((ulong)EtollHistoriadataGridView.Rows[e.RowIndex].Cells["EtollHistoriadataGridView_IdBazy"].Value);
            }
        }

        private void ETOLL_gMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointLatLng punkt = ETOLL_gMap.FromLocalToLatLng(e.X, e.Y);
            // Works like the other maps: the nearest E-TOLL point to the double-clicked spot is
            // looked for.
            ETOLL.NajblizszyPunkt(punkt.Lat, punkt.Lng);
        }

        private void CzyscMepeEtollButton_Click(object sender, EventArgs e)
        {
            ETOLL.CzyscMapeEtollHistoria();
        }

        #endregion  E-TOLL
        #region Wybor obiektu

        /// <summary>
        /// Cells[2] (IdObi) of the row ticked in column 0, or -1 when none is.
        /// </summary>
        internal int KtoryZanaczonyRadioButtom(DataGridView dataGrid)
        {
            // The first ticked row wins. An unset cell (null) reads as false through
            // Convert.ToBoolean.
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    return int.Parse(row.Cells[2].Value.ToString());
                }
            }
            return -1;
        }

        /// <summary>
        /// The name shown (Cells[1]) in the row whose Cells[2] holds idObi, or "" when none does.
        /// </summary>
        internal string NazwaDataGridViewGetPoIdObi(DataGridView dataGrid, int idObi)
        {
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                // Every row has to hold a parseable number in column 2; an empty id cell makes
                // int.Parse throw.
                if (int.Parse(row.Cells[2].Value.ToString()) == idObi)
                {
                    return row.Cells[1].Value?.ToString() ?? "";
                }
            }
            return "";
        }

        /// <summary>
        /// The object ticked in the grid; with none ticked the user is told and -1 comes back.
        /// </summary>
        private int WybranyObiekt(DataGridView dataGrid)
        {
            int idObi = KtoryZanaczonyRadioButtom(dataGrid);
            if (idObi == -1)
            {
                // The message is the only feedback; callers simply skip their search on -1.
                MessageBox.Show("nie dokonano żadnego wyboru...", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return idObi;
        }

        /// <summary>
        /// The day of one picker and the time of the other, as local time.
        /// </summary>
        private static DateTime DataIGodzina(DateTimePicker data, DateTimePicker godzina)
        {
            // Date picker on day D and time picker at 23:59:59 give D 23:59:59, marked local so
            // later conversion to UTC treats it as local time.
            return DateTime.SpecifyKind(data.Value.Date + godzina.Value.TimeOfDay, DateTimeKind.Local);
        }

        /// <summary>
        /// Column 0 of the grids wired here works as a radio button: a click on a row ticks that
        /// row alone.
        /// </summary>
        private void ObiektyHistRaportdataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored, so the ticks stay as they are.
            if (e.RowIndex < 0)
            {
                return;
            }
            foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
            {
                // Every row is written, the clicked one true and the rest false, so at most one
                // row is ticked.
                row.Cells[0].Value = row.Index == e.RowIndex;
            }
        }

        /// <summary>
        /// Draws column 0 as a radio button instead of the checkbox the column holds, to match the
        /// one-tick rule above.
        /// </summary>
        private void ObiektyHistRaportdataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }
            // Paints background, border and selection but not the content foreground, which is the
            // checkbox itself, and then draws over it.
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            // A 13×13 circle centred in the cell: a cell 50 wide and 22 high at (0,0) gets it at
            // (18,4).
            Rectangle kolko = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawRadioButton(e.Graphics, kolko, Convert.ToBoolean(e.Value) ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }

        private void ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            if (dataGrid.IsCurrentCellDirty)
            {
                // Commits a checkbox change at once. Without it, Value would keep the old state
                // until the cell loses focus, and the radio painting and the searches read Value.
                dataGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Digits and control keys (Backspace, copy, paste) only.
        /// </summary>
        private void TextBox_TylkoLicbyInteget_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace and the copy and paste shortcuts pass, as the
            // summary says. A pasted text itself is not filtered by this key handler.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        #endregion Wybor obiektu
        #region Logi

        private void ButtonPokazLogUser_Click(object sender, EventArgs e)
        {
            // The text box holds the number of days back to show; it is turned into a number by
            // ProceduryMoje.MStrToInt.
            LogiUzytkownikow.PokazLogiUzytkownikow(ProceduryMoje.MStrToInt(textBox_IleDniWstecPokazLogUser.Text));
        }

        private void ButtonPokazLogLinkUser_Click(object sender, EventArgs e)
        {
            LogiUzytkownikow.PokazLogiUzytkownikowLink(ProceduryMoje.MStrToInt(textBox_IleDniWstecPokazLogLink.Text));
        }
        #endregion Logi
        #region Ustawienia

        private async void ZapiszKonfiguracjeProgramyButton_Click(object sender, EventArgs e)
        {
            if (await Conf.ZapiszKonfiguracjeProgramu())
            {
                MessageBox.Show("Konfiguracja zapisana.", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private async void ZapiszKonfAdminaLokalButton_Click(object sender, EventArgs e)
        {
            // These two admin choices are stored only in the local user settings, and the reload
            // below makes the grids show them.
            GPS.Properties.Settings.Default.ASetIdObiNazwa = IdObiNazwaCheckBox.Checked;
            GPS.Properties.Settings.Default.ASetPokazujNieaktywneObi = PokazujNieaktywneObiCheckBox.Checked;
            GPS.Properties.Settings.Default.Save();
            await PrzeladujGridyObiektow();
        }

        private void SprawdzAktualizacjeButton_Click(object sender, EventArgs e)
        {
            Program.Logform.UpDate_button_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the object grids from a fresh object list, so that own names, limits and the
        /// admin's local settings show. The online objects are created anew, so the old ones, their
        /// chart series and markers go first. The admin's grids are built once, through his customer
        /// filter, and the objects configured for the start come back ticked.
        /// </summary>
        private async Task PrzeladujGridyObiektow()
        {
            // The old online objects, chart series and markers are cleared before the lists are
            // loaded again, as the summary above says.
            OnLine.CzyscListyListaOnLineIZwalnianiePamieci();
            onLineChart.Series.Clear();
            OnLine.markersOnLine.Markers.Clear();
            // Resets the cursor to "no object", the state the centring and untick handlers test
            // with -1.
            OnLine.KursorCelownikOnLIne.IdObi = -1;
            // Only AdminUser 1 takes the admin path.
            if (Conf.DaneLog.AdminUser != 1)
            {
                await DaneRestApiClass.LadujGridy(false);
            }
            else
            {
                var listaObiektFull = await ClientRest.GetObiektyFullInfo(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
                // If the admin's list cannot be fetched, the cleared grids are not rebuilt, but
                // the saved ticks are still applied below.
                if (listaObiektFull.statusCode == HttpStatusCode.OK && listaObiektFull.listaObiektFull != null)
                {
                    Konfiguracja.ListaObiektFullInf = listaObiektFull.listaObiektFull;
                    DaneRestApiClass.LadujGridyFiltrAdmin(false);
                }
            }
            Conf.ZaznaczZapisaneOnLine();
        }

        // Own names grid: [0] IdObi, [1] Nazwa, [2] NazwaUzytkownika, [3] MaxCzasBrakKli, [4] IdTabUstawien.
        private string WartoscPrzedEdycja = "";
        /// <summary>
        /// Ids of the objects with unsaved changes, taken from column 0; a HashSet keeps repeat
        /// edits of one row to one entry. The save button empties it.
        /// </summary>
        private readonly HashSet<int> ZmienioneNazwyObiektow = new HashSet<int>();

        private void NazwyObiektUzytkownikaDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            WartoscPrzedEdycja = NazwyObiektUzytkownikaDataGridView[e.ColumnIndex, e.RowIndex].Value?.ToString() ?? "";
        }

        /// <summary>
        /// Remembers the objects whose row changed, for the save.
        /// </summary>
        private void NazwyObiektUzytkownikaDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Typing the old text back in does not mark the row, because only a different final
            // text counts.
            if ((NazwyObiektUzytkownikaDataGridView[e.ColumnIndex, e.RowIndex].Value?.ToString() ?? "") != WartoscPrzedEdycja)
            {
                ZmienioneNazwyObiektow.Add(int.Parse(NazwyObiektUzytkownikaDataGridView[0, e.RowIndex].Value.ToString()));
            }
        }

        private void NazwyObiektUzytkownikaDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each new binding rebuilds the columns, so their set-up is done again every time.
            DaneRestApiClass.UstawKolumnyNazwWlasnych();
        }

        /// <summary>
        /// A value the bound object cannot take is dropped, and the cell keeps its old one.
        /// </summary>
        private void NazwyObiektUzytkownikaDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from showing its default error dialog, and CancelEdit then puts the
            // cell's value back.
            e.ThrowException = false;
            NazwyObiektUzytkownikaDataGridView.CancelEdit();
        }

        /// <summary>
        /// The grid reuses one text box for every column, so the digit filter is hooked on only
        /// while the limit is edited.
        /// </summary>
        private void NazwyObiektUzytkownikaDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removing first keeps the filter from being added twice, because the grid hands back
            // the same control for each edit; removing a handler that is not attached does
            // nothing.
            e.Control.KeyPress -= TextBox_TylkoLicbyInteget_KeyPress;
            // Column 3 is the limit, MaxCzasBrakKli.
            if (NazwyObiektUzytkownikaDataGridView.CurrentCell.ColumnIndex == 3)
            {
                e.Control.KeyPress += TextBox_TylkoLicbyInteget_KeyPress;
            }
        }

        /// <summary>
        /// A cell of the own name or the limit chosen by the user opens for editing at once.
        /// </summary>
        private void NazwyObiektUzytkownikaDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // ContainsFocus keeps selection changes made while the data binds from opening an
            // editor; read-only columns such as the id are never opened.
            if (NazwyObiektUzytkownikaDataGridView.ContainsFocus && NazwyObiektUzytkownikaDataGridView.CurrentCell != null && !NazwyObiektUzytkownikaDataGridView.CurrentCell.ReadOnly)
            {
                NazwyObiektUzytkownikaDataGridView.BeginEdit(true);
            }
        }

        /// <summary>
        /// Sends the changed rows: a row emptied of both the own name and the limit drops the
        /// object's own settings, any other is saved. Then the names and every object grid are
        /// loaded again.
        /// </summary>
        private async void ZabpszNazwyUzytkownikowButton_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its CellEndEdit records the change before the
            // loop reads the list.
            NazwyObiektUzytkownikaDataGridView.EndEdit();
            bool zapisano = true;
            foreach (ObiektUstawienia ustawienia in (List<ObiektUstawienia>)NazwyObiektUzytkownikaDataGridView.DataSource)
            {
                if (!ZmienioneNazwyObiektow.Contains(ustawienia.IdObi))
                {
                    continue;
                }
                // A row with both the own name and the limit empty is deleted on the server; a row
                // with either value filled is saved with both.
                HttpStatusCode kod = string.IsNullOrEmpty(ustawienia.NazwaUzytkownika) && string.IsNullOrEmpty(ustawienia.MaxCzasBrakKli)
                    ? await ClientRest.DeleteObiektUstawienia(LogForm.LoginDoTcp, LogForm.HasloDoTcp, ustawienia.IdObi)
                    : await ClientRest.SetObiektUstawienia(LogForm.LoginDoTcp, LogForm.HasloDoTcp, ustawienia.IdObi, ustawienia);
                // One failure does not stop the loop, so the other changed rows are still sent,
                // and a single warning follows.
                zapisano &= kod == HttpStatusCode.OK;
            }
            // The list is emptied even after a failure, so a row that failed to save is sent again
            // only after it is edited again.
            ZmienioneNazwyObiektow.Clear();
            if (!zapisano)
            {
                MessageBox.Show("Problem podczas zapisu nazw !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The names are reloaded from the server, so the grid shows what was saved; if the
            // fetch fails, the grid keeps the edited values.
            var obiektUstawienia = await ClientRest.GetObiektUstawienia(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (obiektUstawienia.statusCode == HttpStatusCode.OK && obiektUstawienia.listaObiektUstawienia != null)
            {
                DaneRestApiClass.LadujDataGrigNazwyWlasneUstawieniaUzytkownikowRestApi(obiektUstawienia.listaObiektUstawienia);
            }
            // The object grids are rebuilt as well, because they show the own names.
            await PrzeladujGridyObiektow();
        }

        private async void ZmienHaslo_button_Click(object sender, EventArgs e)
        {
            await ZmienHasloLogin(true, StareHaslo_textBox, NoweHaslo1_textBox, NoweHaslo2_textBox);
        }

        private async void ZmienLogin_button_Click(object sender, EventArgs e)
        {
            await ZmienHasloLogin(false, StaryLogin_textBox, NowyLogin1_textBox, NowyLogin2_textBox);
        }

        /// <summary>
        /// Changes the password (haslo true) or the login. The new value must be typed twice the
        /// same. The request carries the unchanged one of the pair as it is, and on success the
        /// session goes on with the new value.
        /// </summary>
        private async Task ZmienHasloLogin(bool haslo, TextBox stary, TextBox nowy1, TextBox nowy2)
        {
            // An empty new value is refused, like a mismatched pair.
            if (nowy1.Text == "" || nowy1.Text != nowy2.Text)
            {
                MessageBox.Show("Nowa wartość i jej powtórzenie różnią się...", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both pairs start as the session's current values; only the pair being changed is
            // replaced from the text boxes.
            ZmianaHasloLogin zmiana = new ZmianaHasloLogin { StareHaslo = LogForm.HasloDoTcp, NoweHaslo = LogForm.HasloDoTcp, StaryLogin = LogForm.LoginDoTcp, NowyLogin = LogForm.LoginDoTcp };
            if (haslo)
            {
                zmiana.StareHaslo = stary.Text;
                zmiana.NoweHaslo = nowy1.Text;
            }
            else
            {
                zmiana.StaryLogin = stary.Text;
                zmiana.NowyLogin = nowy1.Text;
            }
            // The request is made with the current credentials, which are replaced only after the
            // server answers OK.
            HttpStatusCode kod = haslo ? await ClientRest.SetHaslo(LogForm.LoginDoTcp, LogForm.HasloDoTcp, zmiana) : await ClientRest.SetLogin(LogForm.LoginDoTcp, LogForm.HasloDoTcp, zmiana);
            if (kod != HttpStatusCode.OK)
            {
                MessageBox.Show("Zmiana nie powiodła się !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (haslo)
            {
                // From here on, later requests use the new value; without this step they would use
                // the replaced one.
                LogForm.HasloDoTcp = nowy1.Text;
            }
            else
            {
                LogForm.LoginDoTcp = nowy1.Text;
            }
            // The fields are cleared only on success; after a failure they keep their text for a
            // retry.
            stary.Clear();
            nowy1.Clear();
            nowy2.Clear();
            MessageBox.Show("Zmiana zapisana.", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion Ustawienia
        #region Admin

        private async void OdswierzZalogowaniButton_Click(object sender, EventArgs e)
        {
            await Admin.PokazZalokowanychKlientow();
        }

        private async void WylaczaApKliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends instruction 999 to the client chosen in the logged-in list.
            await Admin.WyslijInstrukcjeDlaKli(999);
        }

        /// <summary>
        /// Instruction 1000 makes the chosen client shut its computer down.
        /// </summary>
        private async void WylaczKomputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            await Admin.WyslijInstrukcjeDlaKli(1000);
        }

        private async void PoikaDiagSesjiButton_Click(object sender, EventArgs e)
        {
            await Admin.DiagnostykaSesjiGetList();
        }

        private async void CzyscListySerweraDiagSesjiButton_Click(object sender, EventArgs e)
        {
            await Admin.DiagnostykaSesjiClearAllList();
        }

        /// <summary>
        /// Switches the server's session diagnostics on or off; Tag "1" and the text follow the state
        /// the server answers with.
        /// </summary>
        private async void ZalaczDiagSesjiButton_Click(object sender, EventArgs e)
        {
            // Tag "1" means the diagnostics are on, so the request asks for the opposite state.
            // Tag has to be set before the first click, or the ToString call throws.
            var ret = await ClientRest.GetDiagSesStartStop(ZalaczDiagSesjiButton.Tag.ToString() != "1");
            if (ret.httpStatusCode == HttpStatusCode.OK)
            {
                // The button follows the state the server reports, not the state that was asked
                // for, and a failed call leaves it unchanged.
                ZalaczDiagSesjiButton.Tag = ret.diagSesStartStop ? "1" : "0";
                ZalaczDiagSesjiButton.Text = ret.diagSesStartStop ? "WyłDiagSesji" : "ZałDiagSesji";
            }
        }
        #endregion Admin


        private void KoniecPracybutton_Click(object sender, EventArgs e)
        {
            // Ending work is handled by the login form's Koniec menu item; a new sender object and
            // empty args stand in for a menu click.
            Program.Logform.KoniecToolStripMenuItem_Click(new Object(), new EventArgs());
        }
    }
}
