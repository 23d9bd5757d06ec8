/*
 * Sets up the client's main window after login, using data fetched from the REST API with the
 * stored login and password. DaneKonfiguracyjneStart resets the admin-only controls and turns them
 * back on for admins. It then loads the configuration, the users' own object names and the object
 * list, in that order, and starts online tracking. LadujGrid builds the rows of each object grid
 * from a list of ObiektOnLineFull. During the pass over the online grid it also creates one
 * ObiektGps per object in OnLine.ListaOnLine, and rows in every grid are then tied to that shared
 * entry by IdObi. LadujGridyFiltrAdmin rebuilds the grids from the cached
 * Konfiguracja.ListaObiektFullInf without asking the server again.
 */
using GpsClientRestApi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GPS
{
    /// <summary>
    /// Static entry points that fill the main form's grids from REST responses and from the cached
    /// object list.
    /// </summary>
    static class DaneRestApiClass
    {
        /// <summary>
        /// Runs once a login succeeds. Each fetch below takes effect only when the status is OK and
        /// the payload is non-null, and a failed fetch skips its step without an error.
        /// </summary>
        internal static async Task DaneKonfiguracyjneStart(LogIn daneLogIn)
        {
            Konfiguracja.DaneLog = daneLogIn;
            OnLine.ARI = daneLogIn.ARI;
            // The tab reference is kept before the tab is removed, so that the admin branch can
            // add the same page back.
            var tabPage_Admin = KliForm.Klientform.tabPage_Admin;
            // Every admin-only control is reset to its non-admin state first, so a non-admin login
            // never inherits admin UI from an earlier session.
            KliForm.Klientform.tabControl1.TabPages.Remove(KliForm.Klientform.tabPage_Admin);
            KliForm.Klientform.Hist_gMap.ContextMenuStrip = null;
            KliForm.Klientform.EtollKontoTestCheckBox.Checked = false;
            KliForm.Klientform.EtollKontoTestCheckBox.Visible = false;
            KliForm.Klientform.UstawieniaLokalneAdminaGroupBox.Visible = false;
            KliForm.Klientform.AdminFiltrComboBox.Visible = false;
            KliForm.Klientform.EtollSaldaDataGridView.Columns["EtollSaldaDataGridViewIdKli"].Visible = false;
            KliForm.Klientform.SciezkaDDDTextBox.Text = GPS.Properties.Settings.Default.PathDddFile;

            if (Konfiguracja.DaneLog.AdminUser == 1)
            {
                KliForm.Klientform.tabControl1.TabPages.Add(tabPage_Admin);
                KliForm.Klientform.Hist_gMap.ContextMenuStrip = KliForm.Klientform.KlmCcontextMenuStrip;
                KliForm.Klientform.EtollKontoTestCheckBox.Visible = true;
                KliForm.Klientform.UstawieniaLokalneAdminaGroupBox.Visible = true;
                KliForm.Klientform.AdminFiltrComboBox.Visible = true;
                KliForm.Klientform.EtollSaldaDataGridView.Columns["EtollSaldaDataGridViewIdKli"].Visible = true;
                KliForm.Klientform.IdObiNazwaCheckBox.Checked = GPS.Properties.Settings.Default.ASetIdObiNazwa;
                KliForm.Klientform.PokazujNieaktywneObiCheckBox.Checked = GPS.Properties.Settings.Default.ASetPokazujNieaktywneObi;
                // The admin client list is loaded before the grids because LadujGrid reads
                // Konfiguracja.ListaKliDlaAdmina to build the client tooltips for admins.
                var clientAdmin = await ClientRest.GetKlienciAllAdmin(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
                if (clientAdmin.statusCode == HttpStatusCode.OK && clientAdmin.listaKlientForAdmin != null)
                {
                    Konfiguracja.ListaKliDlaAdmina = clientAdmin.listaKlientForAdmin;
                    if (Konfiguracja.ListaKliDlaAdmina != null)
                    {
                        // Tag is 0 while the data source is assigned and 1 afterwards, which marks
                        // the binding window for code that reads Tag.
                        KliForm.Klientform.AdminFiltrComboBox.Tag = 0;
                        KliForm.Klientform.AdminFiltrComboBox.ValueMember = "IdKli";
                        KliForm.Klientform.AdminFiltrComboBox.DisplayMember = "Nazwa";
                        // The entry with IdKli -1 goes first and is the "all clients" choice:
                        // LadujGridyFiltrAdmin filters only when the selected id is greater than
                        // -1.
                        Konfiguracja.ListaKliDlaAdmina.Insert(0, new KlienciGpsDlaKontaAdmin() { IdKli = -1, Nazwa = "  ---  " });
                        KliForm.Klientform.AdminFiltrComboBox.DataSource = Konfiguracja.ListaKliDlaAdmina;
                        KliForm.Klientform.AdminFiltrComboBox.Tag = 1;
                    }
                }
            }

            var konfiguracja = await ClientRest.GetKonfig(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (konfiguracja.statusCode == HttpStatusCode.OK && konfiguracja.konfiguracja != null)
            {
                Konfiguracja.LadujIzastosujKonfiguracjeProgramu(konfiguracja.konfiguracja);
            }

            // The own-names grid must be filled before LadujGridy, because DekodujNazweObiektu
            // reads its rows while the object grids are built.
            var obiektUstawienia = await ClientRest.GetObiektUstawienia(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (obiektUstawienia.statusCode == HttpStatusCode.OK && obiektUstawienia.listaObiektUstawienia != null)
            {
                LadujDataGrigNazwyWlasneUstawieniaUzytkownikowRestApi(obiektUstawienia.listaObiektUstawienia);
            }
            // Passing false loads every grid, including the online grid whose pass fills
            // OnLine.ListaOnLine.
            await LadujGridy(false);

            UdostepnianieLink.LadujGridLinkUzytkownik(-1);
            KliForm.Klientform.Show();
            Program.Logform.Wyloguj_button.Enabled = true;
            Program.Logform.contextMenuStrip1.Items["startToolStripMenuItem"].Enabled = true;
            Program.Logform.Hide();
            // The saved online selection is restored only after the grids and ListaOnLine exist,
            // and online processing starts last.
            Konfiguracja.ZaznaczZapisaneOnLine();

            OnLine.OnLineRun();
        }

        /// <summary>
        /// Replaces the cached full object list with a fresh server copy and rebuilds the grids
        /// from it. If the fetch fails, the cache and the grids stay as they were.
        /// </summary>
        internal static async Task LadujGridy(bool clickEtollCheck)
        {
            var listaObiektFull = await ClientRest.GetObiektyFullInfo(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (listaObiektFull.statusCode == HttpStatusCode.OK && listaObiektFull.listaObiektFull != null)
            {
                Konfiguracja.ListaObiektFullInf?.Clear();
                Konfiguracja.ListaObiektFullInf = listaObiektFull.listaObiektFull;

                LadujDataGridObiektyRestApi(listaObiektFull.listaObiektFull, clickEtollCheck);
            }
        }

        /// <summary>
        /// Applies the admin client filter to the cached list without a server call. For example,
        /// choosing client 7 keeps only objects with IdKli 7, and choosing the "  ---  " entry (-1)
        /// keeps all of them. Online lists, chart series, markers and the cursor's IdObi are
        /// cleared before the grids are rebuilt.
        /// </summary>
        internal static void LadujGridyFiltrAdmin(bool clickEtollCheck)
        {
            List<ObiektOnLineFull> selectListaObiektFull = Konfiguracja.ListaObiektFullInf;
            int selectIdKli = (int)KliForm.Klientform.AdminFiltrComboBox.SelectedValue;
            OnLine.CzyscListyListaOnLineIZwalnianiePamieci();
            KliForm.Klientform.onLineChart.Series.Clear();
            OnLine.markersOnLine.Markers.Clear();
            OnLine.KursorCelownikOnLIne.IdObi = -1;
            if (selectIdKli > -1)
            {
                selectListaObiektFull = Konfiguracja.ListaObiektFullInf.Where(x => x.IdKli == selectIdKli).ToList();
            }
            LadujDataGridObiektyRestApi(selectListaObiektFull, clickEtollCheck);
        }

        /// <summary>
        /// A null list leaves the grid bound to its previous data source.
        /// </summary>
        internal static void LadujDataGrigNazwyWlasneUstawieniaUzytkownikowRestApi(List<ObiektUstawienia> listaObiektUstawienia)
        {
            if (listaObiektUstawienia != null)
            {
                KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.DataSource = KliForm.Klientform.SetSortujNazwyObiektUzytkownikaList(listaObiektUstawienia);
            }
        }

        /// <summary>
        /// The own-names grid's column setup, on every DataBindingComplete: after each binding, and
        /// again when Mono builds the bound columns anew (all read-only) as the hidden tab is first shown.
        /// </summary>
        internal static void UstawKolumnyNazwWlasnych()
        {
            // Column 0 holds the object id that DekodujNazweObiektu matches on, and column 2 holds
            // the user's own name that it returns. Only columns 2 and 3 can be edited.
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[0].ReadOnly = true;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[0].Visible = false;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[1].ReadOnly = true;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[1].HeaderText = "nazwa";
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[2].HeaderText = "twoja nazwa";
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[2].ReadOnly = false;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[3].HeaderText = "Max czas br. rap.";
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[3].ReadOnly = false;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[4].Visible = false;
            KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Columns[4].ReadOnly = true;
        }

        /// <summary>
        /// Scans the own-names grid row by row and returns column 2 of the first row whose column 0
        /// equals idObi. When no row matches, it returns the passed server name unchanged.
        /// </summary>
        private static String DekodujNazweObiektu(int idObi, String nazwa)
        {
            foreach (DataGridViewRow row in KliForm.Klientform.NazwyObiektUzytkownikaDataGridView.Rows)
            {
                if (idObi == int.Parse(row.Cells[0].Value.ToString()))
                {
                    return row.Cells[2].Value.ToString();
                }
            }
            return nazwa;
        }

        /// <summary>
        /// Rebuilds one grid. StartObiekt is true only for the online grid, which is the pass that
        /// sets the server time and creates the ObiektGps entries.
        /// </summary>
        private static void LadujGrid(DataGridView DataGridV, List<ObiektOnLineFull> listaObiektFull, bool StartObiekt)
        {
            DataGridV.Rows.Clear();
            DataGridV.Columns[2].Visible = false;

            bool poNaz = KliForm.Klientform.PoNazcheckBox.Checked;
            bool poNazWL = KliForm.Klientform.PoNazUzcheckBox.Checked;
            // With neither name checkbox ticked, the grid falls back to showing the server name.
            if (poNaz == false && poNazWL == false)
            {
                poNaz = true;
            }

            foreach (var item in listaObiektFull)
            {
                // Non-admins see every object. Admins see inactive objects only when
                // PokazujNieaktywneObiCheckBox is ticked.
                if (Konfiguracja.DaneLog.AdminUser != 1 || KliForm.Klientform.PokazujNieaktywneObiCheckBox.Checked || item.Aktywny == true)
                {
                    if (DataGridV.Name == "ETOLLdataGridView")
                    {
                        // In the ETOLL grid, an object is skipped when the ETOLL value for the
                        // selected account type is 0: ETOLL_T1 when the test checkbox is ticked,
                        // otherwise ETOLL_P1. Each object that is kept adds 1 to ETOLL.CoundEtoll.
                        if ((KliForm.Klientform.EtollKontoTestCheckBox.Checked && item.ETOLL_T1 == 0) || (!KliForm.Klientform.EtollKontoTestCheckBox.Checked && item.ETOLL_P1 == 0))
                        {
                            continue;
                        }
                        else
                        {
                            ETOLL.CoundEtoll++;
                        }
                    }
                    if (DataGridV.Name == "TachoDataGridView")
                    {
                        if (item.TachoRead == false)
                        {
                            continue;
                        }
                        else
                        {
                            Tacho.CoundTecho++;
                        }
                    }
                    if (StartObiekt)
                    {
                        // The server time is overwritten for each object, so the last object's
                        // value is the one left, and it is set before this object's staleness
                        // check below.
                        Program.Logform.CzasSerweraUTC = item.CzasSerweraUTC;
                    }
                    int index = DataGridV.Rows.Add();
                    int idObi = item.IdObi;
                    String nazwa = item.Nazwa;
                    short MaxCzasBrakKli = item.MaxCzasBrakKli;
                    String nazwaD = DekodujNazweObiektu(idObi, nazwa);
                    DataGridV.Rows[index].Cells[0].Value = false;
                    String nazwaNew = nazwa;
                    // With only the own-name option ticked, the own name replaces the server name.
                    // With both ticked, the two are joined, so "Truck 1" and "Jan" give "Truck 1
                    // Jan".
                    if (!poNaz && poNazWL && nazwaD != "")
                    {
                        nazwaNew = nazwaD;
                    }
                    if (poNaz && poNazWL && nazwaD != "")
                    {
                        nazwaNew = nazwa + " " + nazwaD;
                    }
                    if (Konfiguracja.DaneLog.AdminUser == 1)
                    {
                        if (KliForm.Klientform.IdObiNazwaCheckBox.Checked)
                        {
                            // Admins may prefix the id, so object 15 shows as "15 Truck 1". The
                            // tooltip shows the owning client's name, or stays empty when that
                            // client is not in the list.
                            nazwaNew = $"{item.IdObi} {nazwaNew}";
                        }
                       DataGridV.Rows[index].Cells[1].ToolTipText = Konfiguracja.ListaKliDlaAdmina.FirstOrDefault(x => x.IdKli == item.IdKli)?.Nazwa ?? "";
                    }
                    DataGridV.Rows[index].Cells[1].Value = nazwaNew;
                    DataGridV.Rows[index].Cells[2].Value = idObi;
                    // Speed is shown with one decimal place, so 52.36 becomes "52.4 km/h".
                    DataGridV.Rows[index].Cells[3].Value = item.L_Speed.ToString("0.0") + " km/h";
                    // -1000 means "use the global limit": the text box value is used, with 180
                    // passed as the fallback, and the result is capped at short.MaxValue so the
                    // cast cannot overflow.
                    if (MaxCzasBrakKli == -1000)
                    {
                        MaxCzasBrakKli = (short)Math.Min(ProceduryMoje.MStrToInt(KliForm.Klientform.GlobalMaxBrekKli_textBox.Text, 180), short.MaxValue);
                    }
                    bool przekroczonyCzasBrakKli = false;
                    // A limit of 0 or less turns the check off. For example, a limit of 180 with a
                    // server time of 12:00 and a last report at 08:30 gives 210 minutes, which is
                    // over the limit.
                    if (MaxCzasBrakKli > 0)
                    {
                        if ((Program.Logform.CzasSerweraUTC - item.CzasUTC).TotalMinutes > MaxCzasBrakKli)
                        {
                            przekroczonyCzasBrakKli = true;
                        }
                    }
                    if (StartObiekt)
                    {
                        // Only the online grid's pass creates the shared per-object state,
                        // registered under idObi and flagged with warning 10000 when its reports
                        // are stale.
                        ObiektGps obiektGPS = new ObiektGps()
                        {
                            IdObi = item.IdObi,
                            Name = nazwaNew,
                            CzasUTC = item.CzasUTC,
                            Lat = item.L_lat,
                            Lng = item.L_lng,
                            Speed = item.L_Speed,
                            Atlitude = item.L_Altitude,
                            AktywneIo = item.IO_Aktywne,
                            ModulID = item.L_ModulID,
                            IO_ToText = item.IO_ToText,
                            PrzebiegZLatLngZawsze = item.PrzebiegZLatLng,

                            CzyBylaSaJuzDaneObiektu = true,

                            MaxCzasBrakKli = MaxCzasBrakKli,
                            ETOLL_P1 = item.ETOLL_P1,
                            ETOLL_T1 = item.ETOLL_T1
                        };
                        obiektGPS.ObiektGpsRun();
                        obiektGPS.IoDecode.IoSet(item.L_Set_IO, item.L_Stan_IO, item.L_ModulID);   //Input i Output

                        OnLine.ListaOnLine.Add(idObi, obiektGPS);
                        if (przekroczonyCzasBrakKli)
                        {
                            obiektGPS.OstrzezenieSystemowe(10000);
                        }
                    }
                    // Every grid's row is tied to the same ListaOnLine entry, so the idObi must
                    // already be registered by an online-grid pass.
                    OnLine.ListaOnLine[idObi].RowGridsInit(DataGridV.Rows[index], DataGridV.Name);
                }
            }
        }

        /// <summary>
        /// The online grid is loaded first so that the other grids find their ListaOnLine entries.
        /// When clickEtollCheck is true, only the ETOLL grid is rebuilt, and it relies on entries
        /// from an earlier full load. ETOLL status, sorting and the sort menu are refreshed on both
        /// paths.
        /// </summary>
        internal static void LadujDataGridObiektyRestApi(List<ObiektOnLineFull> listaObiektFull, bool clickEtollCheck)
        {
            if (clickEtollCheck == false)
            {
                LadujGrid(KliForm.Klientform.ObiektyOnLinedataGridView, listaObiektFull, true);
                LadujGrid(KliForm.Klientform.ObiektyHistdataGridView, listaObiektFull, false);
                LadujGrid(KliForm.Klientform.ObiektyRaportdataGridView, listaObiektFull, false);
                LadujGrid(KliForm.Klientform.UdostepnijDataGridView, listaObiektFull, false);
                LadujGrid(KliForm.Klientform.TachoDataGridView, listaObiektFull, false);
            }
            LadujGrid(KliForm.Klientform.ETOLLdataGridView, listaObiektFull, false);
            ETOLL.GetEtollStatus();
            KliForm.Klientform.SetSortujDataGriView();
            KliForm.Klientform.UstawSortowanieContextMenuStrip();
        }
    }
}
