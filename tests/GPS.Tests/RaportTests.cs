using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// The Raport tab. The stand-in lays object 101's route on every local day: Poznań 05:00, driving
    /// from 05:40, Frankfurt (Oder) 08:10 to 10:00, back in Poland 10:20. The README's test command runs
    /// in Europe/Warsaw, so the local-time checks bite.
    /// </summary>
    [Collection("Klient")]
    public class RaportTests
    {
        readonly Klient klient = Klient.Wspolny;
        KliForm okno => KliForm.Klientform;

        /// <summary>Ticks object 101, sets the days (the last two whole ones unless given) and presses Raport; waits for rows (day rows, plus crossings when granice).</summary>
        void Raport(bool granice, int wierszy, int odDnia = -2, int doDnia = -1)
        {
            klient.Ui(() =>
            {
                okno.tabControl1.SelectedTab = okno.tabPage_Raport;
                var g = okno.ObiektyRaportdataGridView;
                int w = g.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells[2].Value == 101).Index;
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, w) });
                okno.OdDatyRaportdateTimePicker.Value = new DateTime(DateTime.Today.AddDays(odDnia).Ticks); // as picked: Kind Unspecified
                okno.DoDatyRaportdateTimePicker.Value = new DateTime(DateTime.Today.AddDays(doDnia).Ticks);
                okno.oznaczPrzekroczeniaGranic_checkBox.Checked = granice;
                okno.raport_button.PerformClick();
            });
            klient.Czekaj(() => okno.RaportdataGridView.Rows.Count == wierszy && okno.PodsumowanieRaporyPrzebiegCzasLabel.Text.StartsWith("Całkowity"));
        }

        /// <summary>Goes back to the OnLine tab (its controls count as visible only while it is shown) and logs out.</summary>
        void Wyloguj()
        {
            klient.Ui(() => okno.tabControl1.SelectedTab = okno.tabPage_OnLine);
            klient.Wyloguj();
        }

        string Komorka(int wiersz, string kolumna) => okno.RaportdataGridView.Rows[wiersz].Cells[kolumna].Value.ToString();

        [Fact]
        public void RaportPerDayAndBorderCrossingInLocalTimeToPdfAndClear()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            Raport(false, 2);
            klient.Ui(() => Assert.Equal("", Komorka(0, "KrajRap") + Komorka(1, "KrajRap")));
            Raport(true, 6);
            string katalog = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var byly = Directory.GetFiles(katalog, "raportGPS*.pdf");
            klient.Ui(() =>
            {
                Assert.Equal("Raport dla: MAN TGX PO 4821K", okno.raportDla_label.Text);
                Assert.Equal(new[] { "PL>DE", "DE>PL", "PL", "PL>DE", "DE>PL", "PL" }, Enumerable.Range(0, 6).Select(i => Komorka(i, "KrajRap")));
                Assert.Equal("05:40:00", Komorka(0, "StartPracyDnia"));
                Assert.EndsWith(" 08:10:00", Komorka(3, "CzasWyjazduRap"));
                Assert.EndsWith(" 10:20:00", Komorka(4, "CzasWyjazduRap"));
                Assert.Equal(DateTime.Today.AddDays(-1).ToString("dd'.'MM'.'yyyy"), Komorka(5, "CzasRap"));
                // The distance of each day is split over its crossing rows and its day row.
                double suma = Enumerable.Range(0, 6).Sum(i => double.Parse(Komorka(i, "DystansRap"), CultureInfo.CurrentCulture));
                double dystans = double.Parse(okno.PodsumowanieRaporyPrzebiegCzasLabel.Text.Split(new[] { "Całkowity dystans: " }, StringSplitOptions.None)[1], CultureInfo.CurrentCulture);
                Assert.InRange(suma, dystans - 0.05, dystans + 0.05);
                Assert.True(okno.raport_progressBar.Maximum == 1 && okno.raport_progressBar.Value == 1);
            });
            // The file is written, then opening it fails (Mono hands it to no viewer): the error shows in a box and the client goes on.
            klient.Kliknij(okno.pdfRaport_button);
            Assert.Equal(new Win32Exception(5).Message, klient.Komunikat(poczatek: new Win32Exception(5).Message));
            klient.Ui(() => Assert.True(okno.Visible));
            string pdf = Directory.GetFiles(katalog, "raportGPS*.pdf").Except(byly).Single();
            string tresc = File.ReadAllText(pdf);
            File.Delete(pdf);
            Assert.StartsWith("%PDF", tresc);
            // The period in the document's subject, written as UTF-16 hex, is the one chosen, in local time.
            string hex = Regex.Match(tresc, "/Subject <FEFF([^>]*)>").Groups[1].Value.Replace("\n", "");
            string opis = Encoding.BigEndianUnicode.GetString(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
            Assert.EndsWith($"za okres od: {DateTime.Today.AddDays(-2)} do: {DateTime.Today.AddSeconds(-1)}", opis);
            klient.Ui(() => okno.CzyscRaportbutton.PerformClick());
            klient.Ui(() => Assert.True(okno.RaportdataGridView.Rows.Count == 0 && okno.PodsumowanieRaporyPrzebiegCzasLabel.Text == "" && okno.raportDla_label.Text == ""));
            Program.Logform.BeginInvoke((Action)(() => okno.pdfRaport_button.PerformClick()));
            Assert.Equal("Najpierw wygeneruj raport...", klient.Komunikat(poczatek: "Najpierw"));
            Wyloguj();
        }

        /// <summary>
        /// After a crossing today (08:10 and 10:20 on today's route, from 05:00), today's day row is measured from
        /// the last crossing up to now: its stop and driving times make up its stay. Earlier in the day it has none.
        /// </summary>
        [Fact]
        public void AfterACrossingTodayStopAndDrivingMakeUpTheStayUpToNow()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            TimeSpan teraz = DateTime.Now.TimeOfDay;
            int dzis = teraz < new TimeSpan(5, 0, 0) ? 0 : 1 + new[] { new TimeSpan(8, 10, 0), new TimeSpan(10, 20, 0) }.Count(t => teraz > t);
            Raport(true, 3 + dzis, -1, 0);
            klient.Ui(() =>
            {
                TimeSpan Czas(string kolumna) => TimeSpan.Parse(Komorka(2 + dzis, kolumna).Split(new[] { "godzin:" }, StringSplitOptions.None).Last());
                if (dzis > 1) Assert.InRange((Czas("CzasPostojuRap") + Czas("CzasPracyRap") - Czas("CzasPobytuRap")).Duration().TotalSeconds, 0, 2);
            });
            Wyloguj();
        }
    }
}
