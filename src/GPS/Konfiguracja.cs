/*
 * Keeps the client's program configuration in static state and copies it between a KlientKonfig
 * object and controls on the client form and the history settings form. Loading copies each
 * setting into a control and keeps the saved on-line selection string. ZaznaczZapisaneOnLine then
 * reads those controls and that string to tick rows in the on-line grid and start the matching
 * objects. It therefore needs the loaded configuration and a filled grid. Saving reads the
 * controls back, encodes the ticked rows as comma-separated hexadecimal ids, sends everything
 * through the REST client, and returns true only for HTTP OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GpsClientRestApi;
using static GPS.KliForm;
using System.Net;
using System.Threading.Tasks;
using static GPS.UstawieniaHistoriiForm;

namespace GPS
{
    static class Konfiguracja
    {
        /// <summary>
        /// Login data; the PDF generator reads the client name from here.
        /// </summary>
        internal static LogIn DaneLog;
        /// <summary>
        /// Created non-null, so a save still has an object to fill when no configuration was ever
        /// loaded.
        /// </summary>
        internal static KlientKonfig KlientKonfiguracja = new KlientKonfig();
        /// <summary>
        /// Comma-separated hexadecimal object ids from the loaded configuration; it is set only
        /// when OnLineSel is true.
        /// </summary>
        static string onLineSelections = "";
        internal static List<KlienciGpsDlaKontaAdmin> ListaKliDlaAdmina = null;

        internal static List<ObiektOnLineFull> ListaObiektFullInf = null;

        /// <summary>
        /// Copies each configuration field into its matching checkbox, text box or numeric control
        /// and keeps the object as the current configuration.
        /// </summary>
        internal static void LadujIzastosujKonfiguracjeProgramu(KlientKonfig konfig)
        {
            // A null configuration is not stored, so a later save still has one to fill.
            if (konfig != null)
            {
                KlientKonfiguracja = konfig;
                //OnLine
                Klientform.KonfProgWszystkiePrzyStarcieCheckBox.Checked = konfig.OnLineAll;
                if (konfig.OnLineSel)
                {
                    Klientform.KonfProgWybranePrzyStarcieCheckBox.Checked = true;
                    onLineSelections = konfig.OnLineSelections;
                }
                else
                {
                    // When OnLineSel is false, onLineSelections keeps whatever value it already
                    // had.
                    Klientform.KonfProgWybranePrzyStarcieCheckBox.Checked = false;
                }

                //OnLine ustawienia kolumn
                Klientform.PoNazcheckBox.Checked = konfig.PokNazwy;
                Klientform.PoNazUzcheckBox.Checked = konfig.PokNazwyUz;

                //OnLine ustawienia BR
                Klientform.NieWyswInfOBrRapCheckBox.Checked = konfig.NiePokBrRap;

                //OnLine ustawienie Brak łąćznoscis z koordynatroem
                Klientform.GlobalMaxBrekKli_textBox.Text = konfig.GlobalMaxCzasBrakKli.ToString();

                //Historia
                UstawieniaHistForm.IkPostCheckBox.Checked = konfig.HistIkoPost;
                UstawieniaHistForm.IkPostOpCheckBox.Checked = konfig.HistIkoOpisPost;
                UstawieniaHistForm.IkStartStopCheckBox.Checked = konfig.HistIkoStartStop;
                UstawieniaHistForm.IkStartStopOpCheckBox.Checked = konfig.HistIkoOpisStartStop;
                UstawieniaHistForm.IkTopSpCheckBox.Checked = konfig.HistIkoSzybkosc;
                UstawieniaHistForm.IkTopSpOpCheckBox.Checked = konfig.HistIkoOpisSzybkosc;
                // A zero or negative saved interval is shown as 5 instead.
                UstawieniaHistForm.PostujOdNumericUpDown.Value = konfig.HistCzasPostuj > 0 ? konfig.HistCzasPostuj : 5;
                UstawieniaHistForm.WykresPaliwoCheckBox.Checked = konfig.HistWykresPaliwo;
                UstawieniaHistForm.WykresNapiecieCheckBox.Checked = konfig.HistWykresNapiecie;
            }
        }

        /// <summary>
        /// Collects the ids from column 2 of each row whose column 0 checkbox is ticked, written in
        /// hex and comma-joined, e.g. ticked ids 10 and 255 give "A,FF". With no ticked rows it
        /// returns an empty string.
        /// </summary>
        private static string ZczytajAktualnieZazaczoneOnLine()
        {
            string zaznaczoneId = "";
            foreach (DataGridViewRow item in Klientform.ObiektyOnLinedataGridView.Rows)
            {
                if (Convert.ToBoolean(item.Cells[0].Value) == true)
                {
                    if (zaznaczoneId == "")
                    {
                        zaznaczoneId += int.Parse(item.Cells[2].Value.ToString()).ToString("X1");
                    }
                    else
                    {
                        zaznaczoneId += "," + int.Parse(item.Cells[2].Value.ToString()).ToString("X1");
                    }
                }
            }

            return zaznaczoneId;
        }

        /// <summary>
        /// The two checks are independent, so with both options on, all rows are ticked first and
        /// the saved list is then applied as well.
        /// </summary>
        internal static void ZaznaczZapisaneOnLine()
        {
            if (Klientform.KonfProgWszystkiePrzyStarcieCheckBox.Checked)
            {//JeśliZaznaczonoTo wybieramy wszystkie
                // The select-all click handler is called directly with a placeholder sender and
                // empty arguments.
                Klientform.ZazWszystkiebutton_Click(new object(), new EventArgs());
            }
            if (Klientform.KonfProgWybranePrzyStarcieCheckBox.Checked)
            {//JeśliZaznaczonoTo wybieramy wszystkie z liste z dysku
                string[] dane = onLineSelections.Split(',');

                foreach (DataGridViewRow item in Klientform.ObiektyOnLinedataGridView.Rows)
                {
                    int id = int.Parse(item.Cells[2].Value.ToString());
                    // Matching compares hex strings, so the id must be formatted exactly as when
                    // saving; e.g. id 26 must appear as "1A".
                    if (dane.Any((p) => p == id.ToString("X1")))
                    {
                        item.Cells[0].Value = true;
                        var idObie = int.Parse(item.Cells["dataGridViewIdObiOnLine"].Value.ToString());
                        // The object key is read from a named column, not column 2, and only
                        // objects already in ListaOnLine are started; other matching rows are just
                        // ticked.
                        if (OnLine.ListaOnLine.ContainsKey(idObie))
                        {
                            OnLine.ListaOnLine[idObie].StartObiekt();
                        }
                    }
                }
                // Refreshes the count of ticked on-line objects after the grid changes.
                Klientform.IleJestZaznaczonychObiektowOnLine();
            }
        }

        /// <summary>
        /// Zwraca true, gdy zapisano ustawienia do serwera
        /// </summary>
        internal static async Task<bool> ZapiszKonfiguracjeProgramu()
        {

            //OnLine
            KlientKonfiguracja.OnLineAll = Klientform.KonfProgWszystkiePrzyStarcieCheckBox.Checked;
            KlientKonfiguracja.OnLineSel = Klientform.KonfProgWybranePrzyStarcieCheckBox.Checked;

            //OnLine ustawienia kolumn
            KlientKonfiguracja.PokNazwy = Klientform.PoNazcheckBox.Checked;
            KlientKonfiguracja.PokNazwyUz = Klientform.PoNazUzcheckBox.Checked;

            //OnLine ustawienia BR
            KlientKonfiguracja.NiePokBrRap = Klientform.NieWyswInfOBrRapCheckBox.Checked;

            //OnLine ustawienie Brak łąćznoscis z koordynatroem
            KlientKonfiguracja.GlobalMaxCzasBrakKli = (Int16)Math.Min(ProceduryMoje.MStrToInt(Klientform.GlobalMaxBrekKli_textBox.Text, 180), Int16.MaxValue);

            //Historia
            KlientKonfiguracja.HistIkoPost = UstawieniaHistForm.IkPostCheckBox.Checked;
            KlientKonfiguracja.HistIkoOpisPost = UstawieniaHistForm.IkPostOpCheckBox.Checked;
            KlientKonfiguracja.HistIkoStartStop = UstawieniaHistForm.IkStartStopCheckBox.Checked;
            KlientKonfiguracja.HistIkoOpisStartStop = UstawieniaHistForm.IkStartStopOpCheckBox.Checked;
            KlientKonfiguracja.HistIkoSzybkosc = UstawieniaHistForm.IkTopSpCheckBox.Checked;
            KlientKonfiguracja.HistIkoOpisSzybkosc = UstawieniaHistForm.IkTopSpOpCheckBox.Checked;
            // The decimal value is cast to Int16, which truncates any fraction.
            KlientKonfiguracja.HistCzasPostuj = (Int16)UstawieniaHistForm.PostujOdNumericUpDown.Value;
            KlientKonfiguracja.HistWykresPaliwo = UstawieniaHistForm.WykresPaliwoCheckBox.Checked;
            KlientKonfiguracja.HistWykresNapiecie = UstawieniaHistForm.WykresNapiecieCheckBox.Checked;

            // The selection is read again only when that option is on; otherwise the string
            // already in the configuration is sent unchanged.
            if (Klientform.KonfProgWybranePrzyStarcieCheckBox.Checked)
            {//JeśliZaznaczonoTo zczytujemy wszystkie zaznaczone 
                KlientKonfiguracja.OnLineSelections = ZczytajAktualnieZazaczoneOnLine();
            }

            // Sends the whole configuration with the login form's credentials and waits for the
            // HTTP status.
            var kod = await ClientRest.SetKonfig(LogForm.LoginDoTcp, LogForm.HasloDoTcp, KlientKonfiguracja);

            // Any status other than OK shows an error box, and the method returns false.
            if (kod != HttpStatusCode.OK)
            {
                MessageBox.Show("Problem podczas zapisu konfiguracji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return kod == HttpStatusCode.OK;
        }


    }
}
