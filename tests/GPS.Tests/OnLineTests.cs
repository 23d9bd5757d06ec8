/*
 * Tests the online tab: ticking objects, map markers and the crosshair, the detail text and chart,
 * what each poll changes, map centring and zoom, sorting, and the warning for a silent object.
 * Input is mostly simulated by invoking protected WinForms and GMap handlers by reflection through
 * Wywolaj, at pixels taken from where the markers were painted, since no window really has the
 * focus. State is read from the static OnLine members ListaOnLine and markersOnLine and from the
 * online grid. In that grid, column 0 holds the tick box, column 2 the object id, and columns 3
 * and 4 the speed text and the icon. Tests that save configuration or a sort order restore the
 * default in finally blocks, because later logins in the collection read it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// Runs one at a time with the other classes that share the client.
    /// </summary>
    [Collection("Klient")]
    public class OnLineTests
    {
        readonly Klient klient = Klient.Wspolny;
        static KliForm Okno => KliForm.Klientform;
        /// <summary>
        /// The online objects grid, which every helper below reads.
        /// </summary>
        static DataGridView Siatka => Okno.ObiektyOnLinedataGridView;

        [Fact]
        public void TickingShowsMarkersAndCountAndSavedTicksComeBackAtLogin()
        {
            Zaloguj();
            try
            {
                // The demo configuration has OnLineAll: every object comes up ticked.
                klient.Ui(() => { Assert.Equal("101 102 103 Zaznaczone: 3", Markery()); KliknijMarker(102); });
                // Unticking the selected object removes its marker and cross and empties the
                // detail text, as the next assertion requires.
                Zaznacz(102);
                Zaznacz(101);
                klient.Ui(() => Assert.Equal(("103 Zaznaczone: 1", null, ""), (Markery(), Krzyz(), Okno.DaneZazOnLineTextBox.Text)));
                Zaznacz(101);
                klient.Ui(() => Assert.Equal("101 103 Zaznaczone: 2", Markery()));
                // Going to another tab takes the focus off the grid, which commits the tick (no window has the focus under Xvfb).
                klient.Ui(() => Siatka.EndEdit());
                // Saves "ticked ones at start" instead of "all at start", so the next login brings
                // back only 101 and 103.
                ZapiszKonfiguracje(false, true);
                klient.Wyloguj();
                Zaloguj();
                klient.Ui(() => Assert.Equal("101 103 Zaznaczone: 2", Markery()));
                // The select-all button ticks every object again.
                klient.Ui(() => Okno.ZazWszystkiebutton.PerformClick());
                klient.Ui(() => Assert.Equal("101 102 103 Zaznaczone: 3", Markery()));
            }
            finally
            {
                // Restores "all at start", which the other tests expect at login.
                ZapiszKonfiguracje(true, false);
                klient.Wyloguj();
            }
        }

        [Fact]
        public void SelectingByMarkerOrMapDoubleClickShowsCrosshairRowDetailsTachoAndChart()
        {
            Zaloguj();
            klient.Ui(() => KliknijMarker(101));
            // Waits until the details name the object and no longer contain "...", which shows
            // they are filled in full.
            klient.Czekaj(() => Okno.DaneZazOnLineTextBox.Text.StartsWith("Nazwa: MAN") && !Okno.DaneZazOnLineTextBox.Text.Contains("..."));
            // Today's history for object 101, read straight from the server from local midnight
            // converted to UTC.
            int dzis = ClientRest.GetHistDziennaOnLine("demo", "demo1", 101, DateTime.Today.ToUniversalTime()).Result.histList.Count;
            klient.Ui(() =>
            {
                Wybrany(101);
                // The whole detail line, in its fixed order of fields, is checked with one
                // pattern.
                Assert.Matches(@"^Nazwa: MAN TGX PO 4821K ; lok: (Polska|Niemcy),\S+ .+,.+ \d+ ; Dziś przebył około: [\d.,]+ km ; Szybkość:.+MAX:.+Wysokość n.p.m.: 85 ; Ostatni raport: .+Cz. jazdy: .+cz. post.: .+Poziom paliwa:.+Napięcie:.+START: .+Max p.: ", Okno.DaneZazOnLineTextBox.Text);
                Assert.True(Okno.TachoInfioOnLineGroupBox.Visible);
                Assert.StartsWith("Kierowca1: PL000012345678", Okno.KierownaTachoOnLineLabel.Text);
                // The object's chart series has one point for each history entry the server
                // returned for today.
                Assert.Equal(dzis, Okno.onLineChart.Series["101"].Points.Count);
                Point p = Punkt(103);
                // A double click 3 px right of and 2 px above marker 103 still selects that
                // object.
                Wywolaj(Okno.OnLine_gMap, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, p.X + 3, p.Y - 2, 0));
                Wybrany(103);
                Assert.StartsWith("Nazwa: Skoda Octavia PO 8K331 ;", Okno.DaneZazOnLineTextBox.Text);
                // Object 103 has no tachograph data, so its box is hidden.
                Assert.False(Okno.TachoInfioOnLineGroupBox.Visible);
            });
            klient.Wyloguj();
        }

        [Fact]
        public void EachPollMovesTickedMarkersUpdatesSpeedIconsDetailsAndShowsStartUpMessages()
        {
            Zaloguj();
            // Unticks 103, so that only 101 and 102 are moved by the poll.
            Zaznacz(103);
            klient.Ui(() =>
            {
                KliknijMarker(102);
                // Where the client last saw them: far off and fast, with no icons.
                foreach (int id in new[] { 101, 102 })
                {
                    (OnLine.ListaOnLine[id].Lat, OnLine.ListaOnLine[id].Lng, OnLine.ListaOnLine[id].Speed) = (50, 20, 999);
                    // PokazMarker moves the marker to the position that was just changed.
                    OnLine.ListaOnLine[id].PokazMarker();
                    // Clears the speed and icon cells, so that only the next poll can fill them
                    // again.
                    Wiersz(id).Cells[3].Value = Wiersz(id).Cells[4].Value = null;
                }
            });
            // The poll has come once no marker remains at latitude 50.
            klient.Czekaj(() => OnLine.markersOnLine.Markers.All(m => m.Position.Lat != 50), 20);
            // The server's current positions for the two ticked objects.
            var serwer = ClientRest.GetObiektyOnLine("demo", "demo1").Result.onlineList.Where(x => x.IdObi != 103);
            klient.Ui(() =>
            {
                Assert.StartsWith("101 102 ", Markery());
                foreach (var s in serwer)
                {
                    PointLatLng m = Marker(s.IdObi).Position;
                    // Each marker lies within 0.01 degrees, counted as the sum of both
                    // differences, of the server's position.
                    Assert.True(Math.Abs(m.Lat - s.L_lat) + Math.Abs(m.Lng - s.L_lng) < 0.01);
                    // Speed is shown with one decimal place followed by " km/h".
                    Assert.Equal(OnLine.ListaOnLine[s.IdObi].Speed.ToString("0.0") + " km/h", Wiersz(s.IdObi).Cells[3].Value);
                    Assert.IsAssignableFrom<Image>(Wiersz(s.IdObi).Cells[4].Value);
                }
                Wybrany(102);
                // The detail text shows the last report time in local time, in dd.MM.yyyy HH:mm:ss
                // form.
                Assert.Contains(OnLine.ListaOnLine[102].CzasUTC.ToLocalTime().ToString("'Ostatni raport: 'dd'.'MM'.'yyyy HH':'mm':'ss"), Okno.DaneZazOnLineTextBox.Text);
            });
            // The server's start-up message showed on the first poll of the run (the fixture answered it), and
            // shows again once its interval has passed.
            const string wiadomosc = "Serwer zastępczy: pozycje i historia są wyliczane z tras przykładowych.";
            Assert.Equal(new[] { wiadomosc }, klient.WiadomosciStartowe);
            // Reads a private static field of OnLine by reflection and waits until its interval
            // becomes 120.
            klient.Czekaj(() => (short)Pole("InterwalWiadPrzyStarcie").GetValue(null) == 120);
            // Setting the last-shown time 121 minutes back, beyond the interval of 120, makes the
            // next poll show the message again.
            Pole("KiedyBylaWiadPrzyStarcie").SetValue(null, DateTime.UtcNow.AddMinutes(-121));
            Assert.Equal(wiadomosc, klient.Komunikat(poczatek: "Serwer zastępczy", sekundy: 20));
            // The message appeared once, and no other box is left open.
            klient.Ui(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm"));
            klient.Wyloguj();
        }

        [Fact]
        public void CentringOnAllOrTheSelectedAndTheZoomTrackbarFollowsTheMap()
        {
            Zaloguj();
            klient.Ui(() =>
            {
                GMapControl mapa = Okno.OnLine_gMap;
                // The map is moved away first, so centring must move it.
                mapa.Position = new PointLatLng(0, 0);
                Okno.CentrujMap_radioButton.PerformClick();
                var m = OnLine.markersOnLine.Markers.Select(x => x.Position).ToList();
                // Centring on all puts the centre inside the box bounded by the markers'
                // positions.
                Assert.InRange(mapa.Position.Lat, m.Min(x => x.Lat), m.Max(x => x.Lat));
                Assert.InRange(mapa.Position.Lng, m.Min(x => x.Lng), m.Max(x => x.Lng));
                // The trackbar holds the zoom times ten, cut to an integer: zoom 12.5 gives 125.
                Assert.Equal((int)(mapa.Zoom * 10), Okno.SkalaMapyOnLine_trackBar.Value);
                KliknijMarker(103);
                Okno.CentrujZazMap_radioButton.PerformClick();
                // Centring on the selected object puts the map centre on the cross.
                Assert.Equal(Krzyz().Position, mapa.Position);
                Okno.SkalaMapyOnLine_trackBar.Value = 125;
                // Setting Value raises no Scroll event, so OnScroll is invoked by reflection.
                Wywolaj(Okno.SkalaMapyOnLine_trackBar, "OnScroll", EventArgs.Empty);
                Assert.Equal(12.5, mapa.Zoom);
                // The mouse wheel off the centre: the trackbar follows, the map stays on the selected object.
                Wywolaj(mapa, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                // One wheel notch of 120 raises the zoom from 12.5 to 13.0, and the trackbar shows
                // 130.
                Assert.Equal((13.0, 130, Krzyz().Position), (mapa.Zoom, Okno.SkalaMapyOnLine_trackBar.Value, mapa.Position));
                // Returns to centring on all, the mode the other tests start from.
                Okno.CentrujMap_radioButton.PerformClick();
            });
            klient.Wyloguj();
        }

        [Fact]
        public void SortMenuSortsEveryGridReversesOnSecondClickAndTheOrderComesBackAtLogin()
        {
            Zaloguj();
            try
            {
                // The rows are already ordered by name, so the first click on the name sort
                // reverses them; a second click turns them back.
                Sortuj("RbNazwa", 1, SortOrder.Descending, "103 102 101");
                Sortuj("RbNazwa", 1, SortOrder.Ascending, "101 102 103");
                // This sort uses column 2, the object id column.
                Sortuj("RbKolejnoscDodnia", 2, SortOrder.Ascending, "101 102 103");
                Sortuj("RbKolejnoscDodnia", 2, SortOrder.Descending, "103 102 101");
                klient.Wyloguj();
                Zaloguj();
                // At login the sort order is loaded back from the server's configuration.
                klient.Ui(() => Posortowane("RbKolejnoscDodnia", 2, SortOrder.Descending, "103 102 101"));
            }
            finally
            {
                // Puts back the name order in ascending direction for later logins.
                Sortuj("RbNazwa", 1, SortOrder.Ascending, "101 102 103");
                klient.Wyloguj();
            }
        }

        [Fact]
        public void AnObjectSilentPastItsLimitGetsTheWarningIconAndABoxAtLoginAndAtASaveUnlessBoxesAreOff()
        {
            // Object 13's device went silent three days before the server's start; its warning is off until the account gives it a limit,
            // and, being inactive, it is listed only when the admin's local setting asks for inactive objects.
            klient.Ui(() => Properties.Settings.Default.ASetPokazujNieaktywneObi = true);
            // Gives object 13 a 60-minute silence limit through the API; the call must answer OK.
            Assert.Equal(System.Net.HttpStatusCode.OK, ClientRest.SetObiektUstawienia("admin", "admin1", 13, new GpsClientRestApi.ObiektUstawienia { NazwaUzytkownika = "", MaxCzasBrakKli = "60" }).Result);
            try
            {
                klient.ZalogujDoKonca("admin", "admin1");
                // The warning box gives the object's name and limit, sometimes after its id, and
                // the time of the last report three days back.
                Assert.Matches(@"^\[(13 )?Serwis Opel Combo PO 1S003: Brak raportu powyżej: 60 min\] Ostatni raport był o czasie: .+ \(3 dni, ", klient.Komunikat(poczatek: "["));
                // Only object 13 has icon 0.
                klient.Ui(() => Assert.Equal(new[] { 13 }, OnLine.ListaOnLine.Values.Where(o => o.JakaIkonaSystemowa() == 0).Select(o => o.IdObi)));
                // A save of own names rebuilds the grids once: one box.
                klient.Ui(() =>
                {
                    Okno.tabControl1.SelectedTab = Okno.tabPage_Ustawienia;
                    Okno.ZabpszNazwyUzytkownikowButton.PerformClick();
                });
                // One box follows the save; after it is answered, 3 s with no new box shows that
                // the grids were rebuilt only once.
                klient.Komunikat(poczatek: "[");
                System.Threading.Thread.Sleep(3000);
                klient.Ui(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm"));
                // Saves with warning boxes switched off, so the next login must raise none.
                ZapiszKonfiguracje(true, false, nieWyswietlaj: true);
                klient.ZalogujDoKonca("admin", "admin1");
                // Gives the polls 13 s to raise a box; the icon must stay even though the box is
                // suppressed.
                System.Threading.Thread.Sleep(13000);
                klient.Ui(() =>
                {
                    Assert.Equal(0, OnLine.ListaOnLine[13].JakaIkonaSystemowa());
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
                });
            }
            finally
            {
                // Turns the boxes back on, removes the limit and hides inactive objects again.
                ZapiszKonfiguracje(true, false);
                ClientRest.DeleteObiektUstawienia("admin", "admin1", 13).Wait();
                klient.Ui(() => Properties.Settings.Default.ASetPokazujNieaktywneObi = false);
                klient.Wyloguj();
            }
        }

        /// <summary>
        /// Logs the demo user in and opens the online tab.
        /// </summary>
        void Zaloguj()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Ui(() => Okno.tabControl1.SelectedTab = Okno.tabPage_OnLine);
        }

        /// <summary>
        /// Sets both start-up options and the box switch on the settings tab, saves, and requires
        /// the confirmation box.
        /// </summary>
        void ZapiszKonfiguracje(bool wszystkie, bool wybrane, bool nieWyswietlaj = false)
        {
            klient.Ui(() =>
            {
                Okno.tabControl1.SelectedTab = Okno.tabPage_Ustawienia;
                (Okno.KonfProgWszystkiePrzyStarcieCheckBox.Checked, Okno.KonfProgWybranePrzyStarcieCheckBox.Checked) = (wszystkie, wybrane);
                Okno.NieWyswInfOBrRapCheckBox.Checked = nieWyswietlaj;
                Okno.ZapiszKonfiguracjeProgramyButton.PerformClick();
            });
            Assert.Equal("Konfiguracja zapisana.", klient.Komunikat(poczatek: "Konfiguracja"));
        }

        /// <summary>
        /// A private static field of OnLine by name, for reading and setting it by reflection.
        /// </summary>
        static FieldInfo Pole(string nazwa) => typeof(OnLine).GetField(nazwa, BindingFlags.Static | BindingFlags.NonPublic);

        /// <summary>
        /// Sort choices are radio buttons hosted in the "Sortuj według" submenu; Single requires
        /// exactly one with the name.
        /// </summary>
        static RadioButton Radio(string nazwa) => (RadioButton)((ToolStripMenuItem)Okno.ObiektyOnLineContextMenuStrip.Items["SortujWedlugToolStripMenuItem"])
            .DropDownItems.OfType<ToolStripControlHost>().Single(h => h.Control.Name == nazwa).Control;

        /// <summary>Clicks a sort in the "Sortuj według" menu and waits for the server to hold it.</summary>
        void Sortuj(string radio, int kolumna, SortOrder kierunek, string kolejnosc)
        {
            // The sort code is taken from the local configuration right after the click.
            byte sort = klient.Ui(() => { Radio(radio).PerformClick(); Posortowane(radio, kolumna, kierunek, kolejnosc); return Konfiguracja.KlientKonfiguracja.SortDG; });
            // Polls the server up to 50 times at 100 ms, about 5 s, until it stores the same code.
            for (int i = 0; i < 50 && ClientRest.GetKonfig("demo", "demo1").Result.konfiguracja.SortDG != sort; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(sort, ClientRest.GetKonfig("demo", "demo1").Result.konfiguracja.SortDG);
        }

        static void Posortowane(string radio, int kolumna, SortOrder kierunek, string kolejnosc)
        {
            Assert.True(Radio(radio).Checked);
            // The radio text ends in ˅ for ascending and ˄ for descending.
            Assert.EndsWith(kierunek == SortOrder.Ascending ? "\u02C5" : "\u02C4", Radio(radio).Text);
            // All six object grids must share the same sorted column and direction.
            foreach (DataGridView g in new[] { Siatka, Okno.ObiektyHistdataGridView, Okno.ObiektyRaportdataGridView, Okno.ETOLLdataGridView, Okno.UdostepnijDataGridView, Okno.TachoDataGridView })
                Assert.Equal((kolumna, kierunek), (g.SortedColumn.Index, g.SortOrder));
            // The ids in column 2, in grid order, must match the expected sequence.
            Assert.Equal(kolejnosc, string.Join(" ", Siatka.Rows.Cast<DataGridViewRow>().Select(w => w.Cells[2].Value)));
        }

        /// <summary>The cross, the only highlighted row and the only chart series shown are the object's.</summary>
        static void Wybrany(int id)
        {
            Assert.Equal(new PointLatLng(OnLine.ListaOnLine[id].Lat, OnLine.ListaOnLine[id].Lng), Krzyz().Position);
            // Exactly one row is coloured CadetBlue, and it is the object's row.
            Assert.Equal(id, (int)Siatka.Rows.Cast<DataGridViewRow>().Single(w => w.DefaultCellStyle.BackColor == Color.CadetBlue).Cells[2].Value);
            // Exactly one chart series is enabled, named by the object's id.
            Assert.Equal(id.ToString(), Okno.onLineChart.Series.Single(s => s.Enabled).Name);
        }

        /// <summary>
        /// The grid row whose id column holds the id; First throws if none does.
        /// </summary>
        static DataGridViewRow Wiersz(int id) => Siatka.Rows.Cast<DataGridViewRow>().First(w => (int)w.Cells[2].Value == id);

        /// <summary>The objects with a marker on the map, and the count label.</summary>
        static string Markery() => string.Join(" ", OnLine.markersOnLine.Markers.Where(m => m.Tag is int).Select(m => (int)m.Tag).OrderBy(i => i)) + " " + Okno.IloscWybranychObiektowOnLinebLabel.Text;

        /// <summary>
        /// The marker whose int Tag equals the id; the cross is never matched.
        /// </summary>
        static GMapMarker Marker(int id) => OnLine.markersOnLine.Markers.Single(m => m.Tag is int i && i == id);

        /// <summary>
        /// Null when no object is selected and no cross is drawn.
        /// </summary>
        static GMarkerCross Krzyz() => OnLine.markersOnLine.Markers.OfType<GMarkerCross>().SingleOrDefault();

        /// <summary>The map pixel of an object's marker, once the map has painted.</summary>
        static Point Punkt(int id)
        {
            // Refresh repaints the map, so LocalPosition reflects the current view.
            Okno.OnLine_gMap.Refresh();
            // LocalPosition less the marker's Offset gives the pixel of the marker's own position.
            return Marker(id).LocalPosition - new Size(Marker(id).Offset);
        }

        /// <summary>
        /// Clicks 5 px above the marker's point with a single left click.
        /// </summary>
        static void KliknijMarker(int id) => Wywolaj(Okno.OnLine_gMap, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, Punkt(id).X, Punkt(id).Y - 5, 0));

        /// <summary>Clicks an object's check box with the mouse, once the grid takes clicks again.</summary>
        void Zaznacz(int id)
        {
            // Waits until the grid is enabled again before clicking.
            klient.Czekaj(() => Siatka.Enabled);
            klient.Ui(() =>
            {
                // Column 0 is the tick box cell of the object's row.
                Rectangle r = Siatka.GetCellDisplayRectangle(0, Wiersz(id).Index, false);
                // Down, up and click follow in the order a real click raises them, so that the
                // check-box cell toggles.
                foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    Wywolaj(Siatka, m, new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
            });
        }

        /// <summary>
        /// Invokes a non-public instance method by name; an exception from the handler arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        static void Wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, argumenty);
    }
}
