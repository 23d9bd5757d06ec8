using System;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class KoniecTests
    {
        readonly Klient klient = Klient.Wspolny;

        /// <summary>
        /// The close that Yes asks for is caught and cancelled here, so that the client runs on for the other
        /// tests; instruction 999 (Instrukcja999Tests) ends it for real, last.
        /// </summary>
        [Fact]
        public void KoniecAsksAndClosesTheProgramOnYes()
        {
            klient.ZalogujDoKonca("demo", "demo1");
            var koniec = klient.Ui(() => Program.Logform.contextMenuStrip1.Items["koniecToolStripMenuItem"]);
            int zamkniecia = 0;
            FormClosingEventHandler zamykanie = (s, e) => { zamkniecia++; e.Cancel = true; };
            klient.Ui(() => Program.Logform.FormClosing += zamykanie);
            try
            {
                Program.Logform.BeginInvoke(new Action(koniec.PerformClick));
                klient.Komunikat(DialogResult.Yes, "Czy na pewno chcesz zakmnąć program");
                klient.Czekaj(() => zamkniecia == 1 && KliForm.Klientform.Visible);
            }
            finally
            {
                klient.Ui(() => Program.Logform.FormClosing -= zamykanie);
            }
            klient.Wyloguj();
        }
    }
}
