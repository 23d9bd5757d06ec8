/*
 * Tests logging in and out and the login window, against a server process that the Klient fixture
 * can stop and start. They cover the admin and ordinary-user views, refused and failed logins,
 * credentials remembered both in-process and across real restarts of GPS.exe driven by xdotool,
 * the teardown on logout, the tray menu, the update check and the automatic re-login after a
 * server restart. Several checks go straight to the server, through its admin diagnostics calls
 * (Diagnostyka, Odpytania) or through ClientRest, to see what the client did. Tests that change
 * shared state restore it in finally blocks, because the rest of the collection uses the same
 * client. Such state includes the running server, settings, temporary folders and visible windows.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// Shares one client with the other classes of the collection, so xUnit runs them one at a
    /// time.
    /// </summary>
    [Collection("Klient")]
    public class LogowanieTests
    {
        readonly Klient klient = Klient.Wspolny;

        [Fact]
        public void AdminLogsInToFilledGridsAndTheAdminTools()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            klient.Ui(() =>
            {
                var okno = KliForm.Klientform;
                okno.tabControl1.SelectedIndex = 0;
                Assert.StartsWith("GPS ver: 20240722", okno.Text);
                // The admin sees six rows in both the online and the history object grids.
                Assert.Equal(6, okno.ObiektyOnLinedataGridView.Rows.Count);
                Assert.Equal(6, okno.ObiektyHistdataGridView.Rows.Count);
                // Object 13 is inactive: the object grids leave it out unless the admin's local setting asks for it.
                Assert.Equal(7, okno.NazwyObiektUzytkownikaDataGridView.Rows.Count);
                Assert.Contains(okno.tabPage_Admin, okno.tabControl1.TabPages.Cast<TabPage>());
                // Only an admin gets the filter combo and the context menu on the history map.
                Assert.True(okno.AdminFiltrComboBox.Visible && okno.Hist_gMap.ContextMenuStrip == okno.KlmCcontextMenuStrip);
                // A successful login hides the login window.
                Assert.False(Program.Logform.Visible);
            });
            klient.Wyloguj();
            // Logging out hides the main window again.
            klient.Ui(() => Assert.False(KliForm.Klientform.Visible));
        }

        [Fact]
        public void OrdinaryUserSeesOwnObjectsWithoutAdminTools()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Ui(() =>
            {
                var okno = KliForm.Klientform;
                Assert.Equal(3, okno.ObiektyOnLinedataGridView.Rows.Count);
                Assert.DoesNotContain(okno.tabPage_Admin, okno.tabControl1.TabPages.Cast<TabPage>());
                // A plain user gets neither the admin filter nor any context menu on the history
                // map.
                Assert.False(okno.AdminFiltrComboBox.Visible || okno.Hist_gMap.ContextMenuStrip != null);
            });
            klient.Wyloguj();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            // Zaloguj only submits the form, unlike ZalogujDoKonca, so the refusal box can be read
            // with Komunikat.
            klient.Zaloguj("demo", "zle");
            Assert.Equal("Błędne hasło lub login.", klient.Komunikat());
            klient.Ui(() => Assert.False(KliForm.Klientform.Visible));
        }

        [Fact]
        public void UnreachableServerShowsRestApiProblemAndOneDownForMaintenanceItsText()
        {
            // With no server at all, the login ends in the REST API problem message.
            klient.ZatrzymajSerwer();
            try
            {
                klient.Zaloguj("demo", "demo1");
                Assert.Equal("Problem Rest Api !", klient.Komunikat());
                // The --przerwa option starts the server in maintenance mode. The client then
                // shows "Problem serwera !", a CRLF and the given text.
                klient.UruchomSerwer("--przerwa 'Prace serwisowe do 12:00'");
                klient.Zaloguj("demo", "demo1");
                Assert.Equal("Problem serwera !\r\nPrace serwisowe do 12:00", klient.Komunikat());
                // Stopped again, so that on the passing path the finally block's plain start
                // begins from a stopped server.
                klient.ZatrzymajSerwer();
            }
            finally
            {
                klient.UruchomSerwer();
            }
            // A normal login must work once the default server is back.
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Wyloguj();
        }

        [Fact]
        public void RememberedLoginAndPasswordComeBackAtTheNextStart()
        {
            // The first pass stores the credentials and the second pass unticks both boxes. An
            // empty result then shows that unticking clears what was stored.
            foreach (bool zapamietaj in new[] { true, false })
            {
                // One chained assignment sets both remember boxes to the same value.
                klient.Ui(() => Pole<CheckBox>("zapLogin_checkBox").Checked = Pole<CheckBox>("zapPass_checkBox").Checked = zapamietaj);
                klient.ZalogujDoKonca("demo", "demo1");
                klient.Wyloguj();
                string pola = klient.Ui(() =>
                {
                    // A new LogForm shows what it loads when it is built; the using block disposes
                    // it once the fields are read.
                    using (var okno = new LogForm()) return Klient.Kontrolka<TextBox>(okno, "Login_textBox").Text + "/" + Klient.Kontrolka<TextBox>(okno, "Pass_textBox").Text;
                });
                // "/" means that both fields came back empty.
                Assert.Equal(zapamietaj ? "demo/demo1" : "/", pola);
            }
        }

        /// <summary>
        /// GPS.exe run as its users run it, twice, from a copy whose configuration points at a stand-in of its own and
        /// with a home of its own for user.config: a login remembered at the first run logs in with one click at the next.
        /// </summary>
        [Fact]
        public void RememberedLoginAndPasswordLogInAfterARestartOfTheProgram()
        {
            // A fresh folder under the temp path, named by a 32-hex-digit Guid, so runs never
            // collide.
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), konfiguracja = Path.Combine(katalog, "GPS.exe.config");
            Directory.CreateDirectory(katalog);
            // Copies the whole test output folder, which holds GPS.exe and its GPS.exe.config.
            foreach (string plik in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(plik, Path.Combine(katalog, Path.GetFileName(plik)));
            // Port 0 lets the operating system pick a free port; the real address comes back in
            // adres.
            var serwer = Klient.Serwer(klient.SerwerDll, "http://127.0.0.1:0", out string adres);
            // Every http or https <value> in the copied configuration is pointed at this server,
            // so the child process never reaches the fixture's server.
            File.WriteAllText(konfiguracja, Regex.Replace(File.ReadAllText(konfiguracja), "<value>https?://[^<]*</value>", $"<value>{adres}</value>"));
            // The places of the login window's controls, and that window out of the way.
            var miejsca = klient.Ui(() => new[] { "Login_textBox", "Pass_textBox", "zapLogin_checkBox", "zapPass_checkBox", "Zaloguj_button" }
                .ToDictionary(n => n, n => { var c = Pole<Control>(n); return new Point(c.Left + c.Width / 2, c.Top + c.Height / 2); }));
            // The in-process login window is hidden, so the title search below can only match the
            // child process's window.
            klient.Ui(() => Program.Logform.Hide());
            try
            {
                foreach (bool pierwszy in new[] { true, false })
                {
                    // Mono runs the copied GPS.exe with HOME set to the temp folder, so its
                    // user.config lives and survives there between the two runs.
                    var gps = Process.Start(new ProcessStartInfo("mono", $"\"{katalog}/GPS.exe\"") { UseShellExecute = false, EnvironmentVariables = { ["HOME"] = katalog } });
                    // --sync blocks until a visible window whose title matches exists; the first
                    // window id found is used.
                    string okno = Klient.Xdotool("search --sync --onlyvisible --name '^Zaloguj si'").Split('\n')[0];
                    // The window, and each click, is taken in before the next key or click.
                    Thread.Sleep(1000);
                    // Clicks land on control centres measured on the in-process login window, as
                    // offsets inside the child's window of the same layout.
                    void Klik(string nazwa) => Klient.Xdotool($"mousemove --window {okno} {miejsca[nazwa].X} {miejsca[nazwa].Y} click 1 sleep 0.5");
                    // Only the first run types the credentials and ticks both boxes. The second
                    // run only presses the button, so it can log in only from the remembered
                    // values.
                    if (pierwszy)
                    {
                        Klik("Login_textBox");
                        Klient.Xdotool("type demo");
                        Klik("Pass_textBox");
                        Klient.Xdotool("type demo1");
                        Klik("zapLogin_checkBox");
                        Klik("zapPass_checkBox");
                    }
                    Klik("Zaloguj_button");
                    // The main window's title appearing is the proof that the login succeeded.
                    Klient.Xdotool("search --sync --onlyvisible --name '^GPS ver'");
                    // Waiting for the killed process to exit releases its files before the folder
                    // is deleted.
                    gps.Kill();
                    gps.WaitForExit();
                }
            }
            finally
            {
                // The server process is ended by closing its standard input and is then awaited.
                serwer.StandardInput.Close();
                serwer.WaitForExit();
                klient.Ui(() => Program.Logform.Show());
                Directory.Delete(katalog, true);
            }
        }

        [Fact]
        public void RozlaczClearsTheMainWindowAndStopsPollingUntilTheNextLogin()
        {
            // Turns on the server's session start and stop diagnostics, which Odpytania later
            // reads.
            Diagnostyka("diagsesjistrtstop/true");
            // Timed from before the login, so the later sleep ends ARI plus 3 s after this point.
            var zegar = Stopwatch.StartNew();
            klient.ZalogujDoKonca("demo", "demo1");
            string sesja = Konfiguracja.DaneLog.IdSesionKey;
            // While logged in, the map has online markers and the chart has series.
            Assert.True(klient.Ui(() => OnLine.markersOnLine.Markers.Count > 0 && KliForm.Klientform.onLineChart.Series.Count > 0));
            klient.Wyloguj();
            klient.Ui(() =>
            {
                var okno = KliForm.Klientform;
                Assert.False(okno.Visible);
                Assert.True(okno.ObiektyOnLinedataGridView.Rows.Count == 0 && OnLine.ListaOnLine.Count == 0);
                Assert.True(OnLine.markersOnLine.Markers.Count == 0 && okno.onLineChart.Series.Count == 0);
            });
            // Sleeps out the rest of one poll interval plus 3 s. For example, with ARI at 10000 ms
            // and 4000 ms already gone, it sleeps 9000 ms.
            Thread.Sleep(OnLine.ARI + 3000 - (int)zegar.ElapsedMilliseconds);
            // No poll reached the server under the old session, so the logout stopped the polling
            // timer.
            Assert.Equal(0, Odpytania(sesja));
            klient.ZalogujDoKonca("demo", "demo1");
            Thread.Sleep(OnLine.ARI + 3000);
            // After the new login, exactly one poll arrives in one interval plus 3 s.
            Assert.Equal(1, Odpytania(Konfiguracja.DaneLog.IdSesionKey));
            klient.Wyloguj();
        }

        [Fact]
        public void TrayMenuAndButtonsShowAndHideTheWindows()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            // The menu's item collection is fetched once on the UI thread and reused by both
            // blocks below.
            var menu = klient.Ui(() => Program.Logform.contextMenuStrip1.Items);
            klient.Ui(() =>
            {
                // While logged in, the tray's login/logout item brings the login window up.
                menu["zalogujwylogujToolStripMenuItem"].PerformClick();
                Assert.True(Program.Logform.Visible);
                Pole<Button>("Zamknij_button").PerformClick();
                Assert.False(Program.Logform.Visible);
                // A user's Close on the main window is refused: the window stays visible and
                // undisposed.
                KliForm.Klientform.Close();
                Assert.True(KliForm.Klientform.Visible && !KliForm.Klientform.IsDisposed);
                // A shutdown's close is not cancelled, neither by the main window nor by the history settings.
                foreach (Form f in new Form[] { KliForm.Klientform, UstawieniaHistoriiForm.UstawieniaHistForm })
                {
                    var zamykanie = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                    // OnFormClosing is protected, so it is invoked by reflection with a shutdown
                    // reason.
                    typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { zamykanie });
                    Assert.False(zamykanie.Cancel);
                }
            });
            // BeginInvoke queues the click without waiting, because it opens a modal confirmation;
            // the test thread then answers that box with No.
            Program.Logform.BeginInvoke(new Action(KliForm.Klientform.button1.PerformClick));
            klient.Komunikat(DialogResult.No, "Czy na pewno chcesz zakmnąć program");
            // Answering No keeps the main window open and the login window alive.
            klient.Ui(() => Assert.True(KliForm.Klientform.Visible && !Program.Logform.IsDisposed));
            klient.Wyloguj();
            klient.Ui(() =>
            {
                // The tray's start item shows the main window again; it is then hidden for the
                // next test.
                menu["startToolStripMenuItem"].PerformClick();
                Assert.True(KliForm.Klientform.Visible);
                KliForm.Klientform.Hide();
            });
        }

        [Fact]
        public void UpdateCheckTellsOfTheCurrentOrANewerVersion()
        {
            Label wersja = klient.Ui(() => Pole<Label>("VerKli_label"));
            // The automatic check at start-up may take a while, so this wait is given a longer
            // limit.
            klient.Czekaj(() => wersja.Text == "Wersja: 20240722 (aktualna)", 40);
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), dane = Path.Combine(katalog, "dane.json");
            Directory.CreateDirectory(katalog);
            // The server's folder is copied, so that its dane.json can be edited without touching
            // the fixture's own server.
            foreach (string plik in Directory.GetFiles(Path.GetDirectoryName(klient.SerwerDll)))
                File.Copy(plik, Path.Combine(katalog, Path.GetFileName(plik)));
            // Raises WersjaKlienta in the copy above the client's version; the pattern allows any
            // spaces after the colon.
            File.WriteAllText(dane, Regex.Replace(File.ReadAllText(dane), "\"WersjaKlienta\": *\\d+", "\"WersjaKlienta\": 20240801"));
            var nowszy = Klient.Serwer(Path.Combine(katalog, "GpsServer.dll"), "http://127.0.0.1:0", out string adres);
            try
            {
                klient.Ui(() =>
                {
                    // The update server setting is changed in memory only and is put back in the
                    // finally block.
                    Properties.Settings.Default["SerwerAktualizacji"] = adres;
                    Program.Logform.UpDate_button.PerformClick();
                });
                klient.Czekaj(() => UpdateSoftForm.UpdateSF.Visible);
                klient.Ui(() =>
                {
                    Assert.Equal("Aktualna wersja programu : 20240722 wersja do pobrania: 20240801", UpdateSoftForm.UpdateSF.Text);
                    Assert.Equal("Wersja: 20240722 (jest nowsza wersjaprogramu: 20240801)", wersja.Text);
                    UpdateSoftForm.UpdateSF.Close();
                });
            }
            finally
            {
                // Points the update check back at the fixture's server for the checks after the
                // finally block.
                klient.Ui(() => Properties.Settings.Default["SerwerAktualizacji"] = klient.Adres);
                nowszy.StandardInput.Close();
                nowszy.WaitForExit();
                Directory.Delete(katalog, true);
            }
            klient.Ui(() => Program.Logform.UpDate_button.PerformClick());
            // Komunikat picks the box whose text starts with "Masz".
            Assert.Equal("Masz aktualną wersję programu", klient.Komunikat(poczatek: "Masz"));
            klient.Czekaj(() => wersja.Text == "Wersja: 20240722 (aktualna)");
        }

        [Fact]
        public void AfterARestartOfTheServerThePollLogsTheClientInAgain()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            klient.ZatrzymajSerwer();
            klient.UruchomSerwer();
            // The restarted server knows no session: it answers the next poll with 408 and the client logs in again.
            klient.Czekaj(() => LogForm.ReconInc == 1, OnLine.ARI / 1000 + 10);
            // The server time moving past its value after the re-login shows that a later poll was
            // answered.
            DateTime czas = klient.Ui(() => Program.Logform.CzasSerweraUTC);
            klient.Czekaj(() => Program.Logform.CzasSerweraUTC > czas, OnLine.ARI / 1000 + 10);
            // The window title counts the dropped connections.
            klient.Ui(() => Assert.EndsWith(" połączony było zerwań: 1", KliForm.Klientform.Text));
            Assert.Equal(1, LogForm.ReconInc);
            // Assert.Single requires exactly one log entry from the server, and that entry must
            // record one reconnect.
            Assert.Equal(1, Assert.Single(ClientRest.GetLogiKlientow("demo", "demo1", 1).Result.listaLogiKlientowDb).ReconectInc);
            klient.Wyloguj();
        }

        /// <summary>How many online polls the server stand-in saw in a session (from its session diagnostics).</summary>
        int Odpytania(string sesja) => Regex.Matches(Diagnostyka("diagsesjigetlist/" + sesja), "obiektyonline").Count;

        /// <summary>
        /// A plain GET to the server's admin call, decoded as UTF-8 and returned as a string.
        /// </summary>
        string Diagnostyka(string wywolanie) => new WebClient { Encoding = Encoding.UTF8 }.DownloadString(klient.Adres + "/gpsras/api/gpsrestappsadmin/" + wywolanie);

        /// <summary>
        /// Finds a control by name on the in-process login window.
        /// </summary>
        static T Pole<T>(string nazwa) where T : Control => Klient.Kontrolka<T>(Program.Logform, nazwa);
    }
}
