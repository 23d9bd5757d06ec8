using System;
using System.Windows.Forms;

namespace GPS
{
    static class Program
    {
        /// <summary>
        /// Okno logowania jest głównym oknem programu: jego zamknięcie kończy aplikację.
        /// </summary>
        internal static LogForm Logform;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception that leaves an event handler is shown, and the program goes on (Mono would close it).
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "GPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Logform = new LogForm();
            Application.Run(Logform);
        }
    }
}
