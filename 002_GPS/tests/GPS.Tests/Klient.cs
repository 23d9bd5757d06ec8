using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// The desktop client, started once for all its tests as Program.Main starts it: the login window
    /// runs its message loop on a thread of its own, and the tests act on it through Invoke.
    /// </summary>
    public sealed class Klient : IDisposable
    {
        public Klient()
        {
            var watek = new Thread(() => typeof(Program).Assembly.EntryPoint.Invoke(null, null));
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            Czekaj(() => Program.Logform != null && Program.Logform.IsHandleCreated && Program.Logform.Visible);
        }

        public T Ui<T>(Func<T> co) => (T)Program.Logform.Invoke(co);

        public void Ui(Action co) => Program.Logform.Invoke(co);

        /// <summary>A control of a window, found by its designer name.</summary>
        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control => (T)okno.Controls.Find(nazwa, true)[0];

        /// <summary>Waits up to 30 s for a condition read on the window's thread.</summary>
        public void Czekaj(Func<bool> warunek)
        {
            for (int i = 0; i < 300; i++)
            {
                if (Program.Logform != null && Program.Logform.IsHandleCreated && Ui(warunek)) return;
                Thread.Sleep(100);
            }
            Assert.Fail("warunek nie spełniony w 30 s");
        }

        public void Dispose()
        {
            if (Program.Logform != null && Program.Logform.IsHandleCreated) Ui(() => Application.Exit());
        }
    }

    [CollectionDefinition("Klient")]
    public class KlientKolekcja : ICollectionFixture<Klient> { }
}
