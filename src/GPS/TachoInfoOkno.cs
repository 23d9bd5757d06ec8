/*
 * Shows a tachograph info box for the live view or the history view, each filled with a driver
 * list and a decoded status. Both public methods pin their group box near the top-right of the
 * second panel of splitContainerOnLine. They read the driver names from tachoKarty and the status
 * from a four-hex-digit tachoInfo string. DecodeStatusTacho turns the low byte of the status into
 * readable text. The lines are joined with Sep.
 */
namespace GPS
{
    using System;

    internal static class TachoInfoOkno
    {
        /// <summary>
        /// tachoKarty is read as a ';'-separated string whose fields 0 and 2 hold the two drivers.
        /// tachoInfo should be two hex bytes, and only its second byte is decoded.
        /// </summary>
        internal static void PokazOnkoTacho(string tachoInfo, string tachoKarty)
        {
            KliForm.Klientform.TachoInfioOnLineGroupBox.Top = 5;
            // The right edge of the group box ends 5 pixels inside the right edge of Panel2, so
            // the box stays at the top-right corner whatever the panel width.
            KliForm.Klientform.TachoInfioOnLineGroupBox.Left = (KliForm.Klientform.splitContainerOnLine.Panel2.Size.Width - KliForm.Klientform.TachoInfioOnLineGroupBox.Width) - 5;
            KliForm.Klientform.TachoInfioOnLineGroupBox.Show();
            string driver1 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 0, ';');
            string driver2 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 2, ';');
            string driverLines = "";
            // A driver with an empty field gets no line, so the label may show zero, one or two
            // driver lines.
            if (driver1 != "")
            {
                driverLines = driverLines + "Kierowca1: " + driver1 + Sep;
            }
            if (driver2 != "")
            {
                driverLines = driverLines + "Kierowca2: " + driver2 + Sep;
            }
            string statusText = "";
            // Any length other than exactly 4 leaves the status blank. A non-hex character makes
            // Convert.ToInt32 throw FormatException, and nothing in this method catches it.
            if ((tachoInfo != "") && (tachoInfo.Length == 4))
            {
                // This conversion discards its result; it is kept because it throws on a non-hex
                // digit in the high byte.
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(0, 2), 0x10), 2).PadLeft(8, '0');
                // The low byte becomes an 8-character binary string whose first character is bit
                // 7. For example "003B" gives 0x3B = 59, which becomes "00111011". The slot label
                // is always '1'.
                statusText = DecodeStatusTacho(Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0'), '1');
            }
            KliForm.Klientform.KierownaTachoOnLineLabel.Text = driverLines + statusText;
        }

        /// <summary>
        /// Works the same way as PokazOnkoTacho, but fills the history group box and
        /// KierownaTachoHistLabel.
        /// </summary>
        internal static void PokazOnkoTachoHist(string tachoInfo, string tachoKarty)
        {
            KliForm.Klientform.TachoInfioHistGroupBox.Top = 5;
            KliForm.Klientform.TachoInfioHistGroupBox.Left = (KliForm.Klientform.splitContainerOnLine.Panel2.Size.Width - KliForm.Klientform.TachoInfioOnLineGroupBox.Width) - 5;
            KliForm.Klientform.TachoInfioHistGroupBox.Show();
            string driver1 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 0, ';');
            string driver2 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 2, ';');
            string driverLines = "";
            if (driver1 != "")
            {
                driverLines = driverLines + "Kierowca1: " + driver1 + Sep;
            }
            if (driver2 != "")
            {
                driverLines = driverLines + "Kierowca2: " + driver2 + Sep;
            }
            string statusText = "";
            if ((tachoInfo != "") && (tachoInfo.Length == 4))
            {
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(0, 2), 0x10), 2).PadLeft(8, '0');
                statusText = DecodeStatusTacho(Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0'), '1');
            }
            KliForm.Klientform.KierownaTachoHistLabel.Text = driverLines + statusText;
        }

        /// <summary>
        /// tachoSlot must be 8 binary characters. Bits 7-6 must be 00, bits 5-4 give the activity,
        /// bit 3 shows whether a card is present, and bits 2-0 give the driving-limit state. For
        /// "00111011" the result is "15 minut poniżej 9 godzin jazdy", then "Karta w slocie: 1",
        /// then "jazda".
        /// </summary>
        private static string DecodeStatusTacho(string tachoSlot, char slot)
        {
            string limitBits = tachoSlot.Substring(5, 3);
            string cardBit = tachoSlot.Substring(4, 1);
            string activityBits = tachoSlot.Substring(2, 2);
            string topBits = tachoSlot.Substring(0, 2);
            string limitText = "";
            string cardText = "";
            string activityText = "";
            if (limitBits.Equals("000"))
            {
                limitText = "poniżej limitów";
            }
            else if (limitBits.Equals("001"))
            {
                limitText = "15 minut poniżej 4,5 godziny jazdy";
            }
            else if (limitBits.Equals("010"))
            {
                limitText = "powyżej 4,5 godziny jazdy";
            }
            else if (limitBits.Equals("011"))
            {
                limitText = "15 minut poniżej 9 godzin jazdy";
            }
            else if (limitBits.Equals("100"))
            {
                limitText = "powyżej 9 godzin jazdy";
            }
            else if (limitBits.Equals("101"))
            {
                limitText = "15 minut poniżej 16 godzin jazdy";
            }
            else if (limitBits.Equals("110"))
            {
                limitText = "powyżej 16 godzin jazdy";
            }
            else if (limitBits.Equals("111"))
            {
                limitText = "inna granica";
            }
            else
            {
                limitText = "";
            }
            if (cardBit.Equals("1"))
            {
                cardText = string.Format("Karta w slocie: {0}", slot);
            }
            else
            {
                cardText = string.Format("brak kartu w slocie: {0}", slot);
            }
            // The pattern "01" has no branch of its own, so it produces an empty activity line.
            if (activityBits.Equals("00"))
            {
                activityText = "odpoczynek";
            }
            else if (activityBits.Equals("10"))
            {
                activityText = "praca(załadunek/rozładunek/prace biurowe)";
            }
            else if (activityBits.Equals("11"))
            {
                activityText = "jazda";
            }
            else
            {
                activityText = "";
            }
            // If either top bit is set, the whole status is dropped, including the limit and card
            // text.
            if (topBits.Equals("00"))
            {
                return limitText + Sep + cardText + Sep + activityText;
            }
            return "";
        }

        /// <summary>
        /// Each piece of label text ends up on its own line.
        /// </summary>
        private static string Sep = Environment.NewLine;
    }
}
