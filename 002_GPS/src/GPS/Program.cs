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
            Logform = new LogForm();
            Application.Run(Logform);
        }
    }
}
