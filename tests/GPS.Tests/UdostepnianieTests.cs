/*
 * Drives the sharing tab of the client window as an admin. Zaznacz ticks rows of the object grid,
 * and Wybierz opens the first saved link and reads back its objects. The tests use them to check
 * that a link is saved, edited and deleted, and that the object count is limited. Each test logs
 * in through Otworz and logs out at its end, because every test in the Klient collection shares
 * one client session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class UdostepnianieTests
    {
        readonly Klient klient = Klient.Wspolny;
        /// <summary>
        /// Read anew on each use, so the tests reach the current client window rather than one
        /// captured when the test class was built.
        /// </summary>
        static KliForm o => KliForm.Klientform;

        /// <summary>
        /// Logs in fully before switching tabs; the sharing tab is the one at index 5, as the first
        /// test asserts.
        /// </summary>
        void Otworz()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            klient.Ui(() => o.tabControl1.SelectedTab = o.tabPage_Udostępnianie);
        }

        /// <summary>Ticks these rows of the object grid, unticks the rest, and raises each check cell's click.</summary>
        void Zaznacz(params int[] wiersze) => klient.Ui(() =>
        {
            // Moves the current cell off the check column before the values are rewritten, so the
            // check column is not the cell in edit while its values change.
            o.UdostepnijDataGridView.CurrentCell = o.UdostepnijDataGridView[1, 0];
            foreach (DataGridViewRow r in o.UdostepnijDataGridView.Rows)
            {
                // Every row is rewritten, so Zaznacz() with no rows unticks all, and Zaznacz(0, 1)
                // leaves exactly the first two ticked; the click is raised for unticked rows too,
                // so the handler sees each change.
                r.Cells[0].Value = wiersze.Contains(r.Index);
                TachoTests.KlikWiersz(o.UdostepnijDataGridView, r.Index, "OnCellContentClick");
            }
        });

        /// <summary>Clicks the first link and returns its objects as "name;own name".</summary>
        string Wybierz() => klient.Ui(() =>
        {
            // Needs at least one saved link, since row 0 is addressed directly.
            o.LinkUzytkownikaDataGridView.CurrentCell = o.LinkUzytkownikaDataGridView["Opis", 0];
            TachoTests.KlikWiersz(o.LinkUzytkownikaDataGridView, 0);
            // Each selected object gives its first and fourth cells joined by ';'. An object with
            // no own name ends in ';', so two such objects read "A;,B;".
            return string.Join(",", o.WybreneObiektyDoLinkDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ";" + r.Cells[3].Value));
        });

        [Fact]
        public void LinkIsSavedShownEditedAndDeleted()
        {
            Otworz();
            var linki = o.LinkUzytkownikaDataGridView;
            // Bound at login while the tab was hidden: the link's inner columns stay hidden once it shows.
            klient.Ui(() => Assert.Equal(new[] { "NazwaUzytkownika", "Opis", "OdCzasu", "DoCzasu", "PokazOpis" }, linki.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).Select(k => k.Name)));
            Zaznacz(0, 1);
            // Keeps the names in column 1 of the object rows so the expected link contents can be
            // built from them later.
            var n = klient.Ui(() => o.UdostepnijDataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
            klient.Ui(() =>
            {
                // The counter reflects the two rows ticked just before.
                Assert.Equal((5, "Zaznaczone: 2"), (o.tabControl1.SelectedIndex, o.IloscWybranychObiektowLinkUdostepnienieLabel.Text));
                (o.OdDatyUdostepnijDateTimePicker.Value, o.DoDatyUdostepnijDateTimePicker.Value, o.OpisLinkTextBox.Text) = (DateTime.Today, DateTime.Today.AddDays(3), "Dla odbiorcy");
                o.EdycjaLinkCheckBox.Checked = true; // with no link to edit yet, a new one is saved
                o.ZapisLinkButton.PerformClick();
            });
            // The save finishes later, so the test polls until the single new link shows its
            // description.
            klient.Czekaj(() => linki.Rows.Count == 1 && (string)linki["Opis", 0].Value == "Dla odbiorcy");
            // Both objects come back without own names, hence nothing after each ';'.
            Assert.Equal($"{n[0]};,{n[1]};", Wybierz());
            // Only the path and query are compared, so the host in the label does not matter; they
            // must carry the link's Guid and Id columns.
            klient.Ui(() => Assert.Equal($"/klink/linkweb.aspx?g={linki["Guid", 0].Value}&i={linki["Id", 0].Value}", new Uri(o.KlientLinkLinkLabel.Text).PathAndQuery));

            // Edit mode brings the link back into the editor; the change is saved over it.
            Zaznacz();
            klient.Ui(() =>
            {
                (o.OpisLinkTextBox.Text, o.DoDatyUdostepnijDateTimePicker.Value, o.EdycjaLinkCheckBox.Checked) = ("", DateTime.Today, true);
                // Ticking edit mode replaced the cleared description and end date with the saved
                // link's values and brought back its two objects, although all rows had just been
                // unticked.
                Assert.Equal(("Dla odbiorcy", DateTime.Today.AddDays(3), "Zaznaczone: 2"), (o.OpisLinkTextBox.Text, o.DoDatyUdostepnijDateTimePicker.Value.Date, o.IloscWybranychObiektowLinkUdostepnienieLabel.Text));
                (o.UdostepnijDataGridView[0, 2].Value, o.WybreneObiektyDoLinkDataGridView[2, 0].Value, o.WybreneObiektyDoLinkDataGridView[3, 0].Value) = (true, true, "Auto 1");
                o.OpisLinkTextBox.Text = "Zmiana";
                o.ZapisLinkButton.PerformClick();
            });
            // The edit is saved over the same link, and edit mode is switched off once the save is
            // done.
            klient.Czekaj(() => (string)linki["Opis", 0].Value == "Zmiana" && !o.EdycjaLinkCheckBox.Checked);
            // Now three objects, with only the first carrying an own name.
            Assert.Equal($"{n[0]};Auto 1,{n[1]};,{n[2]};", Wybierz());

            TachoTests.Klik(o.UsunLinkButton);
            // Answers the confirmation question; afterwards both the link grid and the link label
            // must be empty.
            klient.Komunikat(DialogResult.Yes, "Na pewno");
            klient.Czekaj(() => linki.Rows.Count == 0 && o.KlientLinkLinkLabel.Text == "");
            klient.Wyloguj();
        }

        [Fact]
        public void SixObjectsOrNoneAreRefused()
        {
            Otworz();
            // Each case gives the rows to tick, the expected counter text and the refusal message.
            // Six rows exceed the limit of five, and no rows leaves the counter empty rather than
            // showing zero.
            foreach (var (wiersze, licznik, tekst) in new[] { (new[] { 0, 1, 2, 3, 4, 5 }, "Zaznaczone: 6", "Możesz udostępnić tylko pięć obiektów."), (new int[0], "", "Musisz wybrać przynajmniej jeden obiekt.") })
            {
                Zaznacz(wiersze);
                klient.Ui(() => Assert.Equal(licznik, o.IloscWybranychObiektowLinkUdostepnienieLabel.Text));
                TachoTests.Klik(o.ZapisLinkButton);
                Assert.Equal(tekst, klient.Komunikat());
            }
            // Neither refused save may have added a link.
            klient.Ui(() => Assert.Equal(0, o.LinkUzytkownikaDataGridView.Rows.Count));
            klient.Wyloguj();
        }
    }
}
