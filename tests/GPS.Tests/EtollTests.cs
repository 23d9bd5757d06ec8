using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// The e-TOLL tab. In the stand-in's data object 101 (customer 2) is on the production and the test
    /// account, 201 (customer 3) on the production one only; its points lie on the same route every day.
    /// </summary>
    [Collection("Klient")]
    public class EtollTests
    {
        readonly Klient klient = Klient.Wspolny;
        KliForm okno => KliForm.Klientform;

        static void Zdarzenie(Control c, string metoda, EventArgs e) =>
            c.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        static string[] Kolumna(DataGridView g, int k) => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[k].Value.ToString()).ToArray();

        /// <summary>Logs in with the minute's limit on status refreshes cleared (an earlier test's session may have used it).</summary>
        void Zaloguj(string login, string haslo)
        {
            ETOLL.OstatnioPobranyStatus = DateTime.MinValue;
            klient.ZalogujDoKonca(login, haslo);
            klient.Ui(() => okno.tabControl1.SelectedTab = okno.tabPage_eTOLL);
        }

        /// <summary>Goes back to the OnLine tab (its controls count as visible only while it is shown) and logs out.</summary>
        void Wyloguj()
        {
            klient.Ui(() => okno.tabControl1.SelectedTab = okno.tabPage_OnLine);
            klient.Wyloguj();
        }

        [Fact]
        public void StatusOfOwnDevicesAndBalancesRefreshedAtMostOnceAMinute()
        {
            Zaloguj("demo", "demo1");
            klient.Czekaj(() => okno.EtollSaldaDataGridView.Rows.Count > 0 && okno.ETOLLdataGridView.Rows[0].Cells["ETOLLdataGridViewStrefa"].Value != null);
            klient.Ui(() =>
            {
                var wiersz = okno.ETOLLdataGridView.Rows.Cast<DataGridViewRow>().Single().Cells;
                Assert.Equal(new object[] { 101, "eTOLL" }, new[] { wiersz[2].Value, wiersz["ETOLLdataGridViewStrefa"].Value });
                Assert.Contains(" min.", wiersz["ETOLLdataGridViewIleCzasuTemu"].Value.ToString());
                Assert.True((int)wiersz["ETOLLdataGridViewRapSendInc"].Value > 0);
                Assert.Equal(new[] { "4100012345" }, Kolumna(okno.EtollSaldaDataGridView, 1));
                okno.EtollSaldaDataGridView.Rows.Clear();
                _ = ETOLL.GetEtollStatus();
            });
            Thread.Sleep(1000);
            klient.Ui(() => Assert.Equal(0, okno.EtollSaldaDataGridView.Rows.Count));
            Wyloguj();
        }

        [Fact]
        public void SearchShowsPointsWithGapsSelectsByRowOrMapAndClears()
        {
            Zaloguj("demo", "demo1");
            var g = okno.EtollHistoriadataGridView;
            klient.Ui(() =>
            {
                Zdarzenie(okno.ETOLLdataGridView, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                okno.OdDatyETOLLDateTimePicker.Value = okno.DoDatyETOLLDateTimePicker.Value = DateTime.Today.AddDays(-1);
                okno.szukajEtollHistorii_button.PerformClick();
            });
            klient.Czekaj(() => g.Rows.Count > 0);
            klient.Ui(() =>
            {
                // 17 points: a green and a red marker at the ends, a dot and a row for each but the last.
                Assert.Equal(18, ETOLL.EtollPoints.Markers.Count);
                Assert.Equal(16, g.Rows.Count);
                Assert.Equal(DateTime.Today.AddDays(-1).ToString("dd'.'MM'.'yy") + " 05:20:00 (1200 s) -> ", g.Rows[1].Cells[0].Value);
                Assert.Equal(new[] { Color.Yellow, Color.Red }, new[] { g.Rows[0].DefaultCellStyle.BackColor, g.Rows[15].DefaultCellStyle.BackColor });
                okno.ETOLL_gMap.Refresh(); // places the markers where the map draws them
                var punkt = ETOLL.EtollPoints.Markers[5];
                Zdarzenie(okno.ETOLL_gMap, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, punkt.LocalPosition.X + 2, punkt.LocalPosition.Y + 2, 0));
                Assert.Equal(4, g.CurrentRow.Index);
                Assert.Equal(punkt.Tag, ETOLL.KursorCelownikEtollHistoria.IdHistEtoll);
                Zdarzenie(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(g.Rows[2].Cells[2].Value, ETOLL.KursorCelownikEtollHistoria.IdHistEtoll);
                Assert.Equal(ETOLL.ListaEtollHist[2].Lat, ETOLL.MarkersEtollHist.Markers.Single().Position.Lat);
                okno.CzyscMepeEtollButton.PerformClick();
                Assert.True(ETOLL.EtollPoints.Markers.Count + ETOLL.MarkersEtollHist.Markers.Count + g.Rows.Count == 0);
                okno.szukaj10MinEtollHistorii_button.PerformClick();
            });
            // The stored points lie 15 min or more apart: the last ten minutes hold one point or none.
            klient.Czekaj(() => ETOLL.ListaEtollHist.Count > 0 || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
            if (klient.Ui(() => ETOLL.ListaEtollHist.Count) == 0)
                Assert.Equal("Brak danych.", klient.Komunikat(poczatek: "Brak danych."));
            else
                klient.Ui(() => Assert.InRange(ETOLL.ListaEtollHist.Single().Czas, DateTime.UtcNow.AddMinutes(-11), DateTime.UtcNow));
            Wyloguj();
        }

        [Fact]
        public void AdminTestAccountSwitchesGridsAndCalls()
        {
            Zaloguj("admin", "admin1");
            klient.Czekaj(() => okno.EtollSaldaDataGridView.Rows.Count > 0);
            klient.Ui(() =>
            {
                Assert.Equal(new[] { "101", "201" }, Kolumna(okno.ETOLLdataGridView, 2));
                ETOLL.OstatnioPobranyStatus = DateTime.MinValue;
                Zdarzenie(okno.EtollKontoTestCheckBox, "OnClick", EventArgs.Empty);
            });
            klient.Czekaj(() => Kolumna(okno.ETOLLdataGridView, 2).SequenceEqual(new[] { "101" }));
            klient.Czekaj(() => Kolumna(okno.EtollSaldaDataGridView, 1).SequenceEqual(new[] { "9900012345" }));
            klient.Ui(() => okno.EtollKontoTestCheckBox.Checked = false);
            Wyloguj();
        }
    }
}
