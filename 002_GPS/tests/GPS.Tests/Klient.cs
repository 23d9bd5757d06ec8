using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    /// <summary>
    /// The server stand-in on a free loopback port, and the desktop client pointed at it and started once
    /// for all its tests as Program.Main starts it: the login window runs its message loop on a thread of
    /// its own, and the tests act on it through Invoke.
    /// </summary>
    public sealed class Klient : IDisposable
    {
        readonly Process serwer;
        public readonly string Adres;

        public Klient()
        {
            var gniazdo = new TcpListener(IPAddress.Loopback, 0);
            gniazdo.Start();
            Adres = "http://127.0.0.1:" + ((IPEndPoint)gniazdo.LocalEndpoint).Port;
            gniazdo.Stop();
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(katalog, "stubs"))) katalog = Path.GetDirectoryName(katalog);
            string dll = Directory.GetFiles(Path.Combine(katalog, "stubs", "GpsServer", "bin"), "GpsServer.dll", SearchOption.AllDirectories).First();
            serwer = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Adres}") { UseShellExecute = false, RedirectStandardOutput = true });
            while (!serwer.StandardOutput.ReadLine().Contains("Now listening")) { }

            foreach (var nazwa in new[] { "SerwerRest", "SerwerAktualizacji", "SerwerGeokodowania" })
                Properties.Settings.Default[nazwa] = Adres;
            var watek = new Thread(() => typeof(Program).Assembly.EntryPoint.Invoke(null, null));
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            Czekaj(() => Program.Logform.Visible);
        }

        public T Ui<T>(Func<T> co) => (T)Program.Logform.Invoke(co);

        public void Ui(Action co) => Program.Logform.Invoke(co);

        /// <summary>A control of a window, found by its designer name.</summary>
        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control => (T)okno.Controls.Find(nazwa, true)[0];

        /// <summary>Waits up to 30 s for a condition read on the window's thread.</summary>
        public void Czekaj(Func<bool> warunek, int sekundy = 30)
        {
            for (int i = 0; i < sekundy * 10; i++)
            {
                if (Program.Logform != null && Program.Logform.IsHandleCreated && Ui(warunek)) return;
                Thread.Sleep(100);
            }
            Assert.Fail("warunek nie spełniony w " + sekundy + " s");
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public string Komunikat(DialogResult odpowiedz = DialogResult.OK)
        {
            Form okno = null;
            Czekaj(() => (okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
            return Ui(() =>
            {
                string tekst = (string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
                okno.DialogResult = odpowiedz;
                okno.Close();
                return tekst;
            });
        }

        /// <summary>Types a login and a password into the login window and presses Zaloguj.</summary>
        public void Zaloguj(string login, string haslo)
        {
            Czekaj(() => Kontrolka<Button>(Program.Logform, "Zaloguj_button").Enabled);
            Ui(() =>
            {
                if (!Program.Logform.Visible) Program.Logform.contextMenuStrip1.Items["zalogujwylogujToolStripMenuItem"].PerformClick();
                Kontrolka<TextBox>(Program.Logform, "Login_textBox").Text = login;
                Kontrolka<TextBox>(Program.Logform, "Pass_textBox").Text = haslo;
                Kontrolka<Button>(Program.Logform, "Zaloguj_button").PerformClick();
            });
        }

        /// <summary>Logs in and waits for the main window to be filled.</summary>
        public void ZalogujDoKonca(string login, string haslo)
        {
            Zaloguj(login, haslo);
            Czekaj(() => KliForm.Klientform.Visible && KliForm.Klientform.Text.Contains("połączony"));
        }

        /// <summary>Shows the login window from the tray menu and presses Rozłącz.</summary>
        public void Wyloguj() => Ui(() =>
        {
            Program.Logform.contextMenuStrip1.Items["zalogujwylogujToolStripMenuItem"].PerformClick();
            Program.Logform.Wyloguj_button.PerformClick();
        });

        public void Dispose()
        {
            if (Program.Logform != null && Program.Logform.IsHandleCreated) Ui(() => Application.Exit());
            serwer.Kill();
        }
    }

    [CollectionDefinition("Klient")]
    public class KlientKolekcja : ICollectionFixture<Klient> { }
}
