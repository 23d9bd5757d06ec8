/*
 * Exercises the settings tab of the client window: saved program configuration, own object names
 * and limits, password and login changes, and the admin's local settings. The helpers drive
 * controls the way input would. Klawisz raises KeyPress through reflection, Wpisz opens a cell
 * editor, sends a key, types and commits, and Zmien fills the change boxes and clicks without
 * waiting. Each test starts with Ustawienia, which logs in and opens the tab, and ends through
 * Wyloguj after setting back what it changed, so the next test in the shared session finds the
 * same account.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class UstawieniaTests
    {
        readonly Klient klient = Klient.Wspolny;
        static KliForm Okno => KliForm.Klientform;

        /// <summary>A key typed into a control: true when its KeyPress handlers let it through.</summary>
        internal static bool Klawisz(Control c, char z)
        {
            var e = new KeyPressEventArgs(z);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            return !e.Handled;
        }

        /// <summary>Goes back to the OnLine tab, where a login starts, and logs out.</summary>
        internal static void Wyloguj(Klient klient)
        {
            // Switching to the OnLine tab first means the next login starts on it.
            klient.Ui(() => Okno.tabControl1.SelectedTab = Okno.tabPage_OnLine);
            klient.Wyloguj();
        }

        /// <summary>
        /// First throws when no row holds idObi in that column, and Equals compares against a boxed
        /// int, so the cell must hold an int for a match.
        /// </summary>
        static DataGridViewRow Wiersz(DataGridView g, int kolumnaId, int idObi) => g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[kolumnaId].Value.Equals(idObi));

        /// <summary>Edits a cell of the own-names grid as a user does: the editor opens, takes a key and the text, and closes.</summary>
        static bool Wpisz(int idObi, int kolumna, string tekst, char klawisz = '0')
        {
            var g = Okno.NazwyObiektUzytkownikaDataGridView;
            g.CurrentCell = Wiersz(g, 0, idObi).Cells[kolumna];
            // BeginEdit is called only when the cell is not already in edit, and the assert fails
            // if the editor cannot open.
            Assert.True(g.IsCurrentCellInEditMode || g.BeginEdit(true));
            // The key goes to the editing control so the column's key filter decides, but the text
            // set next is written whatever that result was.
            bool przyjety = Klawisz(g.EditingControl, klawisz);
            g.EditingControl.Text = tekst;
            // Marking the cell dirty makes EndEdit commit the editor's text to the cell's value.
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
            return przyjety;
        }

        /// <summary>
        /// Column 2 of the OnLine grid holds the object id, and column 1 the displayed name.
        /// </summary>
        static string NazwaOnLine(int idObi) => Wiersz(Okno.ObiektyOnLinedataGridView, 2, idObi).Cells[1].Value.ToString();

        /// <summary>
        /// The grids' reload has ended: it ticks the saved objects last, and their markers are back. Its grids
        /// let other clicks in while they fill, so a logout before this would meet the reload's tail.
        /// </summary>
        static bool Przeladowane(int obiektow) => OnLine.markersOnLine.Markers.Count(m => m.Tag is int) == obiektow;

        void Ustawienia(string login, string haslo)
        {
            klient.ZalogujDoKonca(login, haslo);
            klient.Ui(() => Okno.tabControl1.SelectedTab = Okno.tabPage_Ustawienia);
        }

        /// <summary>Fills the three boxes of the password or login change, presses its button and returns the answer shown.</summary>
        string Zmien(string ktore, string stare, string nowe1, string nowe2)
        {
            klient.Ui(() =>
            {
                // Password boxes are named Nowe…Haslo and login boxes Nowy…Login, so "Haslo" gives
                // NoweHaslo1_textBox and "Login" gives NowyLogin1_textBox.
                Klient.Kontrolka<TextBox>(Okno, ktore == "Haslo" ? "StareHaslo_textBox" : "StaryLogin_textBox").Text = stare;
                Klient.Kontrolka<TextBox>(Okno, $"Now{(ktore == "Haslo" ? "e" : "y")}{ktore}1_textBox").Text = nowe1;
                Klient.Kontrolka<TextBox>(Okno, $"Now{(ktore == "Haslo" ? "e" : "y")}{ktore}2_textBox").Text = nowe2;
            });
            // A refusal shows its box before the handler's first await, so the click must not wait for the handler.
            Program.Logform.BeginInvoke((MethodInvoker)Klient.Kontrolka<Button>(Okno, $"Zmien{ktore}_button").PerformClick);
            // Reads the message box that the posted click raises.
            return klient.Komunikat();
        }

        void ZapiszKonfiguracje(bool wszystkie, bool nazwyUz, string limit)
        {
            klient.Ui(() =>
            {
                // The two start-up boxes are always set opposite each other.
                Okno.KonfProgWszystkiePrzyStarcieCheckBox.Checked = wszystkie;
                Okno.KonfProgWybranePrzyStarcieCheckBox.Checked = !wszystkie;
                Okno.PoNazUzcheckBox.Checked = Okno.NieWyswInfOBrRapCheckBox.Checked = nazwyUz;
                Okno.GlobalMaxBrekKli_textBox.Text = limit;
                Okno.ZapiszKonfiguracjeProgramyButton.PerformClick();
            });
            // A save counts only when this confirmation is shown.
            Assert.Equal("Konfiguracja zapisana.", klient.Komunikat());
        }

        [Fact]
        public void ConfigurationIsSavedAndComesBackAtTheNextLogin()
        {
            Ustawienia("demo", "demo1");
            klient.Ui(() =>
            {
                // Unticks object 102 and raises the grid's protected cell click, as Zaznacz does
                // in the sharing tests, so the grid's handler takes the change before the
                // configuration is saved.
                Wiersz(Okno.ObiektyOnLinedataGridView, 2, 102).Cells[0].Value = false;
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Okno.ObiektyOnLinedataGridView, new object[] { new DataGridViewCellEventArgs(0, Wiersz(Okno.ObiektyOnLinedataGridView, 2, 102).Index) });
                Assert.False(Klawisz(Okno.GlobalMaxBrekKli_textBox, 'a'));
            });
            ZapiszKonfiguracje(false, true, "45");
            Wyloguj(klient);
            Ustawienia("demo", "demo1");
            klient.Ui(() =>
            {
                // After a new login the saved choices come back: selected objects at start, both
                // display boxes ticked, limit 45, and only 102 unticked.
                Assert.Equal(new[] { false, true, true, true }, new[] { Okno.KonfProgWszystkiePrzyStarcieCheckBox, Okno.KonfProgWybranePrzyStarcieCheckBox, Okno.PoNazUzcheckBox, Okno.NieWyswInfOBrRapCheckBox }.Select(c => c.Checked));
                Assert.Equal("45", Okno.GlobalMaxBrekKli_textBox.Text);
                Assert.Equal(new object[] { true, false, true }, new[] { 101, 102, 103 }.Select(i => Wiersz(Okno.ObiektyOnLinedataGridView, 2, i).Cells[0].Value));
            });
            // Saves the opposite choices and limit 30 before logging out, so the next login does
            // not start with this test's values.
            ZapiszKonfiguracje(true, false, "30");
            Wyloguj(klient);
        }

        [Fact]
        public void OwnNamesAndLimitsAreSavedShownAndDeleted()
        {
            Ustawienia("demo", "demo1");
            klient.Ui(() =>
            {
                Okno.PoNazUzcheckBox.Checked = true;
                // The name column accepts 'x' but the limit column refuses it; the text set
                // afterwards is stored either way.
                Assert.True(Wpisz(101, 2, "Moja ciężarówka", 'x'));
                Assert.False(Wpisz(101, 3, "90", 'x'));
                Okno.ZabpszNazwyUzytkownikowButton.PerformClick();
            });
            // Waits for the new name and for the markers of all three objects before touching the
            // grids or logging out.
            klient.Czekaj(() => NazwaOnLine(101) == "MAN TGX PO 4821K Moja ciężarówka" && Przeladowane(3));
            klient.Ui(() =>
            {
                var r = Wiersz(Okno.NazwyObiektUzytkownikaDataGridView, 0, 101);
                Assert.Equal(new object[] { "Moja ciężarówka", "90" }, new[] { r.Cells[2].Value, r.Cells[3].Value });
                // Clearing both cells removes the own name and the limit, after which the limit
                // column shows 60 rather than staying empty.
                Wpisz(101, 2, "");
                Wpisz(101, 3, "");
                Okno.ZabpszNazwyUzytkownikowButton.PerformClick();
            });
            klient.Czekaj(() => NazwaOnLine(101) == "MAN TGX PO 4821K" && Przeladowane(3));
            klient.Ui(() => Assert.Equal("60", Wiersz(Okno.NazwyObiektUzytkownikaDataGridView, 0, 101).Cells[3].Value));
            klient.Ui(() => Okno.PoNazUzcheckBox.Checked = false);
            Wyloguj(klient);
        }

        [Fact]
        public void PasswordChangeNeedsTheSameValueTwiceAndThenOnlyTheNewOneLogsIn()
        {
            Ustawienia("demo", "demo1");
            // Differing new values are refused without any change, which is why the next call
            // still works with the old password; StartsWith is used because the message goes on
            // after this text.
            Assert.StartsWith("Nowa wartość i jej powtórzenie różnią się", Zmien("Haslo", "demo1", "nowe1", "nowe2"));
            Assert.Equal("Zmiana zapisana.", Zmien("Haslo", "demo1", "nowe1", "nowe1"));
            Wyloguj(klient);
            klient.Zaloguj("demo", "demo1");
            // The old password must now be refused.
            Assert.Equal("Błędne hasło lub login.", klient.Komunikat());
            Ustawienia("demo", "nowe1");
            // The password is set back so later tests can log in as before.
            Assert.Equal("Zmiana zapisana.", Zmien("Haslo", "nowe1", "demo1", "demo1"));
            Wyloguj(klient);
        }

        [Fact]
        public void LoginChangeLetsOnlyTheNewLoginIn()
        {
            Ustawienia("demo", "demo1");
            // The login change takes the current login as its old value.
            Assert.Equal("Zmiana zapisana.", Zmien("Login", "demo", "demo2", "demo2"));
            Wyloguj(klient);
            klient.Zaloguj("demo", "demo1");
            Assert.Equal("Błędne hasło lub login.", klient.Komunikat());
            Ustawienia("demo2", "demo1");
            // The login is set back for the same reason as the password.
            Assert.Equal("Zmiana zapisana.", Zmien("Login", "demo2", "demo", "demo"));
            Wyloguj(klient);
        }

        [Fact]
        public void AdminLocalSettingsAreSavedAndTheGridsRebuilt()
        {
            Ustawienia("admin", "admin1");
            // Runs once with both boxes ticked and once unticked, so the test ends with them off.
            foreach (bool id in new[] { true, false })
            {
                klient.Ui(() =>
                {
                    Assert.True(Okno.UstawieniaLokalneAdminaGroupBox.Visible);
                    Okno.IdObiNazwaCheckBox.Checked = Okno.PokazujNieaktywneObiCheckBox.Checked = id;
                    Okno.ZapiszKonfAdminaLokalButton.PerformClick();
                });
                // Object 13, the inactive one, is listed only with "Pokazuj nieaktywne obi.".
                int obiektow = id ? 7 : 6;
                // With ids on, each name starts with the object id and a space. The history grid
                // and the markers must both reach the count: 7 with the inactive object listed, 6
                // without.
                klient.Czekaj(() => NazwaOnLine(101) == (id ? "101 " : "") + "MAN TGX PO 4821K" && Okno.ObiektyHistdataGridView.Rows.Count == obiektow && Przeladowane(obiektow));
                // The choices are also written to the application's settings, not only kept in the
                // controls.
                Assert.Equal((id, id), (Properties.Settings.Default.ASetIdObiNazwa, Properties.Settings.Default.ASetPokazujNieaktywneObi));
            }
            Wyloguj(klient);
        }
    }
}
