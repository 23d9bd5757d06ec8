using System;
using System.Drawing;
using System.Windows.Forms;

namespace GPS
{
    /// <summary>
    /// Okno informujące o wersji programu; wołający wpisują w Text obie wersje (bieżącą i do pobrania).
    /// </summary>
    public class UpdateSoftForm : Form
    {
        internal static UpdateSoftForm UpdateSF = new UpdateSoftForm();
        internal bool BylaJuzSprawdzanaAktualizacjaRecznie = false;
        private readonly Label wersjeLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public UpdateSoftForm()
        {
            ClientSize = new Size(460, 90);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(wersjeLabel);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            wersjeLabel.Text = Text;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Wspólna statyczna instancja nie może zostać zwolniona; zamknięcie ją tylko chowa.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
