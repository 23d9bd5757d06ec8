using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>Instruction 999 closes the client, so this runs among the ending tests.</summary>
    [Collection("Koniec")]
    public class Instrukcja999Tests
    {
        readonly Klient klient = Klient.Wspolny;

        [Fact]
        public void AdminSendsInstruction999ToItsOwnSessionAndTheClientCloses()
        {
            klient.ZalogujDoKonca("admin", "admin1");
            LogAdminTests.WlasnaSesja(klient);
            // The confirmation box opens before the handler's first await, so the click must not wait for the handler.
            Program.Logform.BeginInvoke((MethodInvoker)KliForm.Klientform.wylaczaApKliToolStripMenuItem.PerformClick);
            Assert.StartsWith("Czy na pewno  chcesz wyłączyć aplikację klientowi ? : klient: Administrator", klient.Komunikat(DialogResult.Yes));
            for (int i = 0; i < 400 && !Program.Logform.IsDisposed; i++) Thread.Sleep(100);
            Assert.True(Program.Logform.IsDisposed);
        }
    }
}
