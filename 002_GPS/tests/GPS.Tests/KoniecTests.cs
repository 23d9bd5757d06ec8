using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>The jobs that end the client: they run last (see KolejnoscKolekcji).</summary>
    [Collection("Koniec")]
    public class KoniecTests
    {
        readonly Klient klient = Klient.Wspolny;

        [Fact]
        public void KoniecAsksAndClosesTheProgramOnYes()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            var koniec = klient.Ui(() => Program.Logform.contextMenuStrip1.Items["koniecToolStripMenuItem"]);
            foreach (var odpowiedz in new[] { DialogResult.No, DialogResult.Yes })
            {
                Program.Logform.BeginInvoke(new Action(koniec.PerformClick));
                klient.Komunikat(odpowiedz, "Czy na pewno chcesz zakmnąć program");
                if (odpowiedz == DialogResult.No) klient.Ui(() => Assert.True(KliForm.Klientform.Visible && !Program.Logform.IsDisposed));
            }
            for (int i = 0; i < 100 && !Program.Logform.IsDisposed; i++) Thread.Sleep(100);
            Assert.True(Program.Logform.IsDisposed);
            // Main has returned: the window thread runs nothing more. (Mono, unlike Windows, leaves the
            // other forms in Application.OpenForms when Application.Run ends; the process would end here.)
            Assert.False(KliForm.Klientform.BeginInvoke(new Action(() => { })).AsyncWaitHandle.WaitOne(1000));
        }
    }
}
