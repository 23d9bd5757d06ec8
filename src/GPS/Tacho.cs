/*
 * Runs the tachograph part of the client form. GetTacho polls the REST service at most once a
 * minute, and only while tab index 4 of tabControl1 is selected; it fills a queue grid, a
 * finished-orders grid and a reader-status grid while keeping each grid's ticked row and scroll
 * position. ZapiszZlecenieTacho builds a new order from the form's pickers and check boxes, posts
 * it, and forces an immediate refresh. PobierzPlikiTacho downloads a finished order's packets and
 * rebuilds each file from them. It checks the byte sum and length against the order held in
 * TachoZleceniaWszystkie and writes matching files into a folder per object and per order.
 * PokaBledyTacho decodes an order's status byte and extended error code into text, and it and
 * PobierzPlikiTacho both need TachoZleceniaWszystkie already filled by a successful GetTacho.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GPS
{
    internal static class Tacho
    {
        /// <summary>
        /// GetTacho returns immediately while this is 0; any other value lets it poll.
        /// </summary>
        internal static int CoundTecho = 0;

        /// <summary>
        /// UTC time of the last poll that passed all of GetTacho's guards. MinValue means no poll
        /// yet, so the one-minute throttle lets the first call through; ZapiszZlecenieTacho resets
        /// it to MinValue to skip the throttle.
        /// </summary>
        private static DateTime OstatnioPobraneZlecenia = DateTime.MinValue;
        /// <summary>
        /// Whole order list from the last successful fetch, replaced on each one and null before
        /// the first. PokaBledyTacho and PobierzPlikiTacho look orders up here by Id.
        /// </summary>
        internal static List<GpsClientRestApi.Tacho_zlecenia> TachoZleceniaWszystkie;

        /// <summary>
        /// Number of finished orders shown on the last rebuild of the finished grid. The grid is
        /// rebuilt only when the new count differs, and the starting value of -1 forces the first
        /// rebuild even when the count is 0.
        /// </summary>
        private static int popCoundDataGridZlecPobrane = -1;
        /// <summary>
        /// Number of unfinished orders written to the queue grid on the last refresh.
        /// </summary>
        private static int popCoundDataGridZlecKolejka = -1;

        /// <summary>
        /// Pending-resize flags, set when a grid is refilled while its tab is hidden and cleared
        /// once the columns have been sized on that tab.
        /// </summary>
        private static bool autoResizeColumnsPobraneDataGridView = false;
        private static bool autoResizeColumnsKolejkaDataGridView = false;

        /// <summary>
        /// Runs before the first use of any Tacho member, so KliForm.Klientform and its tabControl4
        /// must already exist by then; the handler is attached once for the life of the program.
        /// </summary>
        static Tacho()
        {
            KliForm.Klientform.tabControl4.SelectedIndexChanged += TabControl4_SelectedIndexChanged;
        }
        /// <summary>
        /// Carries out a column resize that was deferred while the grid was hidden. Resizing is
        /// done only when tab 4 of tabControl1 is shown and the sub-tab matches the grid (2 for
        /// finished, 1 for queue), and the flag is cleared so it happens once per refill.
        /// </summary>
        private static void TabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // niektore kolumny sa puste bo nie bylo skrolowane
            if (KliForm.Klientform.tabControl1.SelectedIndex == 4 && KliForm.Klientform.tabControl4.SelectedIndex == 2 && autoResizeColumnsPobraneDataGridView)
            {
                KliForm.Klientform.TachoZlezPobraneDataGridView.AutoResizeColumns();
                autoResizeColumnsPobraneDataGridView = false;
            }

            if (KliForm.Klientform.tabControl1.SelectedIndex == 4 && KliForm.Klientform.tabControl4.SelectedIndex == 1 && autoResizeColumnsKolejkaDataGridView)
            {
                KliForm.Klientform.TachoZlezKolejkaDataGridView.AutoResizeColumns();
                autoResizeColumnsKolejkaDataGridView = false;
            }
        }

        /// <summary>
        /// Decodes a one-byte status given as hex text, using only its three most significant bits.
        /// Example: "A5" is 165, binary "10100101", so the bits are "101" and the result is "101: "
        /// followed by that code's text. Empty input counts as "0" and yields "000: brak błędu".
        /// </summary>
        private static string BledyS7S5(string s1B)
        {
            try
            {
                if (s1B == "")
                {
                    s1B = "0";
                }
                // Zamień wejściowy ciąg znaków (błąd S1) na typ byte
                // Konwertuj typ byte na dwójkowy ciąg znaków
                // Pad dwójkowy ciąg znaków do 8 bitów
                // Konwertuj dwójkowy ciąg zanków na tablicę char
                string binaryString = Convert.ToString(Convert.ToByte(s1B, 16), 2).PadLeft(8, '0');
                // Padding to 8 characters puts the most significant bit at index 0, so a small
                // value such as "3F" (binary 00111111) still gives "001" and not bits from the
                // wrong end.
                char[] bits = binaryString.ToArray();

                string bityBledu = bits[0].ToString() + bits[1].ToString() + bits[2].ToString();
                string rozrut = string.Empty;
                // Three bits give exactly the eight cases below, so every value that parses gets a
                // non-empty description.
                switch (bityBledu)
                {
                    case "000":
                        rozrut = "brak błędu";
                        break;
                    case "001":
                        rozrut = "minęło 24h od wyłączenia stacyjki, tachograf przeszedł " +
                            "w stan uśpienia (ten kod błędu jest generowany na podstawie " +
                            "timera Tachograph Memory Readera, nie jest wykonywana próba " +
                            "połączenia z tachografem)";
                        break;
                    case "010":
                        rozrut = "minęło 2h od ostatniej sesji autoryzacji a nie było " +
                            "załączonej stacyjki w międzyczasie, tachograf przeszedł w " +
                            "stan uśpienia (ten kod błędu jest generowany na podstawie timera " +
                            "Tachograph Memory Readera, nie jest wykonywana próba połączenia z " +
                            "tachografem),";
                        break;
                    case "011":
                        rozrut = "brak odpowiedzi z CANa tachografu " +
                            "(uszkodzone przewody CAN " +
                            "lub wyłączony CAN w tachografie)";
                        break;
                    case "100":
                        rozrut = "brak otwarcia sesji z tachografem " +
                            "(wyłączona funkcja zdalnego pobierania\r\n" +
                            "danych w tachografie";
                        break;
                    case "101":
                        rozrut = "brak odpowiedzi lub nieprawidłowa na zgłoszenie karty przedsiębiorstwa\r\n" +
                            "(wyłączona funkcja zdalnego pobierania danych w tachografie)";
                        break;
                    case "110":
                        rozrut = "błąd podczas pobierania pliku";
                        break;
                    case "111":
                        rozrut = "rozszerzenie błędów, szczegóły w rozszerzonym statusie";
                        break;
                }
                return bityBledu + ": " + rozrut;
            }
            catch (Exception)
            {
                // Returned when the text is not hex or does not fit in a byte, for example "G1" or
                // "1FF".
                return "b";
            }
        }

        /// <summary>
        /// Decodes an extended error held as hex text by reading the two characters that start four
        /// before the end, which is the second-to-last byte. For "12345678" that is Substring(4, 2)
        /// = "56". Input shorter than 8 characters gives "", and a code missing from the switch
        /// gives "XX: " with an empty description.
        /// </summary>
        private static string BladRozszerzony(string bladRoz)
        {
            try
            {
                if (bladRoz == "")
                {
                    // Empty input is treated as all zeros, so it decodes to "00: brak błędu" and
                    // not to "".
                    bladRoz = "00000000";
                }
                if (bladRoz.Length < 8) { return ""; }
                // ToUpper lets lowercase input such as "0a" match the uppercase case labels.
                string bajt3 = bladRoz.Substring(bladRoz.Length - 4, 2).ToUpper();
                string rozrut = "";
                switch (bajt3)
                {
                    case "00":
                        rozrut = "brak błędu";
                        break;
                    case "02":
                        rozrut = "Brak komunikacji z tachografem.";
                        break;
                    case "0A":
                        rozrut = "Nieprawidłowe znaczniki czasu w żądaniu odczytu, godzina " +
                            "rozpoczęcia nie może być późniejsza niż godzina zakończenia";
                        break;
                    case "0B":
                        rozrut = "Moduł TMR nie odbiera zegara czasu rzeczywistego z " +
                            "tachografu, więc TSE w żądaniu odczytu nie może być ustawiony na 0";
                        break;
                    case "0C":
                        rozrut = "Nieprawidłowe polecenie żądania odczytu. Brak żądania pliku do pobrania";
                        break;
                    case "0E":
                        rozrut = "Błąd otwierania sesji";
                        break;
                    case "0F":
                        rozrut = "Brak odpowiedzi po wysłaniu ATR";
                        break;
                    case "11":
                        rozrut = "Przekroczono limit czasu oczekiwania na dane z karty firmowej";
                        break;
                    case "18":
                        rozrut = "Brak danych dla karty firmowej z tachografu";
                        break;
                    case "1B":
                        rozrut = "Błąd przesyłania danych";
                        break;
                    case "20":
                        rozrut = "Błąd podczas procesu autoryzacji";
                        break;
                    case "21":
                        rozrut = "Błąd podczas pobierania pliku z\r\n" +
                            "tachografu do pamięci modułu TMR";
                        break;
                    case "22":
                        rozrut = "Poproszono o odczytanie części działań od daty ostatniej, ale dane nie są dostępne";
                        break;
                    case "23":
                        rozrut = "Poproszono o odczytanie części działań od daty ostatniej, ale data jest późniejsza niż żądany koniec";
                        break;
                    case "30":
                        rozrut = "Błąd podczas inicjowania autoryzacji";
                        break;
                    case "31":
                    case "32":
                    case "33":
                    case "34":
                    case "35":
                    case "3A":
                    case "3C":
                    case "3E":
                        rozrut = "Błąd podczas procesu autoryzacji";
                        break;
                    case "39":
                        rozrut = "Prośba o pobranie kart, ale brak kart w gniazdach tachografu";
                        break;
                    case "3B":
                        rozrut = "Błąd podczas inicjowania autoryzacji";
                        break;
                    case "3D":
                        rozrut = "Błąd podczas pobierania pliku z " +
                            "tachografu do pamięci modułu TMR";
                        break;
                    case "3F":
                        rozrut = "Błąd otwierania sesji";
                        break;
                    case "40": 
                        rozrut = "Pobieranie zakończyło się bez plików z powodu\r\n" +
                            "brakujące dane (tj. żądane karty zostały usunięte)";
                        break;
                    case "41":
                        rozrut = "Błąd otwierania sesji";
                        break;
                    case "42":
                        rozrut = "Błąd pobierania pliku - nieprawidłowy pakiet " +
                            "sekwencja";
                        break;
                    case "55":
                        rozrut = "Odmowa dostępu do danych lub błąd komunikacji";
                        break;
                    case "6A":
                        rozrut = "Uwierzytelnianie zdalne zamknięte";
                        break;
                    case "6C":
                        rozrut = "Błąd APDU";
                        break;  
                    case "6E":
                        rozrut = "Błąd autoryzacji";
                        break;
                    case "70":
                        rozrut = "Zbyt wiele błędów uwierzytelniania";
                        break;
                    case "80":
                        rozrut = "Błąd otwierania sesji";
                        break;
                    case "90":
                        rozrut = "Błąd podczas wysyłania pakietu UDS";
                        break;
                    case "E1":
                        rozrut = "Nie ma operacji do wykonania. Bity SD, SC, SA\r\n" +
                            "w bajcie FL są ustawione";
                        break;
                    case "EE":
                        rozrut = "Pobrane pliki przekraczają pojemność pamięci modułu TMR";
                        break;
                    case "EF":
                        rozrut = "Nie udało się zapisać pliku do wewnętrznego modułu TMR " +
                            "pamięć";
                        break;
                    case "FE":
                        rozrut = "Prośba anulowana";
                        break;
                    case "FF":
                        rozrut = "Od ponownego uruchomienia urządzenia nie zażądano odczytu";
                        break;
                }

                return bajt3 + ": " + rozrut;
            }
            catch
            {
                // Reached on null input, because bladRoz.Length then throws; the caller passes ""
                // in place of null, so it does not send null here.
                return "br";
            }
        }

        /// <summary>
        /// Fills TachoErrorTextBox with the decoded status byte on the first line and the extended
        /// error on the second, for the order with the given Id.
        /// </summary>
        internal static void PokaBledyTacho(int idZlec)
        {
            // A null S1S2 or BladPosz becomes "", which both decoders turn into "brak błędu".
            string s1S2 = TachoZleceniaWszystkie.FirstOrDefault(i => i.Id == idZlec).S1S2 ?? "";
            string bladPosz = TachoZleceniaWszystkie.FirstOrDefault(i => i.Id == idZlec).BladPosz ?? "";
            // Only the piece that ProceduryMoje.PoKtorymPrzecinku returns for index 0 is decoded,
            // not the whole S1S2 string.
            string s1 = BledyS7S5(ProceduryMoje.PoKtorymPrzecinku(s1S2, 0));
            string bRoz = BladRozszerzony(bladPosz);
            KliForm.Klientform.TachoErrorTextBox.Text = s1 + "\r\n" + bRoz;
        }

        /// <summary>
        /// Treats column 0 as a radio-style tick and returns the Id in column 1 of the first ticked
        /// row, or -1 if no row is ticked. A null cell converts to false, so new or empty rows
        /// count as unticked.
        /// </summary>
        internal static int KtoryZanaczonyTachoRadioButtom(System.Windows.Forms.DataGridView dataGrid)
        {
            int IdZlec = -1;
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    IdZlec = int.Parse(row.Cells[1].Value.ToString());
                    break;
                }
            }
            return IdZlec;
        }

        /// <summary>
        /// Shows DateTime.MinValue, meaning no time set, as "---"; any other value is converted to
        /// local time.
        /// </summary>
        private static string ShowDateTimeGrigTacho(DateTime dt) => dt == DateTime.MinValue ? "---" : dt.ToLocalTime().ToString();

        /// <summary>
        /// Resizes the finished grid now if its tab is visible. Otherwise it sets a flag so that
        /// TabControl4_SelectedIndexChanged resizes it when the tab is opened.
        /// </summary>
        private static void AutoResizeColumnsDataGridViewPobrane()
        {
            if (KliForm.Klientform.tabControl1.SelectedIndex == 4 && KliForm.Klientform.tabControl4.SelectedIndex == 2)
            {
                // wlaczona zakladka
                autoResizeColumnsPobraneDataGridView = false;
                KliForm.Klientform.TachoZlezPobraneDataGridView.AutoResizeColumns();
            }
            else
            {
                autoResizeColumnsPobraneDataGridView = true;
            }
        }

        /// <summary>
        /// Same as the finished-grid version, but for the queue grid and sub-tab 1.
        /// </summary>
        private static void AutoResizeColumnsDataGridViewKolejka()
        {
            if (KliForm.Klientform.tabControl1.SelectedIndex == 4 && KliForm.Klientform.tabControl4.SelectedIndex == 1)
            {
                // wlaczona zakladka
                autoResizeColumnsKolejkaDataGridView = false;
                KliForm.Klientform.TachoZlezKolejkaDataGridView.AutoResizeColumns();
            }
            else
            {
                autoResizeColumnsKolejkaDataGridView = true;
            }
        }

        /// <summary>
        /// Refreshes the order grids and the reader grid. The two REST calls are independent: a
        /// failed or empty order fetch leaves the order grids unchanged but still lets the reader
        /// grid refresh.
        /// </summary>
        internal static async Task GetTacho()
        {
            if (CoundTecho == 0) { return; }

            // Throttle: a poll at 10:00:30 followed by a call at 10:01:10 is 0.67 minutes apart,
            // so the second call returns without doing anything.
            if ((DateTime.UtcNow - OstatnioPobraneZlecenia).TotalMinutes < 1) { return; }

            if (KliForm.Klientform.tabControl1.SelectedIndex != 4) { return; }
            // The stamp is set only after every guard passes and before any await. A skipped call
            // therefore does not delay the next one, a failed fetch still waits a full minute, and
            // calls made during the awaits are throttled.
            OstatnioPobraneZlecenia = DateTime.UtcNow;

            // pobranie info o zleceniach
            Func<DateTime, bool, string> ShowDateTimeGrigTachoLocalTime = (DateTime dt, bool czyPam) => dt == DateTime.MinValue || !czyPam ? "---" : dt.ToLocalTime().ToString();
            // Both formatters give "---" for MinValue or when the flag is false. The local-time
            // one converts to local time, while the UTC one prints the value as stored; the memory
            // range passes PamiecMasowa as the flag, so the range shows only when mass memory was
            // ordered.
            Func<DateTime, bool, string> ShowDateTimeGrigTachoUTC = (DateTime dt, bool czyPam) => dt == DateTime.MinValue || !czyPam ? "---" : dt.ToString();

            // pobranie zlecen
            (List<GpsClientRestApi.Tacho_zlecenia> cargo, System.Net.HttpStatusCode httpCode) = await ClientRest.GetTachoZlecenieZarejestrowane(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            // On a non-OK status or a null list, TachoZleceniaWszystkie and both order grids keep
            // their previous content.
            if (httpCode == System.Net.HttpStatusCode.OK && cargo != null)
            {
                TachoZleceniaWszystkie = cargo;
                // zlecenia do wykonania (lub wykonujace sie)
                IEnumerable<GpsClientRestApi.Tacho_zlecenia> nieZrobioneZlecenia = TachoZleceniaWszystkie.Where(s => s.status != StatusTacho.finish_ok.ToString());
                // grid kolejka wykonania
                DataGridView dataGridViewKole = KliForm.Klientform.TachoZlezKolejkaDataGridView;
                // The ticked Id and the first visible row are read before Rows.Clear, so the tick
                // can be put back on the row with the same Id after the rebuild.
                int idZlecK = KtoryZanaczonyTachoRadioButtom(dataGridViewKole);
                int posToKolejkaDWY = dataGridViewKole.FirstDisplayedScrollingRowIndex;
                // The queue grid is rebuilt on every refresh, unlike the finished grid; Count()
                // runs the deferred Where query.
                popCoundDataGridZlecKolejka = nieZrobioneZlecenia.Count();
                dataGridViewKole.Rows.Clear();
                foreach (GpsClientRestApi.Tacho_zlecenia item in nieZrobioneZlecenia)
                {
                    int n = dataGridViewKole.Rows.Add();
                    dataGridViewKole.Rows[n].Cells["DgTachoK_Check"].Value = idZlecK == item.Id;
                    dataGridViewKole.Rows[n].Cells["DgTachoK_IdZlec"].Value = item.Id;
                    dataGridViewKole.Rows[n].Cells["DgTachoK_IdKli"].Value = item.IdKli;
                    dataGridViewKole.Rows[n].Cells["DgTachoK_CzasZlecenia"].Value = item.CzasZlecenia.ToLocalTime();
                    dataGridViewKole.Rows[n].Cells["DgTachoK_CzasUtcStart"].Value = ShowDateTimeGrigTachoLocalTime(item.CzasUtcStart, true);
                    dataGridViewKole.Rows[n].Cells["DgTachoK_CzasUtcStop"].Value = ShowDateTimeGrigTachoLocalTime(item.CzasUtcStop, true);
                    string nazwa = Konfiguracja.ListaObiektFullInf.FirstOrDefault(i => i.IdObi == item.IdObi)?.Nazwa ?? "";
                    dataGridViewKole.Rows[n].Cells["DgTachoK_Nazwa"].Value = nazwa;
                    // Marks rows where InfoStatus is 1 while the status is still "run".
                    string E1 = (item.InfoStatus == 1 && item.status == Tacho.StatusTacho.run.ToString()) ? "!TCA!" : "";
                    dataGridViewKole.Rows[n].Cells["DgTachoK_Status"].Value = item.status + " " + E1 + " " +ShowDateTimeGrigTachoLocalTime(item.CzasUtcStepStatus, true);
                    dataGridViewKole.Rows[n].Cells["DgTachoK_PamiecOd"].Value = ShowDateTimeGrigTachoUTC(item.PamiecMasowaCzasOd, item.PamiecMasowa);
                    dataGridViewKole.Rows[n].Cells["DgTachoK_PamiecDo"].Value = ShowDateTimeGrigTachoUTC(item.PamiecMasowaCzasDo, item.PamiecMasowa);
                    dataGridViewKole.Rows[n].Cells["DgTachoK_Pamiec"].Value = item.PamiecMasowa ? "do pobrania" : "nie";
                    dataGridViewKole.Rows[n].Cells["DgTachoK_K1"].Value = item.KartaSlot1 ? "do pobrania" : "nie";
                    dataGridViewKole.Rows[n].Cells["DgTachoK_K2"].Value = item.KartaSlot2 ? "do pobrania" : "nie";
                }
                AutoResizeColumnsDataGridViewKolejka();
                // The scroll position is restored only if that row still exists. For example, if
                // the view was scrolled to row 12 and only 8 orders remain, the grid stays at the
                // top.
                if (posToKolejkaDWY >= 0 && posToKolejkaDWY < dataGridViewKole.RowCount) { dataGridViewKole.FirstDisplayedScrollingRowIndex = posToKolejkaDWY; }

                // zlecenia zakolczone
                IEnumerable<GpsClientRestApi.Tacho_zlecenia> zrobioneZlecenia = TachoZleceniaWszystkie.Where(s => s.status == StatusTacho.finish_ok.ToString());
                // grid wykonane i mozliwe do wyslania
                DataGridView dataGridView1 = KliForm.Klientform.TachoZlezPobraneDataGridView;
                // The finished grid is rebuilt only when the number of finished orders changes. If
                // the count stays at 5, the rows, the tick and the scroll position are left as
                // they are, even if some order's fields changed on the server.
                int idZlecP = KtoryZanaczonyTachoRadioButtom(dataGridView1);
                if (popCoundDataGridZlecPobrane != zrobioneZlecenia.Count())
                {
                    int posToPobraneDWY = dataGridView1.FirstDisplayedScrollingRowIndex;
                    popCoundDataGridZlecPobrane = zrobioneZlecenia.Count();
                    dataGridView1.Rows.Clear();
                    foreach (GpsClientRestApi.Tacho_zlecenia item in zrobioneZlecenia)
                    {
                        // Null file names are replaced with "" on the shared objects in
                        // TachoZleceniaWszystkie themselves, and not only for this display.
                        item.NazwaPliPam = item.NazwaPliPam ?? "";
                        item.NazwaPliK1 = item.NazwaPliK1 ?? "";
                        item.NazwaPliK2 = item.NazwaPliK2 ?? "";
                        // Gives three labels: not ordered, ordered but no file name yet, or
                        // downloaded with its file name.
                        string pamiec = item.PamiecMasowa ? (item.NazwaPliPam != "" ? "pobrany:" + item.NazwaPliPam : "zlecony niepobrany") : "nie zlecony";
                        string k1 = item.KartaSlot1 ? (item.NazwaPliK1 != "" ? "pobrany:" + item.NazwaPliK1 : "zlecony niepobrany") : "nie zlecony";
                        string k2 = item.KartaSlot2 ? (item.NazwaPliK2 != "" ? "pobrany:" + item.NazwaPliK2 : "zlecony niepobrany") : "nie zlecony";
                        int n = dataGridView1.Rows.Add();
                        dataGridView1.Rows[n].Cells["DgTachoP_Check"].Value = idZlecP == item.Id;
                        dataGridView1.Rows[n].Cells["DgTachoP_IdZlec"].Value = item.Id;
                        dataGridView1.Rows[n].Cells["DgTachoP_IdKli"].Value = item.IdKli;
                        dataGridView1.Rows[n].Cells["DgTachoP_CzasZlecenia"].Value = item.CzasZlecenia.ToLocalTime();
                        dataGridView1.Rows[n].Cells["DgTachoP_CzasUtcStart"].Value = ShowDateTimeGrigTachoLocalTime(item.CzasUtcStart, true);
                        dataGridView1.Rows[n].Cells["DgTachoP_CzasUtcStop"].Value = ShowDateTimeGrigTachoLocalTime(item.CzasUtcStop, true);
                        string nazwa = Konfiguracja.ListaObiektFullInf.FirstOrDefault(i => i.IdObi == item.IdObi)?.Nazwa ?? "";
                        dataGridView1.Rows[n].Cells["DgTachoP_Nazwa"].Value = nazwa;
                        dataGridView1.Rows[n].Cells["DgTachoP_Status"].Value = item.status + " " + ShowDateTimeGrigTachoLocalTime(item.CzasUtcStepStatus, true);
                        dataGridView1.Rows[n].Cells["DgTachoP_PamiecOd"].Value = ShowDateTimeGrigTachoUTC(item.PamiecMasowaCzasOd, item.PamiecMasowa);
                        dataGridView1.Rows[n].Cells["DgTachoP_PamiecDo"].Value = ShowDateTimeGrigTachoUTC(item.PamiecMasowaCzasDo, item.PamiecMasowa);
                        dataGridView1.Rows[n].Cells["DgTachoP_Pamiec"].Value = pamiec;
                        dataGridView1.Rows[n].Cells["DgTachoP_K1"].Value = k1;
                        dataGridView1.Rows[n].Cells["DgTachoP_K2"].Value = k2;
                    }
                    AutoResizeColumnsDataGridViewPobrane();
                    if (posToPobraneDWY >= 0 && posToPobraneDWY < dataGridView1.RowCount) { dataGridView1.FirstDisplayedScrollingRowIndex = posToPobraneDWY; }
                }
            }

            // czytaniki tachografu
            (List<GpsClientRestApi.Tacho_cardauthorizer_status> cargo2, System.Net.HttpStatusCode httpCode2) = await ClientRest.GetTachoStatuCzytnikaTCA(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            // Reader statuses are fetched even when the order fetch above failed.
            if (httpCode2 == System.Net.HttpStatusCode.OK && cargo2 != null)
            {
                DataGridView dataGridView1 = KliForm.Klientform.CzytnikiTachoDataGridView;
                int posToCzytnikiDWY = dataGridView1.FirstDisplayedScrollingRowIndex;
                dataGridView1.Rows.Clear();
                foreach (var item in cargo2)
                {
                    int n = dataGridView1.Rows.Add();
                    // Numbering starts at 1 and follows the server's order.
                    dataGridView1.Rows[n].Cells["DgCzynikiTachoLp"].Value = n + 1;
                    dataGridView1.Rows[n].Cells["DgCzynikiTachoNazwa"].Value = item.tca_username;
                    dataGridView1.Rows[n].Cells["DgCzynikiTachoNumKarty"].Value = item.tca_card_number;
                    dataGridView1.Rows[n].Cells["DgCzynikiTachoVer"].Value = item.tca_version;
                    dataGridView1.Rows[n].Cells["DgCzynikiTachoUpdateAt"].Value = item.tca_updated_at.ToLocalTime();
                    // tca_updated_at is compared with UtcNow, so it is treated as UTC. A reader
                    // that last updated more than one minute ago is shown in red, and otherwise in
                    // green. The selection colour is set too, so a selected row keeps its colour.
                    if ((DateTime.UtcNow - item.tca_updated_at).TotalMinutes > 1)
                    {
                        dataGridView1.Rows[n].DefaultCellStyle.ForeColor = Color.Red;
                        dataGridView1.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1.Rows[n].DefaultCellStyle.ForeColor = Color.Green;
                        dataGridView1.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Green;
                    }
                }
                // This grid is always resized at once, with no deferral flag.
                dataGridView1.AutoResizeColumns();
                if (posToCzytnikiDWY >= 0 && posToCzytnikiDWY < dataGridView1.RowCount) { dataGridView1.FirstDisplayedScrollingRowIndex = posToCzytnikiDWY; }
            }

        }

        /// <summary>
        /// Builds a tachograph read order for object selIdObi and posts it. Each bound takes the
        /// day from one picker and the time from the other; for example, the day chosen in OdDaty
        /// plus 14:30 from OdGodziny gives that day at 14:30.
        /// </summary>
        internal static async Task ZapiszZlecenieTacho(int selIdObi)
        {
            DateTime dataOd = KliForm.Klientform.OdDatyTachoDateTimePicker.Value.Date + KliForm.Klientform.OdGodzinyTachoDateTimePicker.Value.TimeOfDay;
            DateTime dataDo = KliForm.Klientform.DoDatyTachoDateTimePicker.Value.Date + KliForm.Klientform.DoGodzinyTachoDateTimePicker.Value.TimeOfDay;

            // -1 is sent as IdKli when the object is not in ListaObiektFullInf.
            int idKli = Konfiguracja.ListaObiektFullInf.FirstOrDefault(i => i.IdObi == selIdObi)?.IdKli ?? -1;

            // Only a start later than the end is rejected, so equal start and end pass.
            if (dataOd > dataDo)
            {
                MessageBox.Show("data początkowa musi być mniejsza od daty końcowej...",
                    "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A new order always starts with status "run", and KartaSlotDodatkowy is always false.
            GpsClientRestApi.TachoZlecenieStart zlecTacho = new GpsClientRestApi.TachoZlecenieStart
            {
                IdObi = selIdObi,
                IdKli = idKli,
                IdUz = Konfiguracja.DaneLog.IdUz,
                TypUzytkownik = Konfiguracja.DaneLog.AdminUser,
                TachoIdKP = Konfiguracja.ListaObiektFullInf.FirstOrDefault(i => i.IdObi == selIdObi).TachoIdKP,
                PamiecMasowaCzasOd = dataOd,
                PamiecMasowaCzasDo = dataDo,
                PamiecMasowa = KliForm.Klientform.PamTechoCheckBox.Checked,
                KartaSlot1 = KliForm.Klientform.K1TechoCheckBox.Checked,
                KartaSlot2 = KliForm.Klientform.K2TechoCheckBox.Checked,
                KartaSlotDodatkowy = false,
                status = StatusTacho.run.ToString()
            };

            // The message box runs on a thread-pool task, so this method goes on to refresh
            // without waiting for the user to close it.
            if (await ClientRest.PostTachoZlecenie(LogForm.LoginDoTcp, LogForm.HasloDoTcp, zlecTacho) == System.Net.HttpStatusCode.OK)
            {
                _ = Task.Run(() => { MessageBox.Show("Zlecenie zarejestrowane", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information); });
                // The new order shows at once, whenever the last refresh was.
                OstatnioPobraneZlecenia = DateTime.MinValue;
                // Even with the stamp reset, this refresh still does nothing unless CoundTecho is
                // non-zero and tab 4 of tabControl1 is selected.
                await GetTacho();
            }
            else
            {
                // The error message is also shown without blocking, and no refresh is done after a
                // failed post.
                _ = Task.Run(() => { MessageBox.Show("Błąd podczas rejestracji zlecenia.",
                    "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Error); });
            }

        }

        /// <summary>
        /// Values are compared through ToString() with the status strings the server returns, so
        /// the member names must match those strings exactly. "finish_ok" decides which grid an
        /// order appears in.
        /// </summary>
        internal enum StatusTacho
        {
            run, queued, authorization, transfering, downloading, cancelledin, cancelled, restart, error, finish_ok, finish_0p, finish_er
        }

        /// <summary>
        /// Adds up all bytes into a uint, which wraps modulo 2^32 in an unchecked context. For
        /// example, {0xFF, 0x02} gives 257. An empty array gives 0, and a null array throws inside
        /// the try, which also returns 0.
        /// </summary>
        private static uint PlikTachoSK(byte[] plik)
        {
            uint sk = 0;
            try
            {
                foreach (byte item in plik)
                {
                    sk += item;
                }
            }
            catch { return 0; }
            return sk;
        }

        /// <summary>
        /// Checks a file already written to disk by reading it back and comparing its byte sum and
        /// length with the order's values for that type (2 mass memory, 3 card 1, 4 card 2). Any
        /// other type, a mismatch or a read error gives false.
        /// </summary>
        private static bool SprawdzPlikTacho(string path, int typPliku, GpsClientRestApi.Tacho_zlecenia zlecenieTacho)
        {
            try
            {
                byte[] bytes = File.ReadAllBytes(path);
                uint rozm = (uint)bytes.Length;
                uint sk = PlikTachoSK(bytes);
                if (typPliku == 2 && sk == zlecenieTacho.SkPliPam && rozm == zlecenieTacho.RozmPliPam) { return true; }
                if (typPliku == 3 && sk == zlecenieTacho.SkPliK1 && rozm == zlecenieTacho.RozmPliK1) { return true; }
                if (typPliku == 4 && sk == zlecenieTacho.SkPliK2 && rozm == zlecenieTacho.RozmPliK2) { return true; }
                return false;
            }
            catch { return false; }
        }

        /// <summary>
        /// Rebuilds one file from server packets. It keeps the packets of the given type, sorts
        /// them by IdPakFile, and appends each packet's data as cut by CiachByteArray to PakLength,
        /// while adding up the byte sum and PakLength. The ref list is cleared first so it holds
        /// only this file, and on an exception it is cleared again and (0, 0) is returned.
        /// </summary>
        private static (uint, uint) SprawdzPlikTacho(int typPliku, List<GpsClientRestApi.Tacho_file> plikTacho, ref List<byte> plikTachoDoZpisu)
        {
            plikTachoDoZpisu.Clear();
            try
            {
                uint sk = 0;
                uint rozm = 0;
                IOrderedEnumerable<GpsClientRestApi.Tacho_file> sortbyPktId = plikTacho.Where(s => s.FileType == typPliku).OrderBy(o => o.IdPakFile);
                // Sorting puts repeated packet ids next to each other, so comparing with the
                // previous id keeps only the first copy. For example, ids 2, 1, 2 sort to 1, 2, 2
                // and the second 2 is skipped. The start value of -1000 lets the first packet
                // through.
                int tIdPakFiPop = -1000;
                foreach (GpsClientRestApi.Tacho_file item in sortbyPktId)
                {
                    if (tIdPakFiPop != item.IdPakFile)
                    {
                        tIdPakFiPop = item.IdPakFile;
                        byte[] tmp = item.FileData;
                        byte[] tmp2 = ProceduryMoje.CiachByteArray(ref tmp, item.PakLength);
                        sk += PlikTachoSK(tmp2);
                        rozm += (uint)item.PakLength;
                        plikTachoDoZpisu.AddRange(tmp2);
                    }
                }
                return (sk, rozm);
            }
            catch { plikTachoDoZpisu.Clear(); return (0, 0); }
        }

        /// <summary>
        /// Tells whether sciezka lies inside katalog after both are made absolute, so names built
        /// from server data or object names cannot lead outside the chosen folder (for example
        /// "..\\x"). Both get a trailing separator (the system's, as GetFullPath gives it back; under
        /// Mono that is '/') so "C:\\DDD2" is not taken as inside "C:\\DDD".
        /// With dopuscKatalog the folder itself counts as inside; without it the path must be
        /// longer than the folder, so a bare folder is refused. Any path error gives false.
        /// </summary>
        private static bool CzyWKatalogu(string katalog, string sciezka, bool dopuscKatalog)
        {
            try
            {
                string sep = Path.DirectorySeparatorChar.ToString();
                string baza = Path.GetFullPath(katalog);
                if (!baza.EndsWith(sep)) { baza += sep; }
                string pelna = Path.GetFullPath(sciezka);
                if (dopuscKatalog && !pelna.EndsWith(sep)) { pelna += sep; }
                if (!pelna.StartsWith(baza, StringComparison.OrdinalIgnoreCase)) { return false; }
                return dopuscKatalog || pelna.Length > baza.Length;
            }
            catch { return false; }
        }

        /// <summary>
        /// Downloads all packets for one order, rebuilds the mass-memory and card files, and saves
        /// each file whose sum and size match the order. A non-OK or null response does nothing.
        /// </summary>
        internal static async Task PobierzPlikiTacho(int idZlec, int idKli)
        {
            (List<GpsClientRestApi.Tacho_file> cargo, System.Net.HttpStatusCode httpCode) = await ClientRest.GetTachoPliki(LogForm.LoginDoTcp, LogForm.HasloDoTcp, idZlec, idKli);
            if (httpCode == System.Net.HttpStatusCode.OK && cargo != null)
            {
                // pliki zgrane z serwera
                GpsClientRestApi.Tacho_zlecenia zlecenieTacho = TachoZleceniaWszystkie.FirstOrDefault(i => i.Id == idZlec);
                // Six flags in pairs (sum, then size) for mass memory, card 1 and card 2: 'T'
                // means it matches, 'F' means it does not, and 'N' means that file was not
                // checked.
                StringBuilder sj = new StringBuilder("NNNNNN");
                bool czyPli = false;
                bool czyPlK1 = false;
                bool czyPlK2 = false;
                bool czyMapap = false;
                bool czyMapaK1 = false;
                bool czyMapaK2 = false;
                // A file is rebuilt only if the order has a file name for it; an empty name skips
                // that type.
                string pazoPam = zlecenieTacho.NazwaPliPam ?? "";
                string pazoK1 = zlecenieTacho.NazwaPliK1 ?? "";
                string pazoK2 = zlecenieTacho.NazwaPliK2 ?? "";

                // 2 - plik pamieci masowej, 3 - plik na karcie 1, 4 - plik na karcie 2
                List<byte> plikPamieci = new List<byte>();
                List<byte> plikK1 = new List<byte>();
                List<byte> plikk2 = new List<byte>();

                if (pazoPam != "")
                {
                    (uint skPlikuPobranego, uint rozmPliPobranego) = SprawdzPlikTacho(2, cargo, ref plikPamieci);
                    czyMapap = skPlikuPobranego == zlecenieTacho.SkPliPam;
                    bool czyMapar = rozmPliPobranego == zlecenieTacho.RozmPliPam;
                    sj[0] = czyMapap ? 'T' : 'F';
                    sj[1] = czyMapar ? 'T' : 'F';
                    // A file counts as good only when both its byte sum and its total length
                    // match, and only good files are written below.
                    if (czyMapap && czyMapar) { czyPli = true; }
                }

                if (pazoK1 != "")
                {
                    (uint skPlikuPobranego, uint rozmPliPobranego) = SprawdzPlikTacho(3, cargo, ref plikK1);
                    czyMapaK1 = skPlikuPobranego == zlecenieTacho.SkPliK1;
                    bool czyMapar = rozmPliPobranego == zlecenieTacho.RozmPliK1;
                    sj[2] = czyMapaK1 ? 'T' : 'F';
                    sj[3] = czyMapar ? 'T' : 'F';
                    if (czyMapaK1 && czyMapar) { czyPlK1 = true; }
                }

                if (pazoK2 != "")
                {
                    (uint skPlikuPobranego, uint rozmPliPobranego) = SprawdzPlikTacho(4, cargo, ref plikk2);
                    czyMapaK2 = skPlikuPobranego == zlecenieTacho.SkPliK2;
                    bool czyMapar = rozmPliPobranego == zlecenieTacho.RozmPliK2;
                    sj[4] = czyMapaK2 ? 'T' : 'F';
                    sj[5] = czyMapar ? 'T' : 'F';
                    if (czyMapaK2 && czyMapar) { czyPlK2 = true; }
                }

                // zapis na dysku nazw
                string sciez = KliForm.Klientform.SciezkaDDDTextBox.Text;
                // A backslash is appended, so the folder and file paths below are built with
                // Windows separators.
                if (!sciez.EndsWith("\\")) { sciez += "\\"; }
                // A missing base folder stops the method before any folder or file is created.
                if (!Directory.Exists(sciez))
                {
                    MessageBox.Show("Zdefiniowany katalog .DDD:\r\n" + sciez + "\r\nnie istnieje !", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A subfolder is named after the object, trimmed, with spaces turned into
                // underscores; for example, "Truck 12 " becomes "Truck_12". An object with no name
                // gives the base folder itself, which the check below accepts because it allows
                // the folder itself.
                string plikTachoWSaweDir = sciez + (Konfiguracja.ListaObiektFullInf.FirstOrDefault(i => i.IdObi == zlecenieTacho.IdObi)?.Nazwa ?? "").Trim().Replace(" ", "_") + "\\";
                if (!CzyWKatalogu(sciez, plikTachoWSaweDir, true))
                {
                    MessageBox.Show("Problem z podkatalogiem plików .DDD", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!Directory.Exists(plikTachoWSaweDir)) { Directory.CreateDirectory(plikTachoWSaweDir); }
                // The check is repeated after CreateDirectory so that a folder that still cannot
                // be found aborts with a message instead of failing on write.
                if (!Directory.Exists(plikTachoWSaweDir))
                {
                    MessageBox.Show("Problem z podkatalogiem plików .DDD", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The markers list the verified files; for example, good mass memory and card 2
                // give "(M)(K2)".
                string znacznikiPlikow = czyPli ? "(M)" : "";
                znacznikiPlikow += czyPlK1 ? "(K1)" : "";
                znacznikiPlikow += czyPlK2 ? "(K2)" : "";
                // The folder name is the order Id, the markers and the local order time, for
                // example "57_(M)(K2)[dd-MM-yyyy_HH-mm-ss]". Downloading the same order again with
                // the same results reuses this folder and overwrites its files.
                string plikTachoW = plikTachoWSaweDir + string.Format("{0}_{1}[{2}]\\", zlecenieTacho.Id, znacznikiPlikow, zlecenieTacho.CzasZlecenia.ToLocalTime().ToString("dd-MM-yyyy_HH-mm-ss"));
                if (!Directory.Exists(plikTachoW)) { Directory.CreateDirectory(plikTachoW); }
                if (!Directory.Exists(plikTachoW))
                {
                    MessageBox.Show("Problem z podkatalogiem zawartości plików .DDD", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // zapis na dysku zawartosci
                string wiadomosc = "";
                // The file name comes from server data, so it is written only if it stays strictly
                // inside the order folder; a name such as "..\\x" is skipped without a message.
                if (czyPli && CzyWKatalogu(plikTachoW, plikTachoW + pazoPam, false))
                {
                    byte[] byteDoZapis = plikPamieci.ToArray();
                    string sciezkaPliku = plikTachoW + pazoPam;
                    File.WriteAllBytes(sciezkaPliku, byteDoZapis);
                    string teSKPli = "sprawdzony prawidłowy";
                    // After writing, the file is read back from disk and its sum and size are
                    // checked again against the order, and the result goes into the message.
                    if (!SprawdzPlikTacho(sciezkaPliku, 2, zlecenieTacho)) { teSKPli = "sprawdzony nie prawidłowy"; }
                    wiadomosc = "Plik pamięci tachografu pobrany - " + teSKPli + Environment.NewLine;
                }
                if (czyPlK1 && CzyWKatalogu(plikTachoW, plikTachoW + pazoK1, false))
                {
                    byte[] byteDoZapis = plikK1.ToArray();
                    string sciezkaPliku = plikTachoW + pazoK1;
                    File.WriteAllBytes(sciezkaPliku, byteDoZapis);
                    string teSKPli = "sprawdzony prawidłowy";
                    if (!SprawdzPlikTacho(sciezkaPliku, 3, zlecenieTacho)) { teSKPli = "sprawdzony nie prawidłowy"; }
                    wiadomosc += "Plik karty 1 tachografu pobrany - " + teSKPli + Environment.NewLine;
                }
                if (czyPlK2 && CzyWKatalogu(plikTachoW, plikTachoW + pazoK2, false))
                {
                    byte[] byteDoZapis = plikk2.ToArray();
                    string sciezkaPliku = plikTachoW + pazoK2;
                    File.WriteAllBytes(sciezkaPliku, byteDoZapis);
                    string teSKPli = "sprawdzony prawidłowy";
                    if (!SprawdzPlikTacho(sciezkaPliku, 4, zlecenieTacho)) { teSKPli = "sprawdzony nie prawidłowy"; }
                    wiadomosc += "Plik karty 2 tachografu pobrany - " + teSKPli + Environment.NewLine;
                }
                // No message is shown when no file was verified and written.
                if (wiadomosc != "")
                {
                    MessageBox.Show(wiadomosc , "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

    }
}
