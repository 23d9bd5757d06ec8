/*
 * Holds one shared history-settings window. Each checkbox click calls Historia.SetMarker at once.
 * The save button also writes the program configuration. Closing by the user only hides the
 * window, so its settings stay for the next time it is shown.
 */
using System;
using System.Windows.Forms;

namespace GPS
{
    public partial class UstawieniaHistoriiForm : Form
    {
        /// <summary>
        /// The single instance is created when the type is first used and is reused every time the
        /// window is shown.
        /// </summary>
        internal static UstawieniaHistoriiForm UstawieniaHistForm = new UstawieniaHistoriiForm();

        public UstawieniaHistoriiForm()
        {
            InitializeComponent();
        }


        private void ZamknijNieZapisujButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void UstawieniaHistoriiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel so the shared static instance is never disposed by the user; closing only hides
            // it. A shutdown or the application's exit closes it.
            if (e.CloseReason != CloseReason.UserClosing) { return; }
            e.Cancel = true;
            Hide();
        }

        private void ZapiszZamknijButton_Click(object sender, EventArgs e)
        {
            Hide();
            Historia.SetMarker();
            Konfiguracja.ZapiszKonfiguracjeProgramu();
        }

        /// <summary>
        /// On each showing, the window is placed 85 pixels below the button's top, with its right
        /// edge on the main form's right edge. For example, X=100, Width=800 and this window's
        /// Width=301 give Left=599.
        /// </summary>
        private void UstawieniaHistoriiForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                Top = KliForm.Klientform.DesktopLocation.Y + KliForm.Klientform.KoniecPracyButton1.Top + 85;
                Left = KliForm.Klientform.DesktopLocation.X + KliForm.Klientform.Width - Width;
            }
        }

        /// <summary>
        /// Every checkbox shares this handler, so a toggle takes effect without saving.
        /// </summary>
        private void SetHistCheckBox_Click(object sender, EventArgs e)
        {
            Historia.SetMarker();
        }
    }
}
