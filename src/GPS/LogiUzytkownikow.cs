/*
 * Fetches login and logout records for client accounts and for shared-link access from the REST
 * API and shows them in two grids on the main form. Both loaders follow the same pattern. They
 * await the request, clear the grid only when the status is OK and the list is non-null, add one
 * row per record, and then make the last row current. DekodeStan turns the numeric link state in
 * each link record into a label through the StanLink enum.
 */
using GpsClientRestApi;
using System;
using System.Net;
using System.Windows.Forms;


namespace GPS
{
    static class LogiUzytkownikow
    {
        /// <summary>
        /// The numeric link states carried in link log records. Only DekodeStan uses these values.
        /// </summary>
        enum StanLink : int
        {
            StanLinkOK = 0,                                 // wszystko w porzadku
            /// <summary>
            /// No case in DekodeStan handles this value, so it is shown as "?".
            /// </summary>
            StanLinkBrakParam = 1,
            StanLinkBrakLink = 2,                                   // brak definicj z tym linkiem
            StanLinZlyGuid = 3,                             // zly guid
            StanLinkZaWczesnie = 4,                         // za wcześnie
            StanLinkZaPozno = 5,                    // za późno
            StanLinkBrakPrzypObi = 6,                       // brak przypisanych obiektów
            StanLinkNizZnalenionoObi = 7,                   // nie znaleziono obiektów
        };
        /// <summary>
        /// The method is async void, so callers cannot await it, and the grid fills whenever the
        /// request completes. When the request fails, the previous rows stay in the grid.
        /// </summary>
        internal static async void PokazLogiUzytkownikow(int iloscDniWstecz)
        {
            var daneLogsList = await ClientRest.GetLogiKlientow(LogForm.LoginDoTcp, LogForm.HasloDoTcp, iloscDniWstecz);
            if (daneLogsList.statusCode == HttpStatusCode.OK && daneLogsList.listaLogiKlientowDb != null)
            {
                // indexi starts at -1, so after the loop it is still -1 exactly when the response
                // list was empty.
                int indexi = -1;
                KliForm.Klientform.dataGridViewLogKlient.Rows.Clear();

                foreach (var item in daneLogsList.listaLogiKlientowDb)
                {
                    indexi = KliForm.Klientform.dataGridViewLogKlient.Rows.Add();
                    // The grid was just cleared, so the row index is 0-based and the Lp column
                    // numbers rows from 1.
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientLpUser"].Value = indexi + 1;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientLogIDUser"].Value = item.Id;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientNazwaUser"].Value = item.Nazwa;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientNazwaLogin"].Value = item.Login;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientCzasLogUser"].Value = item.Czas;
                    // Log_In 1 means log in and 2 means log out. Any other value leaves the state
                    // cell empty.
                    if (item.Log_In == 1)
                    {
                        KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientLogStanUser"].Value = "Log in";
                    }
                    if (item.Log_In == 2)
                    {
                        KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientLogStanUser"].Value = "Log out";
                    }
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientHostUser"].Value = item.Host;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientReConUser"].Value = item.ReconectInc;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientVerKliUser"].Value = item.VerKliLastLog;
                    KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientSystemUser"].Value = item.KliSys;
                }
                if (indexi != -1)
                {
                    // Making the last added row current also makes DataGridView scroll it into
                    // view.
                    KliForm.Klientform.dataGridViewLogKlient.CurrentCell = KliForm.Klientform.dataGridViewLogKlient.Rows[indexi].Cells["dataGridViewLogKlientLogIDUser"];
                }
            }
        }

        /// <summary>
        /// Same flow as PokazLogiUzytkownikow, but for link access records, with a validity window
        /// (OdCzasu to DoCzasu) and a decoded state on each row.
        /// </summary>
        internal static async void PokazLogiUzytkownikowLink(int iloscDniWstecz)
        {
            var daneLogsList = await ClientRest.GetLogiKlientowLink(LogForm.LoginDoTcp, LogForm.HasloDoTcp, iloscDniWstecz);
            if (daneLogsList.statusCode == HttpStatusCode.OK && daneLogsList.listaLogiKlientowLink != null)
            {
                int indexi = -1;
                KliForm.Klientform.dataGridViewLogLinkKlient.Rows.Clear();

                foreach (var item in daneLogsList.listaLogiKlientowLink)
                {
                    indexi = KliForm.Klientform.dataGridViewLogLinkKlient.Rows.Add();
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientLpLink"].Value = indexi + 1;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientLogIDLink"].Value = item.Id;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientNazwaLink"].Value = item.NazwaUzytkownika;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientCzasLogLink"].Value = item.Czas;
                    if (item.Log_In == 1)
                    {
                        KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientLogStanLink"].Value = "Log in";
                    }
                    if (item.Log_In == 2)
                    {
                        KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientLogStanLink"].Value = "Log out";
                    }
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientHostLink"].Value = item.Host;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientOdCzasLink"].Value = item.OdCzasu;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientDoCzasLink"].Value = item.DoCzasu;
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientOpisLink"].Value = item.Opis;
                    // The raw short state is shown as text, so codes 2 to 7 give labels, 0 gives
                    // "OK", and 1 or any unknown code gives "?".
                    KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientStanLink"].Value = DekodeStan(item.Stan);
                }
                if (indexi != -1)
                {
                    KliForm.Klientform.dataGridViewLogLinkKlient.CurrentCell = KliForm.Klientform.dataGridViewLogLinkKlient.Rows[indexi].Cells["dataGridViewLogLinkKlientLogIDLink"];
                }
            }
        }

        /// <summary>
        /// Casts the short to StanLink and maps each handled state to its Polish label. Values
        /// outside the enum fall through to the default case without an error.
        /// </summary>
        private static String DekodeStan(short stan)
        {
            switch ((StanLink)stan)
            {
                case StanLink.StanLinkOK:
                    return "OK";              // wszystko w porzadku
                case StanLink.StanLinkBrakLink:
                    return "Brak definicji";         // brak definicj z tym linkiem
                case StanLink.StanLinZlyGuid:
                    return "Błąd autoryzacji";         // zly guid
                case StanLink.StanLinkZaWczesnie:
                    return "Za wcześnie";     // za wcześnie
                case StanLink.StanLinkZaPozno:
                    return "Za późno";       // za późno
                case StanLink.StanLinkBrakPrzypObi:
                    return "Brak przypisanych obiektów"; // brak przypisanych obiektów
                case StanLink.StanLinkNizZnalenionoObi:
                    return "Nie znaleziono obiektów"; // nie znaleziono obiektów
                default:
                    return "?";
            }
        }
    }
}
