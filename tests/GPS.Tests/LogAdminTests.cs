/*
 * Exercises the Log and Admin tabs of the main window through the shared client: each test logs in
 * fully, drives controls on the UI thread through klient.Ui, and then waits with klient.Czekaj
 * until the grids filled after a click reach the expected rows. Pokaz is the common step for both
 * log grids. It checks the days field's key filter and then asks for a number of days back.
 * WlasnaSesja is reachable from other classes in the assembly. It depends on
 * Konfiguracja.DaneLog.IdSesionKey, which the preceding login set. Each test logs out at its end,
 * so the next test in the collection starts from the login window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, which these need because they
    /// share Klient.Wspolny and the one main window.
    /// </summary>
    [Collection("Klient")]
    public class LogAdminTests
    {
        /// <summary>
        /// The one client shared by every test; its login state and windows carry over from test to
        /// test.
        /// </summary>
        readonly Klient klient = Klient.Wspolny;
        static KliForm Okno => KliForm.Klientform;

        /// <summary>Types the days into a log field, presses its button and waits for the grid to show the given rows.</summary>
        void Pokaz(TextBox dni, Button pokaz, DataGridView g, string ile, Func<int, bool> wiersze)
        {
            klient.Ui(() =>
            {
                // The field must refuse a letter and accept a digit before the real count is put
                // in.
                Assert.False(UstawieniaTests.Klawisz(dni, 'x'));
                Assert.True(UstawieniaTests.Klawisz(dni, '7'));
                dni.Text = ile;
                pokaz.PerformClick();
            });
            // The grid fills after the click has returned, so the row count is polled rather than
            // read at once.
            klient.Czekaj(() => wiersze(g.Rows.Count));
        }

        /// <summary>
        /// One column's values by column name, as strings, with null for empty cells.
        /// </summary>
        static string[] Kolumna(DataGridView g, string kolumna) => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[kolumna].Value?.ToString()).ToArray();

        [Fact]
        public void LogTabShowsLoginsLogoutsAndLinkViewsOfTheLastDays()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Ui(() => Okno.tabControl1.SelectedTab = Okno.tabPage_log);
            var g = Okno.dataGridViewLogKlient;
            // Five days back must show at least three entries.
            Pokaz(Okno.textBox_IleDniWstecPokazLogUser, Okno.buttonPokazLogUser, g, "5", n => n >= 3);
            int zTygodnia = klient.Ui(() =>
            {
                Assert.Equal(new[] { "Log in", "Log out" }, Kolumna(g, "dataGridViewLogKlientLogStanUser").Take(2));
                Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.InRange((DateTime)r.Cells["dataGridViewLogKlientCzasLogUser"].Value, DateTime.UtcNow.AddDays(-5), DateTime.UtcNow));
                return g.Rows.Count;
            });
            // Thirty days must show exactly two entries more than five days: for example, 4 rows
            // at five days require 6 at thirty.
            Pokaz(Okno.textBox_IleDniWstecPokazLogUser, Okno.buttonPokazLogUser, g, "30", n => n == zTygodnia + 2);

            var l = Okno.dataGridViewLogLinkKlient;
            klient.Ui(() => Okno.tabControl2.SelectedTab = Okno.tabPage_Loglink);
            // The link log shows one view for the last day and three for thirty days.
            Pokaz(Okno.textBox_IleDniWstecPokazLogLink, Okno.buttonPokazLogLinkUser, l, "1", n => n == 1);
            Pokaz(Okno.textBox_IleDniWstecPokazLogLink, Okno.buttonPokazLogLinkUser, l, "30", n => n == 3);
            klient.Ui(() =>
            {
                Assert.Equal(new[] { "OK", "OK", "Błąd autoryzacji" }, Kolumna(l, "dataGridViewLogLinkKlientStanLink"));
                Assert.Equal("Dostawy dla odbiorcy", Kolumna(l, "dataGridViewLogLinkKlientOpisLink")[0]);
            });
            UstawieniaTests.Wyloguj(klient);
        }

        /// <summary>Shows the Admin tab, refreshes the sessions and selects this client's own session.</summary>
        internal static void WlasnaSesja(Klient klient)
        {
            var g = Okno.ZalogowaniUzytkownicyDataGridView;
            klient.Ui(() =>
            {
                Okno.tabControl1.SelectedTab = Okno.tabPage_Admin;
                Okno.OdswierzZalogowaniButton.PerformClick();
            });
            // Waits until the refreshed session list holds this client's own session key.
            klient.Czekaj(() => Kolumna(g, "IdSesionKey").Contains(Konfiguracja.DaneLog.IdSesionKey));
            // Setting CurrentCell to the row's first cell makes that row the CurrentRow read by
            // the test that follows.
            klient.Ui(() => g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["IdSesionKey"].Value == Konfiguracja.DaneLog.IdSesionKey).Cells[0]);
        }

        [Fact]
        public void AdminListsSessionsAndSwitchesShowsAndClearsDiagnostics()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            WlasnaSesja(klient);
            var d = Okno.GiagnozaSesjiDataGridView;
            klient.Ui(() =>
            {
                Assert.Equal("admin", Okno.ZalogowaniUzytkownicyDataGridView.CurrentRow.Cells["Login"].Value);
                Okno.PoikaDiagSesjiButton.PerformClick();
            });
            // At least one logged call must be the logged-users request that WlasnaSesja's refresh
            // made.
            klient.Czekaj(() => d.Rows.Count > 0 && Kolumna(d, "LogUrl").Any(u => u.Contains("/gpsrestappsadmin/zalogowaniuz/")));
            // Each click toggles the button, so its text must alternate between the two captions.
            foreach (string tekst in new[] { "WyłDiagSesji", "ZałDiagSesji" })
            {
                klient.Ui(() => Okno.ZalaczDiagSesjiButton.PerformClick());
                klient.Czekaj(() => Okno.ZalaczDiagSesjiButton.Text == tekst);
            }
            klient.Ui(() => Okno.CzyscListySerweraDiagSesjiButton.PerformClick());
            Assert.Equal("Listy diagnostycne czyste.", klient.Komunikat());
            klient.Ui(() => Okno.PoikaDiagSesjiButton.PerformClick());
            // After the server lists are cleared, a new fetch returns no diagnostic rows.
            klient.Czekaj(() => d.Rows.Count == 0);
            // One more click leaves the button in the state the loop's first click produced.
            klient.Ui(() => Okno.ZalaczDiagSesjiButton.PerformClick());
            klient.Czekaj(() => Okno.ZalaczDiagSesjiButton.Text == "WyłDiagSesji");
            UstawieniaTests.Wyloguj(klient);
        }
    }
}
