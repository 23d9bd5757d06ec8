/*
 * Writes to the main client form by clearing the messages grid and by appending two-line entries
 * to the Codec12 rich text box. Each entry is an object line in red 10-pt Tahoma followed by an
 * info line in black 8-pt Tahoma.
 */
using System;
using System.Drawing;

namespace GPS
{
    static class GarminFmiCodec12
    {

        static GarminFmiCodec12()
        {

        }
        internal static void WyslijCodec12InstrSMS(string text, int idObi)
        {
        }
        internal static void WyslijWiadomoscGarminA602(string text, int idObi)
        {
        }

        internal static void WyslijWiadomoscGarminA604(string text, int idObi)
        {
        }

        /// <summary>
        /// Removes every row from the messages grid and then redraws the grid, so it shows empty
        /// right away.
        /// </summary>
        internal static void OdswierzGrid(int idObi)
        {
            KliForm.Klientform.Wiadomosci_dataGridView.Rows.Clear();
            KliForm.Klientform.Wiadomosci_dataGridView.Refresh();

        }
        // Made once: the text box keeps using the font it is given.
        private static readonly Font czcionkaObiektu = new Font("Tahoma", 10, FontStyle.Regular);
        private static readonly Font czcionkaInfo = new Font("Tahoma", 8, FontStyle.Regular);
        internal static void WyswietlWiadomoscCodec12(string obiekt, string info)
        {
            // Font and colour are set before each AppendText because appended text takes the
            // current selection style. Reversing the order would draw the new line in the previous
            // line's style.
            KliForm.Klientform.Codec12richTextBox.SelectionFont = czcionkaObiektu;
            KliForm.Klientform.Codec12richTextBox.SelectionColor = Color.Red;
            KliForm.Klientform.Codec12richTextBox.AppendText(Environment.NewLine + obiekt);

            // The style is switched back to the smaller black font so the info line is set apart
            // from the red object line above it.
            KliForm.Klientform.Codec12richTextBox.SelectionFont = czcionkaInfo;
            KliForm.Klientform.Codec12richTextBox.SelectionColor = Color.Black;
            KliForm.Klientform.Codec12richTextBox.AppendText(Environment.NewLine + info);

        }


    }
}
