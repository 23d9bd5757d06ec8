using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("GPS.Tests.KolejnoscKolekcji", "GPS.Tests")]

namespace GPS.Tests
{
    /// <summary>
    /// The server stand-in on a free loopback port, and the desktop client pointed at it and started once
    /// for all its tests as Program.Main starts it: the login window runs its message loop on a thread of
    /// its own, and the tests act on it through Invoke.
    /// </summary>
    public sealed class Klient
    {
        /// <summary>One server and one client for the whole run: the client's windows are static.</summary>
        public static Klient Wspolny => wspolny.Value;
        static readonly Lazy<Klient> wspolny = new Lazy<Klient>(() => new Klient());

        Process serwer;
        public readonly string Adres, SerwerDll;

        Klient()
        {
            var gniazdo = new TcpListener(IPAddress.Loopback, 0);
            gniazdo.Start();
            Adres = "http://127.0.0.1:" + ((IPEndPoint)gniazdo.LocalEndpoint).Port;
            gniazdo.Stop();
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(katalog, "stubs"))) katalog = Path.GetDirectoryName(katalog);
            SerwerDll = Directory.GetFiles(Path.Combine(katalog, "stubs", "GpsServer", "bin"), "GpsServer.dll", SearchOption.AllDirectories).First();
            UruchomSerwer();

            foreach (var nazwa in new[] { "SerwerRest", "SerwerAktualizacji", "SerwerGeokodowania" })
                Properties.Settings.Default[nazwa] = Adres;
            var watek = new Thread(() => typeof(Program).Assembly.EntryPoint.Invoke(null, null));
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            Czekaj(() => Program.Logform.Visible);
            // The server's start-up message shows once a run, at the first poll after a login, and is
            // modal: it is awaited here, so that it stops no click of a test, and its text is kept.
            ZalogujDoKonca("demo", "demo1");
            WiadomosciStartowe.Add(Komunikat(poczatek: "Serwer zastępczy", sekundy: 40));
            Wyloguj();
        }

        /// <summary>Starts the server stand-in on the client's address, with more arguments when given.</summary>
        public void UruchomSerwer(string argumenty = "") => serwer = Serwer(SerwerDll, Adres, out _, argumenty);

        public void ZatrzymajSerwer()
        {
            serwer.StandardInput.Close();
            serwer.WaitForExit();
        }

        /// <summary>
        /// Starts a server stand-in and waits until it listens; the shell stops it when its standard input
        /// closes, at the latest when this process ends.
        /// </summary>
        public static Process Serwer(string dll, string adres, out string nasluch, string argumenty = "")
        {
            var proces = Process.Start(new ProcessStartInfo("bash", $"-c \"dotnet '{dll}' --urls {adres} {argumenty} & read; kill $!; wait\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
            string wiersz;
            while (!(wiersz = proces.StandardOutput.ReadLine()).Contains("Now listening")) { }
            nasluch = wiersz.Substring(wiersz.IndexOf("http"));
            return proces;
        }

        /// <summary>The start-up messages the server has shown, in order.</summary>
        public readonly List<string> WiadomosciStartowe = new List<string>();

        public T Ui<T>(Func<T> co) => (T)Program.Logform.Invoke(co);

        /// <summary>
        /// Runs code on the window's thread and waits for it, unless it opens a message box first (a click may
        /// show one before its first await): the box's own loop then finishes the code, and the test goes on
        /// to answer it.
        /// </summary>
        public void Ui(Action co)
        {
            int okna = Skrzynki();
            var wynik = Program.Logform.BeginInvoke(co);
            while (!wynik.AsyncWaitHandle.WaitOne(100))
                if (Skrzynki() > okna) return;
            Program.Logform.EndInvoke(wynik);
        }

        static int Skrzynki()
        {
            try { return Application.OpenForms.Cast<Form>().ToList().Count(f => f.GetType().Name == "MessageBoxForm"); }
            catch (InvalidOperationException) { return 0; } // the list changed while it was read from this thread
        }

        /// <summary>Clicks a control with the display's own mouse (xdotool), so that the click comes through the window's message loop as a user's does.</summary>
        public void Kliknij(Control c)
        {
            Point p = Ui(() => c.PointToScreen(new Point(c.Width / 2, c.Height / 2)));
            Xdotool($"mousemove {p.X} {p.Y} click 1");
        }

        /// <summary>Runs xdotool on the display, for 40 s at most, and returns what it printed.</summary>
        public static string Xdotool(string argumenty)
        {
            var p = Process.Start(new ProcessStartInfo("timeout", "40 xdotool " + argumenty) { UseShellExecute = false, RedirectStandardOutput = true });
            string wynik = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, "xdotool " + argumenty);
            return wynik;
        }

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

        static string Tekst(Form okno) => (string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);

        /// <summary>Waits for a message box (the first whose text starts with poczatek), answers it and returns its text.</summary>
        public string Komunikat(DialogResult odpowiedz = DialogResult.OK, string poczatek = "", int sekundy = 30)
        {
            Form okno = null;
            Czekaj(() => (okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && Tekst(f).StartsWith(poczatek))) != null, sekundy);
            return Ui(() =>
            {
                string tekst = Tekst(okno);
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
            });
            // Not inside Invoke: the click may open a message box before its first await returns.
            Program.Logform.BeginInvoke(new Action(Kontrolka<Button>(Program.Logform, "Zaloguj_button").PerformClick));
        }

        /// <summary>Logs in and waits for the main window to be filled.</summary>
        public void ZalogujDoKonca(string login, string haslo)
        {
            if (Ui(() => Program.Logform.Wyloguj_button.Enabled)) Wyloguj();
            Zaloguj(login, haslo);
            Czekaj(() => KliForm.Klientform.Visible && !Program.Logform.Visible && KliForm.Klientform.Text.Contains("połączony"));
            Ui(() => KliForm.Klientform.tabControl1.SelectedIndex = 0);
        }

        /// <summary>Shows the login window from the tray menu and presses Rozłącz.</summary>
        public void Wyloguj() => Ui(() =>
        {
            Program.Logform.contextMenuStrip1.Items["zalogujwylogujToolStripMenuItem"].PerformClick();
            Program.Logform.Wyloguj_button.PerformClick();
        });

    }

    /// <summary>
    /// The tests that end the client (collection "Koniec") run after all the others, one collection at a time.
    /// </summary>
    public class KolejnoscKolekcji : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> kolekcje) =>
            kolekcje.OrderBy(k => k.DisplayName.Contains("Koniec"));
    }
}
