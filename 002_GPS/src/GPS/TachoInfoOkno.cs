namespace GPS
{
    using System;

    internal static class TachoInfoOkno
    {
        internal static void PokazOnkoTacho(string tachoInfo, string tachoKarty)
        {
            KliForm.Klientform.TachoInfioOnLineGroupBox.Top = 5;
            // The panel is pinned 5 px from the right edge of the live split panel; moving the
            // splitter does not reposition it until the next call.
            KliForm.Klientform.TachoInfioOnLineGroupBox.Left = (KliForm.Klientform.splitContainerOnLine.Panel2.Size.Width - KliForm.Klientform.TachoInfioOnLineGroupBox.Width) - 5;
            KliForm.Klientform.TachoInfioOnLineGroupBox.Show();
            // Card fields are ';'-separated: field 0 is driver 1, field 2 is driver 2, and field 1
            // is skipped. An empty field drops that driver's line.
            string str = ProceduryMoje.PoKtorymZnaku(tachoKarty, 0, ';');
            string str2 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 2, ';');
            string str3 = "";
            if (str != "")
            {
                object[] objArray1 = new object[] { str3, "Kierowca1: ", str, Sep };
                str3 = string.Concat(objArray1);
            }
            if (str2 != "")
            {
                object[] objArray2 = new object[] { str3, "Kierowca2: ", str2, Sep };
                str3 = string.Concat(objArray2);
            }
            string str4 = "";
            // Only a 4-hex-digit status is decoded. Any other length leaves the activity part
            // empty, and a non-hex digit throws FormatException from Convert.ToInt32.
            if ((tachoInfo != "") && (tachoInfo.Length == 4))
            {
                // These two conversions discard their results and only repeat the parsing.
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0');
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(0, 2), 0x10), 2).PadLeft(8, '0');
                // Only the low byte (digits 3-4) is decoded, as 8 binary chars MSB first: "1B" ->
                // 27 -> "00011011". The high byte (digits 1-2) is never used, and the slot label
                // is always '1'.
                str4 = DecodeStatusTacho(Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0'), '1');
            }
            string text = str3 + str4;
            KliForm.Klientform.KierownaTachoOnLineLabel.Text = text;
        }

        internal static void PokazOnkoTachoHist(string tachoInfo, string tachoKarty)
        {
            KliForm.Klientform.TachoInfioHistGroupBox.Top = 5;
            // The width is taken from the live group box and the live split panel, so both panels
            // end up at the same position.
            KliForm.Klientform.TachoInfioHistGroupBox.Left = (KliForm.Klientform.splitContainerOnLine.Panel2.Size.Width - KliForm.Klientform.TachoInfioOnLineGroupBox.Width) - 5;
            KliForm.Klientform.TachoInfioHistGroupBox.Show();
            string str = ProceduryMoje.PoKtorymZnaku(tachoKarty, 0, ';');
            string str2 = ProceduryMoje.PoKtorymZnaku(tachoKarty, 2, ';');
            string str3 = "";
            if (str != "")
            {
                object[] objArray1 = new object[] { str3, "Kierowca1: ", str, Sep };
                str3 = string.Concat(objArray1);
            }
            if (str2 != "")
            {
                object[] objArray2 = new object[] { str3, "Kierowca2: ", str2, Sep };
                str3 = string.Concat(objArray2);
            }
            string str4 = "";
            if ((tachoInfo != "") && (tachoInfo.Length == 4))
            {
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0');
                Convert.ToString(Convert.ToInt32(tachoInfo.Substring(0, 2), 0x10), 2).PadLeft(8, '0');
                str4 = DecodeStatusTacho(Convert.ToString(Convert.ToInt32(tachoInfo.Substring(2, 2), 0x10), 2).PadLeft(8, '0'), '1');
            }
            string text = str3 + str4;
            KliForm.Klientform.KierownaTachoHistLabel.Text = text;
        }

        /// <summary>
        /// Expects exactly 8 '0'/'1' chars, most significant bit first. Chars 5-7 are the
        /// driving-time limit, char 4 is card presence, chars 2-3 are the activity and chars 0-1
        /// must be "00". Example: "00011011" gives limit "011", card present, activity "10".
        /// </summary>
        private static string DecodeStatusTacho(string tachoSlot, char slot)
        {
            string str = tachoSlot.Substring(5, 3);
            string str2 = tachoSlot.Substring(4, 1);
            string str3 = tachoSlot.Substring(2, 2);
            string str5 = tachoSlot.Substring(0, 2);
            string str6 = "";
            string str7 = "";
            string str8 = "";
            if (str.Equals("000"))
            {
                str6 = "poniżej limitów";
            }
            else if (str.Equals("001"))
            {
                str6 = "15 minut poniżej 4,5 godziny jazdy";
            }
            else if (str.Equals("010"))
            {
                str6 = "powyżej 4,5 godziny jazdy";
            }
            else if (str.Equals("011"))
            {
                str6 = "15 minut poniżej 9 godzin jazdy";
            }
            else if (str.Equals("100"))
            {
                str6 = "powyżej 9 godzin jazdy";
            }
            else if (str.Equals("101"))
            {
                str6 = "15 minut poniżej 16 godzin jazdy";
            }
            else if (str.Equals("110"))
            {
                str6 = "powyżej 16 godzin jazdy";
            }
            else if (str.Equals("111"))
            {
                str6 = "inna granica";
            }
            else
            {
                str6 = "";
            }
            if (str2.Equals("1"))
            {
                object[] args = new object[] { slot };
                str7 = string.Format("Karta w slocie: {0}", args);
            }
            else
            {
                object[] objArray2 = new object[] { slot };
                str7 = string.Format("brak kartu w slocie: {0}", objArray2);
            }
            if (str3.Equals("00"))
            {
                str8 = "odpoczynek";
            }
            else if (str3.Equals("10"))
            {
                str8 = "praca(załadunek/rozładunek/prace biurowe)";
            }
            else if (str3.Equals("11"))
            {
                str8 = "jazda";
            }
            else
            {
                str8 = "";
            }
            // If the two top bits are not "00", the status text is discarded and only the driver
            // lines are shown.
            if (str5.Equals("00"))
            {
                object[] objArray3 = new object[] { str6, Sep, str7, Sep, str8 };
                return string.Concat(objArray3);
            }
            return "";
        }

        /// <summary>
        /// This field is initialised after the methods in textual order, but static field
        /// initialisers run before the first use of the type, so Sep is never null when the methods
        /// read it.
        /// </summary>
        private static string Sep = Environment.NewLine;
    }
}
