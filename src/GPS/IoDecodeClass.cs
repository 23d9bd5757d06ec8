/*
 * Turns a newline-separated list of channel definitions and one device state string into
 * per-channel values, then derives ignition, voltage, fuel, mileage, consumption, alert codes and
 * a display line from them. IoSet must run first: it stores the module id and state string, parses
 * each definition and resolves its value by module (3 looks up numbered keys, 4 reads
 * comma-separated columns chosen by frame type). The query methods then find channels by their
 * Zdazenie number. The start/stop counters and the litre list survive later IoSet calls, so
 * calling SredniedoZuzciaPaliwaEngine once per record accumulates consumption that TrescIO later
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GPS
{
    class IoDecodeClass
    {
        #region class
        /// <summary>
        /// One parsed channel definition: Zdazenie selects the meaning the query methods give it,
        /// nrIO and varIO come from the colon fields, and N0/N1 are multipliers or thresholds
        /// depending on which method reads them.
        /// </summary>
        internal class IOSet
        {
            public int Zdazenie { get; set; }
            public string nrIO { get; set; }
            public string varIO { get; set; }
            public int Viable { get; set; }
            public double N0 { get; set; }
            public double N1 { get; set; }
            public string T0 { get; set; }
            public string T1 { get; set; }
            public int Sort { get; set; }

            /// <summary>
            /// Stays "-1" for modules other than 3 and 4, because IoSet only resolves values for
            /// those two; IOzaplon then reads it as -1, which is not above zero.
            /// </summary>
            public string Wartosc = "-1";
        }
        #endregion

        #region enum
        /// <summary>
        /// Its only effect is choosing the consumption labels in TrescIO.
        /// </summary>
        internal enum IoDoCzego
        {
            IoOnLine,
            IoHist
        }
        #endregion

        /// <summary>
        /// Rebuilt from scratch on every IoSet call; every query searches it with FirstOrDefault,
        /// so only the first entry per Zdazenie counts.
        /// </summary>
        private List<IOSet> IoSetList;

        private string StanIoWartosci = "";
        private short ModulID = -1;
        private IoDoCzego IoDo;

        /// <summary>
        /// Litre readings collected by SredniedoZuzciaPaliwaEngine when no total-fuel channel
        /// exists; ObliczZuzycie sums the drops between them.
        /// </summary>
        internal List<double> IoSreZuzyciePal;

        private double PrzebiegStartDoSrZuzPal;
        private double PrzebiegStopDoSrZuzPal;

        private double PalTotalStartDoSrZuzPal;
        private double PalTotalStopDoSrZuzPal;

        /// <summary>
        /// Previous nonzero litre reading while ObliczZuzycie walks the list; it is reset to 0 at
        /// the start of each walk.
        /// </summary>
        private double popStanPal = -1;

        public IoDecodeClass(IoDoCzego ioDo)
        {
            IoSetList = new List<IOSet>();
            IoDo = ioDo;

            IoSreZuzyciePal = new List<double>();

            IoSetList.Clear();
            IoSreZuzyciePal.Clear();

            PrzebiegStartDoSrZuzPal = 0;
            PrzebiegStopDoSrZuzPal = 0;

            // -1 marks that no total-fuel start value has been captured yet;
            // SredniedoZuzciaPaliwaEngine and ObliczZuzycie both test for it.
            PalTotalStartDoSrZuzPal = -1;
            PalTotalStopDoSrZuzPal = 0;
        }

        /// <summary>
        /// Replaces the channel list for a new state string; ModulID and StanIoWartosci must be set
        /// before values are resolved, because both resolvers read them.
        /// </summary>
        internal void IoSet(string setIo, string stanIo, short mID)
        {
            ModulID = mID;
            StanIoWartosci = stanIo;

            IoSetList.Clear();

            foreach (string io in (setIo ?? "").Split('\n'))
            {
                // Blank lines, including the empty piece after a trailing newline, are skipped
                // instead of producing an empty entry.
                if (io.Trim() == "") continue;
                IOSet ioSetBuf = new IOSet();
                // The text WytnijDoCiagu returns for the "\r" delimiter is split on ':' into event
                // number, channel number and variable; the tagged fields below are read separately
                // from the whole line by their "\r" prefixes.
                string[] pola = ProceduryMoje.WytnijDoCiagu(io, "\r").Split(':');
                if (pola.Length >= 1) ioSetBuf.Zdazenie = ProceduryMoje.MStrToInt(pola[0]);
                if (pola.Length >= 2) ioSetBuf.nrIO = pola[1];
                if (pola.Length >= 3) ioSetBuf.varIO = pola[2];
                // MStrToInt gets 1 as its second argument here, unlike the other integer fields,
                // which matters for the Viable != 0 test in TrescIO.
                ioSetBuf.Viable = ProceduryMoje.MStrToInt(ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rv:", "\r"), 1);
                ioSetBuf.N0 = ProceduryMoje.MStrToFloat(ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rn0:", "\r"));
                ioSetBuf.N1 = ProceduryMoje.MStrToFloat(ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rn1:", "\r"));
                ioSetBuf.T0 = ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rt0:", "\r");
                ioSetBuf.T1 = ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rt1:", "\r");
                ioSetBuf.Sort = ProceduryMoje.MStrToInt(ProceduryMoje.WytnijPoCiaguDoCiągu(io, "\rs:", "\r"));

                // For module 3, a definition without a channel number has no key to look up, so it
                // is dropped from the list.
                if (mID == 3)
                {
                    if (ioSetBuf.nrIO != "") ioSetBuf.Wartosc = GetioWartoscTeltonika(ProceduryMoje.MStrToInt(ioSetBuf.nrIO));
                    else
                    {
                        ioSetBuf = null;
                        continue;
                    }
                }
                if (mID == 4)
                {
                    // For module 4 an empty result means the event/frame-type pair is not handled,
                    // so the entry is dropped; this also drops every entry that has a channel
                    // number.
                    ioSetBuf.Wartosc = GetioWartoscAlbatross(ioSetBuf);
                    if (ioSetBuf.Wartosc == "")
                    {
                        ioSetBuf = null;
                        continue;
                    }
                }

                IoSetList.Add(ioSetBuf);

            }

        }

        private string GetioWartoscTeltonika(int nrIO)
        {

            // Looks up the text between ",<nr>:" and the next comma, so channel 66 is read from
            // ",66:" in the state string.
            return ProceduryMoje.WytnijPoCiaguDoCiągu(this.StanIoWartosci, string.Format(",{0}:", nrIO), ",");
        }

        private string GetioWartoscAlbatross(IOSet IO)
        {
            // Column 0 of the state string is the frame type, and it decides which column holds
            // each event's value.
            string typRamki = ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, 0);

            // Only definitions without a channel number are decoded; any other returns "" and is
            // removed by IoSet.
            if (IO.nrIO == "")
            {
                #region IO evencode
                if (IO.Zdazenie == 1 && ProceduryMoje.In<string>(typRamki, "0", "1", "2", "4", "7", "12", "16"))
                {
                    int nrKolumny = 3;
                    if (ProceduryMoje.In<string>(typRamki, "1", "4")) nrKolumny = 3;
                    if (ProceduryMoje.In<string>(typRamki, "0", "2")) nrKolumny = 2;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 4;

                    // The column is parsed as an integer and written in base 2, then reversed so
                    // arr[0] is the lowest bit: 6 gives "110", reversed "011", result "0"; 5 gives
                    // "101", result "1". A value of 0 becomes "0", so arr is never empty.
                    char[] arr = Convert.ToString(ProceduryMoje.MStrToInt(ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny)), 2).ToArray();
                    Array.Reverse(arr);
                    return arr[0].ToString();
                }

                if (IO.Zdazenie == 2 && ProceduryMoje.In<string>(typRamki, "1", "4", "7", "12", "16"))
                {
                    int nrKolumny = 5;
                    if (ProceduryMoje.In<string>(typRamki, "1", "4")) nrKolumny = 5;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 7;

                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }

                if (IO.Zdazenie == 3 && ProceduryMoje.In<string>(typRamki, "1", "4", "7", "12", "16"))
                {
                    int nrKolumny = 4;
                    if (ProceduryMoje.In<string>(typRamki, "1", "4")) nrKolumny = 4;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 6;
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }

                if (IO.Zdazenie == 4 && ProceduryMoje.In<string>(typRamki, "1", "2", "4", "7", "12", "16"))
                {
                    int nrKolumny = 11;
                    if (typRamki == "1") nrKolumny = 11;
                    if (typRamki == "2") nrKolumny = 7;
                    if (typRamki == "4") nrKolumny = 14;

                    // Frame types 7, 12 and 16 pick the column from another field read by
                    // PoKtorymZnaku: "P" selects 15, "L" selects 16, and anything else leaves the
                    // default 11.
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16"))
                    {
                        string napPaliwa = ProceduryMoje.PoKtorymZnaku(StanIoWartosci, 17, ',');

                        if (napPaliwa == "P") nrKolumny = 15;
                        if (napPaliwa == "L") nrKolumny = 16;
                    }
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }

                if (IO.Zdazenie == 5 && ProceduryMoje.In<string>(typRamki, "1", "2", "4", "7", "12", "16"))
                {
                    int nrKolumny = 8;
                    if (typRamki == "1") nrKolumny = 8;
                    if (typRamki == "2") nrKolumny = 5;
                    if (typRamki == "4") nrKolumny = 11;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 13;
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }

                if (IO.Zdazenie == 6 && ProceduryMoje.In<string>(typRamki, "1", "2", "4", "7", "12", "16"))
                {
                    int nrKolumny = 10;
                    if (typRamki == "1") nrKolumny = 10;
                    if (typRamki == "2") nrKolumny = 6;
                    if (typRamki == "4") nrKolumny = 13;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 20;
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }

                if (IO.Zdazenie == 7 && ProceduryMoje.In<string>(typRamki, "1", "2", "4", "7", "12", "16"))
                {
                    int nrKolumny = 7;
                    if (typRamki == "1") nrKolumny = 7;
                    if (typRamki == "2") nrKolumny = 4;
                    if (typRamki == "4") nrKolumny = 10;
                    if (ProceduryMoje.In<string>(typRamki, "7", "12", "16")) nrKolumny = 12;
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }
                #endregion
                #region IO TachoEvencode
                if (IO.Zdazenie == 40 && ProceduryMoje.In<string>(typRamki, "7"))
                {
                    int nrKolumny = 26;
                    if (typRamki == "7") nrKolumny = 26;
                    return ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                }
                // Returns two adjacent columns joined by ';', columns 51 and 52 for frame type 7,
                // for example "A;B".
                if (IO.Zdazenie == 41 && ProceduryMoje.In<string>(typRamki, "7"))
                {
                    int nrKolumny = 26;
                    if (typRamki == "7") nrKolumny = 51;
                    string receiv = ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny);
                    string transm = ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, nrKolumny + 1);
                    return receiv + ";" + transm;
                }
                #endregion
            }
            return "";

        }

        /// <summary>
        /// A missing event-1 channel counts as 0, so the result is false; so is an unresolved "-1".
        /// </summary>
        internal bool IOzaplon()
        {
            IOSet io1 = IoSetList.FirstOrDefault(x => x.Zdazenie == 1);
            return (io1 == null ? 0 : ProceduryMoje.MStrToFloat(io1.Wartosc)) > 0;
        }

        internal double IOpaliwoProcent()
        {
            double wartoscIO = 0;

            IOSet io4 = IoSetList.FirstOrDefault(x => x.Zdazenie == 4);

            if (io4 != null)
            {
                // An N0 of 0 means no scaling: a raw "50" with N0 0.4 gives 20, and with N0 0
                // gives 50.
                double mnoznik = io4.N0 == 0 ? 1 : io4.N0;
                wartoscIO = ProceduryMoje.MStrToFloat(io4.Wartosc) * mnoznik;
            }

            return wartoscIO;
        }

        internal double IOnapiecieV()
        {
            double wartoscIO = 0;
            IOSet io2 = IoSetList.FirstOrDefault(x => x.Zdazenie == 2);
            if (io2 != null)
            {
                // Module 3 reports an integer divided by 1000 (12600 gives 12.6); module 4 already
                // reports the final number. Any other module returns 0.
                if (this.ModulID == 3)
                {

                    wartoscIO = (ProceduryMoje.MStrToInt(io2.Wartosc) / 1000d);
                }
                if (this.ModulID == 4)
                {
                    wartoscIO = ProceduryMoje.MStrToFloat(io2.Wartosc);
                }
            }

            return wartoscIO;
        }

        internal double IOpaliwoLitr()
        {
            double wartoscIO = 0;

            IOSet io4 = IoSetList.FirstOrDefault(x => x.Zdazenie == 4);
            // Unlike the percentage, litres need a positive N1; without one the result is 0 and no
            // litre reading is collected.
            if (io4 != null && io4.N1 > 0)
            {
                double mnoznik = io4.N1;
                wartoscIO = ProceduryMoje.MStrToFloat(io4.Wartosc) * mnoznik;
            }

            return wartoscIO;
        }

        /// <summary>
        /// Meant to be called once per record after IoSet. It fixes the first mileage and
        /// total-fuel readings as start values and moves the stop values on each call.
        /// </summary>
        internal void SredniedoZuzciaPaliwaEngine()
        {
            IOSet io7 = IoSetList.FirstOrDefault(x => x.Zdazenie == 7);
            if (io7 != null)
            {
                // The start is taken only while it is still 0, so a first reading that divides to
                // 0 leaves it open for the next call.
                if (PrzebiegStartDoSrZuzPal == 0)
                {
                    if (this.ModulID == 3 || this.ModulID == 4)
                    {
                        // The raw value is divided by 1000, so 250000 becomes 250, the same scale
                        // TrescIO uses for the distance.
                        PrzebiegStartDoSrZuzPal = ProceduryMoje.MStrToFloat(io7.Wartosc) / 1000;
                    }
                }

                if (this.ModulID == 3 || this.ModulID == 4)
                {
                    PrzebiegStopDoSrZuzPal = ProceduryMoje.MStrToFloat(io7.Wartosc) / 1000;
                }

            }


            IOSet io5 = IoSetList.FirstOrDefault(x => x.Zdazenie == 5);
            if (io5 != null)
            {
                if (PalTotalStartDoSrZuzPal == -1)
                {
                    if (this.ModulID == 3 || this.ModulID == 4)
                    {
                        PalTotalStartDoSrZuzPal = ProceduryMoje.MStrToFloat(io5.Wartosc);
                    }
                }

                if (this.ModulID == 3 || this.ModulID == 4)
                {
                    PalTotalStopDoSrZuzPal = ProceduryMoje.MStrToFloat(io5.Wartosc);
                    // With a total-fuel channel, returning here means no litre readings are
                    // collected.
                    return;
                }
            }
            else
            {
                // Litre readings are only collected when the total-fuel channel is missing. A
                // non-3/4 module with that channel present collects nothing.
                if (this.IOpaliwoLitr() > 0)
                {
                    IoSreZuzyciePal.Add(this.IOpaliwoLitr());
                }
            }


        }


        /// <summary>
        /// Returns -1 when the module or frame type is not handled. Module 3 reads key 199; module
        /// 4 reads column 2 for frame types 1 and 4, and column 11 for frame types 7, 12 and 16.
        /// </summary>
        internal int ObliczDystIoGPS()
        {
            if (ModulID == 3)
            {
                return ProceduryMoje.MStrToInt(ProceduryMoje.WytnijPoCiaguDoCiągu(this.StanIoWartosci, ",199:", ","));
            }

            if (ModulID == 4)
            {
                string typRamki = ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, 0);

                if (ProceduryMoje.In<string>(typRamki, "1", "4"))
                    return ProceduryMoje.MStrToInt(ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, 2));

                if (ProceduryMoje.In<string>(typRamki, "7", "12", "16"))
                    return ProceduryMoje.MStrToInt(ProceduryMoje.PoKtorymPrzecinku(StanIoWartosci, 11));
            }

            return -1;
        }

        /// <summary>
        /// Prefers the total-fuel counter difference: module 4 divides by 1000, so start 1250000
        /// and stop 1262500 give 12.5 L; module 3 divides by 10.
        /// </summary>
        private double ObliczZuzycie()
        {
            if (PalTotalStartDoSrZuzPal != -1)
            {
                if (this.ModulID == 3)
                {
                    return (PalTotalStopDoSrZuzPal - PalTotalStartDoSrZuzPal) / 10;
                }
                if (this.ModulID == 4)
                {
                    return (PalTotalStopDoSrZuzPal - PalTotalStartDoSrZuzPal) / 1000;
                }
            }

            // Fallback: adds each drop between consecutive nonzero litre readings and ignores
            // rises. The readings 60, 58, 59, 55 give 2 + 4 = 6.
            double dSum = 0;
            // With 0 as the previous value the first reading can never count as a drop, and
            // resetting here makes repeated calls return the same sum.
            popStanPal = 0;

            foreach (double d in IoSreZuzyciePal)
            {
                if (d != 0)
                {
                    if (popStanPal != -1)
                    {
                        if (popStanPal > d)
                        {
                            dSum = dSum + (popStanPal - d);
                        }
                    }
                    popStanPal = d;
                }
            }
            return dSum;
        }

        /// <summary>
        /// The code is 0 for modules other than 3 and 4, when the ignition channel is missing, or
        /// when its value is negative. It is 1 or 2 for ignition off or on, and 4 or 5 for the same
        /// states with low voltage.
        /// </summary>
        internal (byte alertYellow, string alertInfo) JakaIkna()
        {
            byte alertYellow = 0;
            string alertInfo = "";
            if (this.ModulID == 3 || this.ModulID == 4)
            {
                IOSet io2 = IoSetList.FirstOrDefault(x => x.Zdazenie == 2);
                double wartoscNap = io2 == null ? -100 : ProceduryMoje.MStrToFloat(io2.Wartosc);
                double minNapiecie = io2 == null ? -100 : io2.N0;
                bool napBanki = false;

                if (wartoscNap != -100 && minNapiecie != -100)
                {
                    double napAuto = wartoscNap;
                    if (this.ModulID == 3)
                    {
                        // Module 3 values are scaled by 1000, so "11500" becomes 11.5; with N0 =
                        // 12 this sets the flag and alertInfo "(nap. < 12.00 V)".
                        napAuto = wartoscNap / 1000;
                    }
                    if (this.ModulID == 4)
                    {
                        napAuto = wartoscNap;
                    }

                    napBanki = napAuto < minNapiecie;
                    if (napBanki) alertInfo = $"(nap. < {minNapiecie:0.00} V)";
                }

                IOSet io1 = IoSetList.FirstOrDefault(x => x.Zdazenie == 1);
                // Missing ignition yields -1, which matches neither branch below and leaves the
                // code at 0.
                double iZaplon = io1 == null ? -1 : ProceduryMoje.MStrToFloat(io1.Wartosc);// wartoscIO 1, jeżeli wyższe od 0 to załączony zapłon

                if (iZaplon > 0)
                {
                    if (napBanki) alertYellow = 5;
                    else alertYellow = 2;
                }
                if (iZaplon == 0)
                {
                    if (napBanki) alertYellow = 4;
                    else alertYellow = 1;
                }
            }

            return (alertYellow, alertInfo);
        }



        /// <summary>
        /// Builds a " ; "-separated summary from whichever channels exist and returns it with a
        /// low-voltage flag. Any exception yields an empty text with the flag set.
        /// </summary>
        internal (string, bool) TrescIO()
        {
            try
            {
                string enter = " ; ";
                string tekst = "";

                IOSet io4 = IoSetList.FirstOrDefault(x => x.Zdazenie == 4);
                double poziomPaliwa = 0;
                double poziomPaliwaL = 0;
                if (io4 != null)
                {
                    double mnoznik = io4.N0 == 0 ? 1 : io4.N0;
                    // The litre multiplier defaults to 1 for the calculation, but the litre figure
                    // is only shown when N1 is positive.
                    double mnoznikL = io4.N1 == 0 ? 1 : io4.N1;
                    poziomPaliwa = ProceduryMoje.MStrToFloat(io4.Wartosc) * mnoznik;
                    poziomPaliwaL = ProceduryMoje.MStrToFloat(io4.Wartosc) * mnoznikL;
                    tekst = $"Poziom paliwa:{poziomPaliwa:0}%";
                    if (io4.N1 > 0) tekst += $" {poziomPaliwaL}L";
                    tekst += $"{enter}";
                }

                double PoziomPaliwa3 = 0;
                IOSet io5 = IoSetList.FirstOrDefault(x => x.Zdazenie == 5);
                // Viable set to 0 in the definition hides the total-fuel line; it is still used by
                // the consumption calculation.
                if (io5 != null && io5.Viable != 0)
                {
                    if (this.ModulID == 3)
                    {
                        PoziomPaliwa3 = (ProceduryMoje.MStrToFloat(io5.Wartosc) / 10);
                    }
                    if (this.ModulID == 4)
                    {
                        PoziomPaliwa3 = (ProceduryMoje.MStrToFloat(io5.Wartosc) / 1000);
                    }

                    tekst += $"Paliwo total:{PoziomPaliwa3:0.0}L{enter}";
                }

                IOSet io6 = IoSetList.FirstOrDefault(x => x.Zdazenie == 6);
                if (io6 != null)
                {

                    double rpm = ProceduryMoje.MStrToFloat(io6.Wartosc);
                    tekst += $"RPM:{rpm}{enter}";
                }

                double przebiegEngine = 0;
                IOSet io7 = IoSetList.FirstOrDefault(x => x.Zdazenie == 7);
                if (io7 != null)
                {
                    if (this.ModulID == 3 || this.ModulID == 4)
                    {
                        przebiegEngine = (ProceduryMoje.MStrToFloat(io7.Wartosc) / 1000);
                    }

                    tekst += $"Przebieg:{przebiegEngine:0} km{enter}";
                }



                // Consumption lines appear only when ObliczZuzycie returns a positive amount, so
                // they need earlier SredniedoZuzciaPaliwaEngine calls.
                double zuzyteIo = ObliczZuzycie();
                if (zuzyteIo > 0)
                {
                    // Distance is the mileage gathered by SredniedoZuzciaPaliwaEngine, not the
                    // current record's mileage.
                    double dystanse = PrzebiegStopDoSrZuzPal - PrzebiegStartDoSrZuzPal;

                    string dzisiajZuzycie = "";
                    string dzisiajZuzycie100 = "";
                    if (IoDo == IoDoCzego.IoOnLine)
                    {
                        dzisiajZuzycie = "Dzisiaj zuż. pal.:";
                        dzisiajZuzycie100 = "Dzisiaj śr. zuż. 100 km:";
                    }
                    if (IoDo == IoDoCzego.IoHist)
                    {
                        dzisiajZuzycie = "Zużyte pal.:";
                        dzisiajZuzycie100 = "Średnie zuż. 100 km:";
                    }
                    tekst += $"{dzisiajZuzycie}{zuzyteIo:0.0} L na:{dystanse:0} km{enter}";
                    // Per-100 km figure: 12.5 L over 250 km gives 12.5 / 250 * 100 = 5.0 L.
                    tekst += $"{dzisiajZuzycie100}{zuzyteIo / dystanse * 100:0.0 L} {enter}";

                }

                double wartoscIO = 0;
                bool alertIO = false;

                IOSet io2 = IoSetList.FirstOrDefault(x => x.Zdazenie == 2);
                if (io2 != null)
                {
                    if (this.ModulID == 3)
                    {
                        wartoscIO = (ProceduryMoje.MStrToInt(io2.Wartosc) / 1000d);
                    }
                    if (this.ModulID == 4)
                    {
                        wartoscIO = ProceduryMoje.MStrToFloat(io2.Wartosc);
                    }

                    double minNap = io2.N0;
                    // N0 is the minimum voltage; a module outside 3 and 4 compares 0 against it.
                    alertIO = wartoscIO < minNap;
                    if (alertIO)
                    {
                        tekst += $"Napięcie:{wartoscIO:0.00} V (nap. < {minNap:0.00} V){enter}";
                    }
                    else
                    {
                        tekst += $"Napięcie:{wartoscIO: 0.00} V{enter}";
                    }
                }

                return (tekst, alertIO);
            }
            catch (Exception)
            {
                return ("", true);
            }

        }

        /// <summary>
        /// Only module 4 resolves event 40, so other modules get an empty string, as they do when
        /// the channel is missing.
        /// </summary>
        internal string TachoInfo()
        {
            if (this.ModulID != 4) return "";
            IOSet io40 = IoSetList.FirstOrDefault(x => x.Zdazenie == 40);
            if (io40 == null) return "";
            return io40.Wartosc;
        }

        /// <summary>
        /// Returns the two joined values for event 41, for example "A;B", or an empty string for
        /// other modules or when the channel is missing.
        /// </summary>
        internal string TachoKartyKierowcy()
        {
            if (this.ModulID != 4) return "";
            IOSet io41 = IoSetList.FirstOrDefault(x => x.Zdazenie == 41);
            if (io41 == null) return "";
            return io41.Wartosc;
        }
    }
}
