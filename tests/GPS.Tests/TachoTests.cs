using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class TachoTests
    {
        readonly Klient klient = Klient.Wspolny;

        /// <summary>Raises a grid's cell event (CellClick by default) on a row's first cell, as a click does.</summary>
        internal static void KlikWiersz(DataGridView grid, int wiersz, string zdarzenie = "OnCellClick") =>
            typeof(DataGridView).GetMethod(zdarzenie, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, wiersz) });

        /// <summary>Presses a button without waiting, for handlers that open a modal window.</summary>
        internal static void Klik(Button b) => Program.Logform.BeginInvoke(new Action(b.PerformClick));

        [Fact]
        public void OrderIsRegisteredDoneAndItsFilesWrittenWithErrorsAndReadersShown()
        {
            string katalog = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ddd" + Guid.NewGuid().ToString("N"))).FullName;
            klient.ZalogujDoKonca("demo", "demo1");
            var o = KliForm.Klientform;
            var (kolejka, pobrane) = (o.TachoZlezKolejkaDataGridView, o.TachoZlezPobraneDataGridView);
            var statusy = new HashSet<object>();
            klient.Ui(() =>
            {
                o.tabControl1.SelectedTab = o.tabPage_Techo;
                Assert.Equal(4, o.tabControl1.SelectedIndex);
                Assert.Equal(101, o.TachoDataGridView.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                KlikWiersz(o.TachoDataGridView, 0);
                (o.OdDatyTachoDateTimePicker.Value, o.DoDatyTachoDateTimePicker.Value) = (DateTime.Today.AddDays(-7), DateTime.Today);
                // The orders the queue shows running (a poll may come between the steps).
                kolejka.CellValueChanged += (s, e) => { if (e.ColumnIndex == 7 && kolejka[7, e.RowIndex].Value.ToString().StartsWith("run")) statusy.Add(kolejka[1, e.RowIndex].Value); };
            });
            // An order for the mass memory and both cards, then one for no file.
            foreach (bool pliki in new[] { true, false })
            {
                klient.Ui(() =>
                {
                    o.PamTechoCheckBox.Checked = o.K1TechoCheckBox.Checked = o.K2TechoCheckBox.Checked = pliki;
                    o.ZapiszZlecenieTachoButton.PerformClick();
                });
                Assert.Equal("Zlecenie zarejestrowane", klient.Komunikat(poczatek: "Zlecenie"));
            }
            // The first is done by the next listing; the one for no file ends in error at a poll.
            klient.Czekaj(() => pobrane.Rows.Count == 1 && kolejka.Rows.Count == 1 && kolejka[7, 0].Value.ToString().StartsWith("error"), 100);
            // The grids were just refreshed, and are refreshed at most once a minute: one asked for at once leaves them as they are.
            var stan = klient.Ui(() => kolejka[7, 0].Value);
            klient.Ui(() => { kolejka[7, 0].Value = "-"; return Tacho.GetTacho(); }).Wait();
            klient.Ui(() => { Assert.Equal("-", kolejka[7, 0].Value); kolejka[7, 0].Value = stan; });
            klient.Ui(() =>
            {
                Assert.Subset(statusy, new HashSet<object> { pobrane[1, 0].Value, kolejka[1, 0].Value });
                o.tabControl4.SelectedTab = o.tabPage3;
                KlikWiersz(kolejka, 0);
                o.PokazBledyTachoButton.PerformClick();
                Assert.Equal("111: rozszerzenie błędów, szczegóły w rozszerzonym statusie\r\n0C: Nieprawidłowe polecenie żądania odczytu. Brak żądania pliku do pobrania", o.TachoErrorTextBox.Text);
                Assert.Equal("Biuro Poznań:Green,Oddział Gniezno:Red", string.Join(",", o.CzytnikiTachoDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.DefaultCellStyle.ForeColor.Name)));
                o.tabControl4.SelectedTab = o.tabPage4;
            });

            // The folder dialog: its tree is opened down to the folder, which is selected, then OK.
            Klik(o.SciezkaDDDButton);
            Form okno = null;
            klient.Czekaj(() => (okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm")) != null);
            klient.Ui(() =>
            {
                TreeView drzewo = okno.Controls.OfType<TreeView>().Single();
                string Sciezka(TreeNode n) => (n.GetType().GetProperty("RealPath").GetValue(n) + "/").Replace("//", "/");
                TreeNode wezel = drzewo.Nodes[0];
                for (string cel = katalog + "/"; Sciezka(wezel) != cel; )
                {
                    wezel.Expand();
                    var dzieci = wezel.Nodes.Cast<TreeNode>();
                    wezel = dzieci.FirstOrDefault(n => cel.StartsWith(Sciezka(n))) ?? dzieci.Single(n => n.Text == "My Computer");
                }
                drzewo.SelectedNode = wezel;
                okno.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            klient.Czekaj(() => o.SciezkaDDDTextBox.Text == katalog);
            Assert.Equal(katalog, Properties.Settings.Default.PathDddFile);

            klient.Ui(() => KlikWiersz(pobrane, 0));
            Klik(o.PobierzPlikiTachoButton);
            Assert.StartsWith("Plik pamięci tachografu pobrany - sprawdzony prawidłowy", klient.Komunikat(poczatek: "Plik"));
            var zapisane = Directory.GetFiles(Path.Combine(katalog, "MAN_TGX_PO_4821K"), "*.DDD", SearchOption.AllDirectories).Select(p => new FileInfo(p));
            Assert.Equal("C1:150,C2:140,M:260", string.Join(",", zapisane.OrderBy(f => f.Name).Select(f => f.Name.Split('_')[0] + ":" + f.Length)));
            Directory.Delete(katalog, true);
            klient.Wyloguj();
        }
    }
}
