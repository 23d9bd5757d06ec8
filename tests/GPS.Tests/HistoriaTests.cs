/*
 * Drives the desktop client's Historia tab through the shared Klient helper: it logs in, searches
 * object 101's route over a date range, then checks the point grid, map markers, route line and
 * charts. It also covers the map cursor, the Google button, the PDF report, history settings that
 * are saved to the server, and loading a KML line. Work on the window's controls is posted with
 * BeginInvoke or run through klient.Ui, and results are awaited with klient.Czekaj or Az, because
 * the test runs on another thread. User clicks are simulated by invoking the controls' protected
 * On… handlers through reflection. Every test logs out at its end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GMap.NET.WindowsForms.Markers;
using Xunit;
using H = GPS.Historia;

namespace GPS.Tests
{
    /// <summary>
    /// xunit runs the tests of one collection one at a time, which matters because they all share
    /// Klient.Wspolny and the single main form.
    /// </summary>
    [Collection("Klient")]
    public class HistoriaTests
    {
        readonly Klient klient = Klient.Wspolny;
        static KliForm O => KliForm.Klientform;
        static DataGridView Punkty => O.HistoriadataGridView;
        /// <summary>
        /// Markers with no tooltip count as "". Postoje counts markers whose tooltip is only a
        /// time, such as 14:05:33.
        /// </summary>
        static string[] Opisy => H.MarkersHist.Markers.Select(m => m.ToolTipText ?? "").ToArray();
        static int Postoje => Opisy.Count(o => Regex.IsMatch(o, @"^\d\d:\d\d:\d\d$"));
        /// <summary>
        /// This is true only when the grid has no rows, no history markers remain and the "Historia
        /// dla" label is empty.
        /// </summary>
        static bool Pusto => Punkty.Rows.Count + H.MarkersHist.Markers.Count == 0 && O.historiaDla_label.Text == "";
        const BindingFlags Ukryte = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Raises a control's protected On… method, as the user's click does.</summary>
        static void Zdarzenie(object c, string metoda, EventArgs e) =>
            c.GetType().GetMethod(metoda, Ukryte, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>Waits up to 30 s for a condition read on the test's thread (one that calls the server must not block the window's).</summary>
        static bool Az(Func<bool> warunek)
        {
            // 150 tries 200 ms apart give the 30 s. The condition is checked before each sleep, so
            // one that is already true returns at once.
            for (int i = 0; i < 150; i++, System.Threading.Thread.Sleep(200)) if (warunek()) return true;
            return false;
        }

        static void Klik(Control c) => Zdarzenie(c, "OnClick", EventArgs.Empty);

        /// <summary>
        /// This is a single left click at (x, y) in the map control's own coordinates.
        /// </summary>
        static void Mysz(string metoda, int x, int y) => Zdarzenie(O.Hist_gMap, metoda, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        /// <summary>Ticks object 101 on the Historia tab, sets the range, presses Szukaj and waits for points if any.
        /// The click doesn't wait: "Brak danych." may show before the search returns.</summary>
        void Szukaj(DateTime od, DateTime @do, bool sa = true)
        {
            Program.Logform.BeginInvoke((Action)(() =>
            {
                O.tabControl1.SelectedTab = O.tabPage_Historia;
                // Object 101 is found by its row's third cell, and First throws if the list has no
                // such object.
                var obiekt = O.ObiektyHistdataGridView.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "101");
                Zdarzenie(O.ObiektyHistdataGridView, "OnCellClick", new DataGridViewCellEventArgs(0, obiekt.Index));
                O.OdDatyHistdateTimePicker.Value = O.OdGodzinyHistdateTimePicker.Value = od;
                O.DoDatyHistdateTimePicker.Value = O.DoGodzinyHistdateTimePicker.Value = @do;
                O.sukajHistorii_button.PerformClick();
            }));
            // When no rows are expected (sa is false), Szukaj returns straight after posting the
            // search.
            if (sa) klient.Czekaj(() => Punkty.Rows.Count > 0);
        }

        /// <summary>Logs in, finds yesterday's route and double-clicks a point's row.</summary>
        void Wczoraj(int wiersz = 0)
        {
            klient.ZalogujDoKonca("demo", "demo1");
            Szukaj(DateTime.Today.AddDays(-1), DateTime.Today.AddSeconds(-1));
            // The double click puts the history cursor on the point of that row, which the cursor
            // test checks for row 9.
            klient.Ui(() => Zdarzenie(Punkty, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, wiersz)));
        }

        [Fact]
        public void SearchDrawsRouteMarkersPointsAndChartsIncludingToday()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            DateTime teraz = DateTime.Now, dzis = teraz.Date;
            // The range runs from the start of yesterday to the last second of today, so points
            // from both days come back.
            Szukaj(dzis.AddDays(-1), dzis.AddDays(1).AddSeconds(-1));
            klient.Ui(() =>
            {
                // The first 17 characters of a time cell are parsed in the format dd.MM.yy
                // HH:mm:ss.
                var czasy = Punkty.Rows.Cast<DataGridViewRow>().Select(r => DateTime.ParseExact(((string)r.Cells[0].Value).Substring(0, 17), "dd.MM.yy HH:mm:ss", null)).ToList();
                var wczoraj = czasy.Where(c => c < dzis).ToList();
                // The stand-in lays the route on every day: today holds yesterday's points up to now.
                Assert.Equal(wczoraj.Where(c => c.TimeOfDay <= teraz.TimeOfDay).Select(c => c.AddDays(1)), czasy.Skip(wczoraj.Count));
                Assert.Equal("Historia dla: MAN TGX PO 4821K", O.historiaDla_label.Text);
                // The route line must be on the overlay with one point per grid row, and at least
                // two markers must carry a bare time.
                Assert.True(H.LineOverlay.Routes.Contains(H.LineLayer) && H.LineLayer.Points.Count == czasy.Count && Postoje >= 2);
                int max = Punkty.Rows.Cast<DataGridViewRow>().Max(r => int.Parse((string)r.Cells[1].Value));
                // Assert.Subset takes the superset first, so Start, Stop and the max-speed marker
                // must all be among the tooltips. The max speed is the largest value in the grid's
                // second column.
                Assert.Subset(Opisy.ToHashSet(), new[] { "Start", "Stop", "Szybkość max: " + max + " km/h" }.ToHashSet());
                // Only enabled series with one point per grid row count, and their legend texts
                // must come in this order.
                var serie = O.historiaChart.Series.Where(s => s.Enabled && s.Points.Count == czasy.Count);
                Assert.Equal(new[] { "MAN TGX PO 4821K", "paliwo", "napięcie" }, serie.Select(s => s.LegendText));
            });
            // A range wholly in the future returns nothing, so Szukaj doesn't wait for rows. The
            // message starting with "Brak" must be "Brak danych.", and the tab must be left empty.
            Szukaj(dzis.AddDays(1), dzis.AddDays(2), false);
            Assert.Equal("Brak danych.", klient.Komunikat(poczatek: "Brak"));
            klient.Ui(() => Assert.True(Pusto));
            klient.Wyloguj();
        }

        [Fact]
        public void PointIsSelectedFromRowMarkerAndMapThenCursorAndMapCleared()
        {
            Wczoraj(9);
            klient.Czekaj(() => O.DaneZazHistTextBox.Text.Contains("lok: Niemcy,15234 Frankfurt (Oder),Spitzkrugring 1"));
            klient.Ui(() =>
            {
                // IdHist is read afresh on each call, because the clicks below move the cursor.
                Func<object> kursor = () => H.KursorCelownikHistoria.IdHist;
                Assert.Equal(Punkty.Rows[9].Cells[2].Value, kursor());
                Assert.Contains(H.MarkersHist.Markers, m => m is GMarkerCross && m.Position.Lat == 52.342);
                Assert.True(O.UsunKursorButton.Visible && O.TachoInfioHistGroupBox.Visible);
                Assert.StartsWith("Kierowca1: PL000012345678", O.KierownaTachoHistLabel.Text);
                // The tacho box must sit 5 pixels from the right edge of the split container's
                // second panel.
                Assert.Equal(O.splitContainerHist.Panel2.Width - O.TachoInfioHistGroupBox.Width - 5, O.TachoInfioHistGroupBox.Left);

                O.Hist_gMap.ToImage().Dispose(); // places the markers where the map draws them
                var szybkosc = H.MarkersHist.Markers.First(m => m.ToolTipText.StartsWith("Szybkość max"));
                // A point 10 pixels right of and below the marker's LocalPosition must hit it. The
                // click must then set both the cursor and the grid's current row to the point in
                // the marker's Tag.
                Mysz("OnMouseClick", szybkosc.LocalPosition.X + 10, szybkosc.LocalPosition.Y + 10);
                Assert.True(szybkosc.Tag.Equals(kursor()) && szybkosc.Tag.Equals(Punkty.CurrentRow.Cells[2].Value));
                var start = H.MarkersHist.Markers.First(m => m.ToolTipText == "Start");
                // LocalPosition minus Offset is the marker's anchor, and a double click 3 pixels
                // right of and above it must still hit the Start marker.
                Mysz("OnMouseDoubleClick", start.LocalPosition.X - start.Offset.X + 3, start.LocalPosition.Y - start.Offset.Y - 3);
                Assert.Equal(start.Tag, kursor());

                O.UsunKursorButton.PerformClick();
                // Removing the cursor sets IdHist to -1, hides the button and removes the cross
                // marker. Clearing the map then also empties the grid, markers and label, and
                // takes the route line off.
                Assert.True(kursor().Equals(-1) && !O.UsunKursorButton.Visible && !H.MarkersHist.Markers.Any(m => m is GMarkerCross));
                O.CzyscMapeHist_button.PerformClick();
                Assert.True(Pusto && !H.LineOverlay.Routes.Contains(H.LineLayer));
            });
            klient.Wyloguj();
        }

        [Fact]
        public void GoogleButtonStartsTheMapsAddressOfTheCursor()
        {
            Wczoraj(3);
            // Mono's Process.Start first runs a file named like its argument, found from the working directory:
            // a script at the address's path (and nowhere else) leaves a file when started.
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), poprzedni = Environment.CurrentDirectory;
            // Split on its slashes, the address "http:", "maps.google.pl" and the query become
            // folders and a file under katalog. The file's name is the address the button must
            // start for row 3's point.
            string skrypt = katalog + "/http:/maps.google.pl/maps?q=52.315+16.13&hl=pl&sll=52.315,16.13";
            Directory.CreateDirectory(Path.GetDirectoryName(skrypt));
            File.WriteAllText(skrypt, "#!/bin/sh\ntouch " + katalog + "/start\n");
            // WaitForExit makes sure the script is executable before the button is clicked.
            Process.Start("chmod", "+x \"" + skrypt + "\"").WaitForExit();
            try
            {
                Environment.CurrentDirectory = katalog;
                klient.Ui(() => O.googleLinkHist_button.PerformClick());
                klient.Czekaj(() => File.Exists(katalog + "/start"), 10);
            }
            finally
            {
                // This runs in finally, so a failed wait never leaves the process in the deleted
                // folder.
                Environment.CurrentDirectory = poprzedni;
                Directory.Delete(katalog, true);
            }
            klient.Wyloguj();
        }

        [Fact]
        public void PdfFormWritesTheRouteWithMapAndPointsAndSurvivesClosing()
        {
            Wczoraj();
            // Reports are written to the Personal folder. The files already there are noted, so
            // the new report is the only file left after Except.
            string katalog = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var byly = Directory.GetFiles(katalog, "TrasaGPS*.pdf");
            Form f = null;
            klient.Ui(() =>
            {
                O.GenerujRaportTrasyHistButton.PerformClick();
                // The form must open again and be visible after it has been closed once.
                PotTrasyHistPdfForm.PotTraHistPdfForm.Close();
                O.GenerujRaportTrasyHistButton.PerformClick();
                Assert.True((f = PotTrasyHistPdfForm.PotTraHistPdfForm).Visible);
                Klik(Klient.Kontrolka<CheckBox>(f, "MapaNaPdfCheckBox"));
                Klik(Klient.Kontrolka<CheckBox>(f, "RaportListaNaPdfCheckBox"));
            });
            // Generuj pumps messages (a poll's message box may open), so it is clicked without waiting. Mono hands
            // no file to a viewer: Process.Start of a file that isn't a program throws.
            Exception blad = null;
            bool koniec = false;
            Program.Logform.BeginInvoke((Action)(() => { blad = Record.Exception(() => Klient.Kontrolka<Button>(f, "GenerujButton").PerformClick()); koniec = true; }));
            klient.Czekaj(() => koniec);
            // Only a Win32Exception, from Process.Start of the PDF, is allowed. Any other
            // exception fails the test with its text.
            Assert.True(blad == null || blad is System.ComponentModel.Win32Exception, blad?.ToString());
            string plik = Directory.GetFiles(katalog, "TrasaGPS*.pdf").Except(byly).Single();
            // Code page 28591 is ISO-8859-1, which maps every byte to one char, so the raw PDF can
            // be searched for %PDF and an image object.
            string tresc = File.ReadAllText(plik, System.Text.Encoding.GetEncoding(28591));
            // Given "-" as its output, pdftotext prints the document's text to standard output.
            string tekst = Process.Start(new ProcessStartInfo("pdftotext", "\"" + plik + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
            File.Delete(plik);
            Assert.True(tresc.StartsWith("%PDF") && tresc.Contains("/Subtype /Image"));
            Assert.Contains("Potwierdzenie trasy dla: MAN TGX PO 4821K", tekst);
            // The time of every history point, in the grid's format, must appear in the PDF text.
            klient.Ui(() => Assert.All(H.ListaHist.Values, h => Assert.Contains(h.Czas.ToString("dd'.'MM'.'yy HH:mm:ss"), tekst)));
            klient.Wyloguj();
        }

        [Fact]
        public void HistorySettingsShowAndHideMarkersAtOnceAndSaveOnlyWithZapisz()
        {
            Wczoraj();
            var u = UstawieniaHistoriiForm.UstawieniaHistForm;
            // The setting is read from the server on a pool thread, so this call never waits on
            // the window's thread.
            Func<bool> naSerwerze = () => Task.Run(() => ClientRest.GetKonfig(LogForm.LoginDoTcp, LogForm.HasloDoTcp)).Result.konfiguracja.HistIkoPost;
            Action<string> zamknij = przycisk => { Klient.Kontrolka<Button>(u, przycisk).PerformClick(); Assert.False(u.Visible); };
            klient.Ui(() =>
            {
                O.Left = 100; // the user has moved the main window
                O.UstawieniaHistButton.PerformClick();
                // The settings form must line up with the main window's right edge wherever the
                // window has been moved to.
                Assert.True(u.Visible && u.Right == O.Right);
                Klik(u.IkPostCheckBox);
                // Unticking the box hides the time-only markers at once, before anything is saved.
                Assert.Equal(0, Postoje);
                zamknij("ZapiszZamknijButton");
            });
            // ZapiszZamknij saves the setting, so the server must report false within 30 s.
            Assert.True(Az(() => !naSerwerze()));
            klient.Ui(() =>
            {
                O.UstawieniaHistButton.PerformClick();
                Klik(u.IkPostCheckBox);
                Assert.True(Postoje > 0);
                // Closing without saving keeps the server's false, so after logging in again the
                // box is shown unticked even though it was ticked here.
                zamknij("ZamknijNieZapisujButton");
            });
            klient.Wyloguj();
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Ui(() =>
            {
                Assert.False(u.IkPostCheckBox.Checked);
                O.tabControl1.SelectedTab = O.tabPage_Historia;
                O.UstawieniaHistButton.PerformClick();
                Klik(u.IkPostCheckBox);
                zamknij("ZapiszZamknijButton");
            });
            // This last save sets the server's value back to true.
            Assert.True(Az(naSerwerze));
            klient.Wyloguj();
        }

        [Fact]
        public void AdminLoadsKmlLineOntoTheMapAndClearsIt()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            string plik = Path.GetTempFileName();
            // KML coordinates are longitude,latitude,altitude, and here they are separated by a
            // newline and by spaces, so the line's latitudes are 52.4, 52.45 and 52.5.
            File.WriteAllText(plik, "<kml><Placemark><LineString><coordinates>16.9,52.4,0\n17.0,52.45,0  17.1,52.5,0</coordinates></LineString></Placemark></kml>");
            var menu = klient.Ui(() => O.Hist_gMap.ContextMenuStrip.Items);
            // The file dialog is modal: the menu is clicked without waiting, then the file's name is typed and Open pressed.
            Program.Logform.BeginInvoke((Action)(() => menu["OtworzPlikKmlToolStripMenuItem"].PerformClick()));
            Form d = null;
            // The modal dialog is found by its type name among the open forms.
            klient.Czekaj(() => (d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm")) != null);
            klient.Ui(() =>
            {
                // This reads a private field of the FileDialog that owns the dialog form, so the
                // test can fill its file name box and press its open button.
                Func<string, object> pole = nazwa => typeof(FileDialog).GetField(nazwa, Ukryte).GetValue(d.GetType().GetField("owner", Ukryte).GetValue(d));
                ((ComboBox)pole("fileNameComboBox")).Text = plik;
                ((Button)pole("openSaveButton")).PerformClick();
            });
            Func<GMap.NET.WindowsForms.GMapRoute> linia = () => H.LineOverlay.Routes.FirstOrDefault(r => r.Name == "KML_single_line");
            klient.Czekaj(() => linia() != null);
            File.Delete(plik);
            klient.Ui(() =>
            {
                Assert.Equal(new[] { 52.4, 52.45, 52.5 }, linia().Points.Select(p => p.Lat));
                // Only the line's two ends get markers, at longitudes 16.9 and 17.1.
                Assert.Equal(new[] { 16.9, 17.1 }, WczytajNaMapeHistKML.MarkersHistKML.Markers.Select(m => m.Position.Lng));
                menu["CzyscLinieKmlToolStripMenuItem"].PerformClick();
                // Clearing must remove both the line and its markers.
                Assert.True(linia() == null && WczytajNaMapeHistKML.MarkersHistKML.Markers.Count == 0);
            });
            klient.Wyloguj();
        }
    }
}
