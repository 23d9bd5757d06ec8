using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class LogowanieTests
    {
        readonly Klient klient = Klient.Wspolny;

        [Fact]
        public void AdminLogsInToFilledGridsAndTheAdminTools()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            klient.Ui(() =>
            {
                var okno = KliForm.Klientform;
                okno.tabControl1.SelectedIndex = 0;
                Assert.StartsWith("GPS ver: 20240722", okno.Text);
                Assert.Equal(6, okno.ObiektyOnLinedataGridView.Rows.Count);
                Assert.Equal(6, okno.ObiektyHistdataGridView.Rows.Count);
                Assert.Equal(6, okno.NazwyObiektUzytkownikaDataGridView.Rows.Count);
                Assert.Contains(okno.tabPage_Admin, okno.tabControl1.TabPages.Cast<TabPage>());
                Assert.True(okno.AdminFiltrComboBox.Visible && okno.Hist_gMap.ContextMenuStrip == okno.KlmCcontextMenuStrip);
                Assert.False(Program.Logform.Visible);
            });
            klient.Wyloguj();
            klient.Ui(() => Assert.False(KliForm.Klientform.Visible));
        }

        [Fact]
        public void OrdinaryUserSeesOwnObjectsWithoutAdminTools()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            klient.Ui(() =>
            {
                var okno = KliForm.Klientform;
                Assert.Equal(3, okno.ObiektyOnLinedataGridView.Rows.Count);
                Assert.DoesNotContain(okno.tabPage_Admin, okno.tabControl1.TabPages.Cast<TabPage>());
                Assert.False(okno.AdminFiltrComboBox.Visible || okno.Hist_gMap.ContextMenuStrip != null);
            });
            klient.Wyloguj();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            klient.Zaloguj("demo", "zle");
            Assert.Equal("Błędne hasło lub login.", klient.Komunikat());
            klient.Ui(() => Assert.False(KliForm.Klientform.Visible));
        }
    }
}
