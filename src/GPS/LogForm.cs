/*
 * Login window and tray entry point of the client. The constructor loads saved credentials and
 * wires the tray icon, and it starts a delayed automatic update check. The login handler sends the
 * credentials to the REST service, saves the "remember" choices only after an OK answer, and then
 * hands the server's data on. Logout stops the online timer and clears the shared online lists.
 * The update methods share static title-bar fragments with KliForm, so the client window title
 * always joins the version, update state and connection state.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
namespace GPS
{
    public partial class LogForm : Form
    {
        public LogForm()
        {
            InitializeComponent();
            // Subscribes to suspend and resume so the online timer does not fire while the machine
            // sleeps.
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
            VerKli_label.Text = $"Wersja: {VerKli}";
            //sprawdzanie czy jest nowa wersja programu klienta
            UpDateAutoPo30SecAsync(); 

            OknoDialogowe = new OknoDialogoweInformacyjneForm();
            Icon = Properties.Resources.iconSoft;
            KliForm.Klientform.Icon = Properties.Resources.iconSoft;
            Login_textBox.Text = Properties.Settings.Default.Login;

            // Decodes the stored password with the same helpers as the save path in
            // Zaloguj_button_Click, in reverse order and keyed by the login just put in the text
            // box.
            string hasloHex = ProceduryMoje.KoderHas(ProceduryMoje.HexToString(Properties.Settings.Default.Pass, 3), Login_textBox.Text);
            Pass_textBox.Text = ProceduryMoje.HexToString(hasloHex, 4);
            zapLogin_checkBox.Checked = Properties.Settings.Default.Zlogin;
            zapPass_checkBox.Checked = Properties.Settings.Default.Zpass;

            notifyIcon1.Icon = Properties.Resources.iconSoft;
            notifyIcon1.Visible = true;
            notifyIcon1.Text = "GPS";
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;

            // A 64-bit process reports type "6" and a 32-bit one "5"; any other pointer size keeps
            // the field's default "5".
            if (IntPtr.Size == 8)
            {
                TypKlienta = "6";
            }
            else if (IntPtr.Size == 4)
            {
                TypKlienta = "5";
            }
        }
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // A due time and period of -1 stop the timer; on resume it is rearmed with OnLine.ARI
            // as due time and no period, so it fires once.
            if (e.Mode == PowerModes.Suspend)
            {
                //Stop Timers
                OnLine.TimerOnline2?.Change(-1, -1);
            }
            else if (e.Mode == PowerModes.Resume)
            {
                //Re-start Timers
                OnLine.TimerOnline2?.Change(OnLine.ARI, -1);
            }
        }
        /// <summary>
        /// Compared numerically with the number read from the update server.
        /// </summary>
        internal const int VerKli = 20240722;
        /// <summary>
        /// Title-bar fragments set by the update check and by login, joined after the version in
        /// KliForm's title.
        /// </summary>
        internal static string InfoPasekCzyAktualnaWersjaProgramu = "";
        internal static string InfoPasekStanPolacenia = "";
        internal DateTime CzasSerweraUTC;
        /// <summary>
        /// Set from the text boxes at each login attempt, before the server answers.
        /// </summary>
        internal static string HasloDoTcp = "";
        internal static string LoginDoTcp = "";
        internal static string TypKlienta = "5";
        internal static int ReconInc = 0;
        OknoDialogoweInformacyjneForm OknoDialogowe;
        int click5xExecute = 0;

        /// <summary>
        /// Every failure path turns the login button back on; after success it stays disabled.
        /// </summary>
        private async void Zaloguj_button_Click(object sender, EventArgs e)
        {
            try
            {
                TopMost = false;
                OnLine.CzyscListyListaOnLineIZwalnianiePamieci();
                Zaloguj_button.Enabled = false;
                LoginDoTcp = Login_textBox.Text;
                HasloDoTcp = Pass_textBox.Text;

                // Path shape: loginget/{TypKlienta}/{VerKli}/0/{hex login}/{hex password}; e.g. a
                // 64-bit client sends "loginget/6/" followed by the version.
                var loginWynik = await ClientRest.GetLogin("loginget/" + TypKlienta + "/" + VerKli + "/" + 0 + "/" + ProceduryMoje.StringToHex(LoginDoTcp) + "/" + ProceduryMoje.StringToHex(HasloDoTcp));
                // 403 means bad credentials. 503 shows the server's InfError if a body came back.
                // 801 is a non-HTTP code used for a REST client problem. Any other non-OK status
                // gets a generic message.
                if (loginWynik.httpStatusCode == HttpStatusCode.Forbidden)
                {
                    MessageBox.Show("Błędne hasło lub login.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Zaloguj_button.Enabled = true;
                    return;
                }
                else if (loginWynik.httpStatusCode == HttpStatusCode.ServiceUnavailable)
                {
                    //503 - serwis niedostepny
                    string infoBledu = "";
                    if (loginWynik.login != null)
                    {
                        infoBledu = loginWynik.login.InfError ?? "";
                    }

                    MessageBox.Show("Problem serwera !\r\n" + infoBledu, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Zaloguj_button.Enabled = true;
                    return;
                }
                else if (loginWynik.httpStatusCode == (HttpStatusCode)801)
                {
                    MessageBox.Show("Problem Rest Api !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Zaloguj_button.Enabled = true;
                    return;
                }
                else if (loginWynik.httpStatusCode != HttpStatusCode.OK)
                {
                    MessageBox.Show("dziwny problem podczas logowania ! ", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Zaloguj_button.Enabled = true;
                    return;
                }
                // Settings are written only after a 200, so a failed attempt never overwrites what
                // was remembered; an unchecked box clears the stored value.
                if (zapLogin_checkBox.Checked) { Properties.Settings.Default.Login = LoginDoTcp; } else { Properties.Settings.Default.Login = ""; }
                if (zapPass_checkBox.Checked) { Properties.Settings.Default.Pass = ProceduryMoje.StringToHex(ProceduryMoje.KoderHas(ProceduryMoje.StringToHex(HasloDoTcp, 4), LoginDoTcp), 3); } else { Properties.Settings.Default.Pass = ""; }
                Properties.Settings.Default.Zlogin = zapLogin_checkBox.Checked;
                Properties.Settings.Default.Zpass = zapPass_checkBox.Checked;
                Properties.Settings.Default.Save();

                // Configuration start runs only when a body arrived; its exceptions land in the
                // catch below.
                if (loginWynik.login != null) await DaneRestApiClass.DaneKonfiguracyjneStart(loginWynik.login);

                InfoPasekStanPolacenia = " połączony ";
                KliForm.Klientform.Text = "GPS ver: " + VerKli.ToString() + InfoPasekCzyAktualnaWersjaProgramu + InfoPasekStanPolacenia;
            }
            catch
            {
                MessageBox.Show("Problem podczas logowania !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Zaloguj_button.Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Hides the client window, stops the online timer, and then empties the grid, lists, chart
        /// and map markers so the next login starts from nothing.
        /// </summary>
        private void Wyloguj_button_Click(object sender, EventArgs e)
        {
            KliForm.Klientform.Hide();
            OnLine.TimerOnline2.Change(-1, -1);

            KliForm.Klientform.ObiektyOnLinedataGridView.Rows.Clear();
            KliForm.Klientform.ObiektyOnLinedataGridView.Refresh();
            OnLine.CzyscListyListaOnLineIZwalnianiePamieci();
            KliForm.Klientform.onLineChart.Series.Clear();
            OnLine.markersOnLine.Markers.Clear();
            // -1 leaves the crosshair cursor attached to no object.
            OnLine.KursorCelownikOnLIne.IdObi = -1;

            Zaloguj_button.Enabled = true;
            Wyloguj_button.Enabled = false;
        }
        internal void KoniecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three forms drop TopMost so the confirmation box is not hidden behind them; the
            // Koniec button on the form uses this same handler.
            UpdateSoftForm.UpdateSF.TopMost = false;
            Program.Logform.TopMost= false;
            UstawieniaHistoriiForm.UstawieniaHistForm.TopMost= false;
            if (MessageBox.Show("Czy na pewno chcesz zakmnąć program ?", "DalraTor GPS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Taken down here: left to its finalizer, the tray icon keeps the process alive under Mono.
                notifyIcon1.Dispose();
                Close();
            }
        }
        /// <summary>
        /// Brings back the window hidden by Zamknij_button_Click, in front of other windows.
        /// </summary>
        private void ZalogujwylogujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetTopLevel(true);
            TopMost = true;
            Visible = true;
        }
  
    
        /// <summary>
        /// Returns the newer server version when it is higher than VerKli, -1 when it is not, and
        /// -2 on any download or conversion failure. Example: a server value of 20240801 returns
        /// 20240801.
        /// </summary>
        internal async Task<int> CzyJestNowaWersjaKlientaAsync(bool czyWyswietlicInfoZeProgramAktualny)
        {
            int nVer = -1;
            // The blocking download runs on a pool thread; the "up to date" message box is also
            // shown from there.
            await Task.Run(() =>
            {
                try
                {
                    int iVerSoft;
                    using (WebClient wb = new WebClient())
                        iVerSoft = ProceduryMoje.MStrToInt(Encoding.UTF8.GetString(wb.DownloadData(Properties.Settings.Default.SerwerAktualizacji + "/updatesoft/updategps_net/kligps_net.html")));
                    if (iVerSoft > VerKli)
                    {
                        nVer = iVerSoft;
                    }
                    else if (czyWyswietlicInfoZeProgramAktualny)
                    {
                        MessageBox.Show("Masz aktualną wersję programu", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                    nVer = -2;
                }
            });
            return nVer;
        }
        /// <summary>
        /// Both update buttons are disabled for the duration of the check so a second check cannot
        /// start alongside it.
        /// </summary>
        private async void Init_UpdateProgramuReczne_AutoAsync(bool czyReczny)
        {
            Program.Logform.TopMost = false;
            UpDate_button.Enabled = false;
            KliForm.Klientform.SprawdzAktualizacjeButton.Enabled = false;

            int nowaVersjaNumerOdleglOdStarej = await CzyJestNowaWersjaKlientaAsync(czyReczny);

            UpDate_button.Enabled = true;
            KliForm.Klientform.SprawdzAktualizacjeButton.Enabled = true;
            if (nowaVersjaNumerOdleglOdStarej > 0)
            {
                InfoPasekCzyAktualnaWersjaProgramu = " (jest nowsza wersjaprogramu: " + nowaVersjaNumerOdleglOdStarej.ToString() + ")";
                VerKli_label.Text= "Wersja: " + VerKli.ToString() + " (jest nowsza wersjaprogramu: " + nowaVersjaNumerOdleglOdStarej.ToString() + ")";
                KliForm.Klientform.Text = "GPS ver: " + VerKli.ToString() + InfoPasekCzyAktualnaWersjaProgramu + InfoPasekStanPolacenia;
                UpdateSoftForm.UpdateSF.Text = "Aktualna wersja programu : " + VerKli.ToString() + " wersja do pobrania: " + nowaVersjaNumerOdleglOdStarej.ToString();
                UpdateSoftForm.UpdateSF.TopMost = true;
                UpdateSoftForm.UpdateSF.Show();
            }
            else if(nowaVersjaNumerOdleglOdStarej != -2)
            {
                InfoPasekCzyAktualnaWersjaProgramu = " (aktualna)";
                VerKli_label.Text = "Wersja: " + VerKli.ToString() + InfoPasekCzyAktualnaWersjaProgramu;
                KliForm.Klientform.Text = "GPS ver: " + VerKli.ToString() + InfoPasekCzyAktualnaWersjaProgramu + InfoPasekStanPolacenia;
            }
            else if(nowaVersjaNumerOdleglOdStarej == -2)
            {
                if (czyReczny) { MessageBox.Show("Brak połączenia z serwerem aktualizacji.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                // When the server is unreachable, another delayed check is queued, so automatic
                // checks repeat about every 34.5 s until one succeeds. After a manual check the
                // flag stops them.
                UpDateAutoPo30SecAsync();
            }
        }
        internal void UpDate_button_Click(object sender, EventArgs e)
        {
            // Setting this flag makes any pending automatic check skip its run.
            UpdateSoftForm.UpdateSF.BylaJuzSprawdzanaAktualizacjaRecznie = true;
            Init_UpdateProgramuReczne_AutoAsync(true);
        }
        private async Task UpDateAutoPo30SecAsync()
        {
            // 34500 ms is 34.5 s, measured from the call.
            await Task.Delay(34500);
            if(UpdateSoftForm.UpdateSF.BylaJuzSprawdzanaAktualizacjaRecznie==false)  Init_UpdateProgramuReczne_AutoAsync(false);
        }
        private void StartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KliForm.Klientform.Show();
        }
        private void VerKli_label_Click(object sender, EventArgs e)
        {
            // The counter never resets on its own, so the sixth click shows the update form with
            // only the current version, and then counting starts again.
            click5xExecute++;
            if(click5xExecute>5)
            {
                UpdateSoftForm.UpdateSF.Text = "Aktualna wersja programu : " + VerKli.ToString();
                UpdateSoftForm.UpdateSF.TopMost = true;
                UpdateSoftForm.UpdateSF.Show();
                click5xExecute = 0;
            }
        }
        private void Zamknij_button_Click(object sender, EventArgs e)
        {
            // Hides the form to the tray without closing it; the tray menu brings it back.
            this.ShowInTaskbar = false;
            Visible =false;
        }
    }
}
