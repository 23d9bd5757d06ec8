/*
 * Builds a per-day trip report for one tracked object and can export it as a PDF.
 * WyszukajDoRaportu fetches the object's history records from the REST client for a date range. It
 * walks the records one local calendar day at a time, adding up driving time, distance and stop
 * time. It writes one row per day, plus a row for each country change when the border checkbox is
 * ticked, into the client form's report grid, and totals into a label. GenerujRaportPDF reads that
 * grid and the static fields set by the search, so it must run after a search that produced rows.
 */
using GMap.NET;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GPS
{
    /// <summary>
    /// All state is static, so each new call to WyszukajDoRaportu replaces the grid rows, names,
    /// dates and totals that GenerujRaportPDF later reads.
    /// </summary>
    static class Rapory
    {
        /// <summary>
        /// Set from the name the objects grid holds for idObi; shown in the form label and in the
        /// PDF heading and subject.
        /// </summary>
        static private string raportDla = "";
        static private string nazwaKlienta = "";
        /// <summary>
        /// Fills RaportdataGridView from the server history of object idObi between odD and doD.
        /// Times are handled as OLE Automation day fractions (1.0 = 24 h) until they are formatted
        /// for display. On a non-OK status or a null list, the grid stays cleared and the totals
        /// label is not updated.
        /// </summary>
        static internal async Task WyszukajDoRaportu(DateTime odD, DateTime doD, int idObi)
        {
            // A new decoder in history mode is made on every run, and IoSet loads each record's IO
            // state into it before IOzaplon is read.
            IoDecodeHist = new IoDecodeClass(IoDecodeClass.IoDoCzego.IoHist);
            odDaty = odD;
            doDaty = doD;
            raportDla = KliForm.Klientform.NazwaDataGridViewGetPoIdObi(KliForm.Klientform.ObiektyRaportdataGridView, idObi);
            KliForm.Klientform.raportDla_label.Text = "Raport dla: " + raportDla;
            nazwaKlienta = Konfiguracja.DaneLog.NazwaKli;
            KliForm.Klientform.RaportdataGridView.Rows.Clear();
            KliForm.Klientform.raport_progressBar.Value = 0;
            KliForm.Klientform.raport_progressBar.Step = 1;
            // Whole days between the bounds, e.g. a 3.5-day range gives a maximum of 3. The outer
            // loop calls PerformStep once per pass.
            KliForm.Klientform.raport_progressBar.Maximum = (int)(doDaty.ToOADate() - odDaty.ToOADate());
            // -1 matches no DayOfWeek value, so the first record always starts a new day.
            int dzien = -1;
            DateTime dataRap = DateTime.MinValue;
            DateTime dataRapPopCaloscwDanymKraju = DateTime.MinValue;
            DateTime dataRapPopPoprzedniRaport = DateTime.MinValue;
            // MinValue marks that no stay in a country has been counted yet; the end-of-day code
            // checks for it.
            TimeSpan czasPobytuInc = TimeSpan.MinValue;
            int nowyWiersz;
            double czasOstatniejJazdy = 0;
            double czasJazdyRap = 0;
            double czasPostoju = 0;
            double czasJazdyTemp = 0;
            // Coordinates are used for distance by default; an object present in the online list
            // supplies its own setting.
            bool przebiegZLatLngZawsze = true;
            if (OnLine.ListaOnLine.ContainsKey(idObi))
            {
                przebiegZLatLngZawsze = OnLine.ListaOnLine[idObi].PrzebiegZLatLngZawsze;
            }
            bool rysujLinieMiedzyPunktami;
            double dystansRap = 0,
                dystansRapPop = 0;
            double calkowityCzasJazdy = 0, calkowityCzasPostoju = 0, calkowityDystans = 0;
            GeoCoordinate popCoord = new GeoCoordinate();
            GeoCoordinate nowCoord = new GeoCoordinate();
            // A zero position means there is no previous fix, so no distance is added for the
            // first fix.
            popCoord.Latitude =  0;
            popCoord.Longitude = 0;
            string krajRapTeraz = "";
            // "init" marks that no record has been seen yet, so the first record can never count
            // as a border crossing.
            string krajRapPop = "init";
            (List<GpsClientRestApi.HistoriaObi> listaHistorii, System.Net.HttpStatusCode status) =
                await ClientRest.GetRaportOgolnyObi(LogForm.LoginDoTcp, LogForm.HasloDoTcp, idObi, odDaty, doDaty);
            if (status == System.Net.HttpStatusCode.OK && listaHistorii != null)
            {
                // The enumerator is driven by hand. pierwszy says whether Current holds a record.
                // moveNextPrzesunac is cleared when the inner loop stops on a record of the next
                // day, so that record is not skipped.
                var enumerator = listaHistorii.GetEnumerator();
                bool pierwszy = enumerator.MoveNext();
                bool moveNextPrzesunac = true;
                while (pierwszy)
                {
                    // These values are per day. ileRazyWChange counts the records read so far in
                    // the current day, and the first one gets 1.
                    int ileRazyWChange = 0;
                    czasOstatniejJazdy = 0;
                    czasJazdyRap = 0;
                    popCoord.Latitude = 0;
                    popCoord.Longitude = 0;
                    dystansRap = 0;
                    dystansRapPop = 0;
                    rysujLinieMiedzyPunktami = false;
                    czasJazdyTemp = 0;
                    DateTime startPracyDnia = DateTime.MinValue;
                    bool poczatekDnia = false;
                    KliForm.Klientform.raport_progressBar.PerformStep();
                    if (dzien != (int)enumerator.Current.Czas.ToLocalTime().DayOfWeek
                        || (int)dataRap.ToOADate() != (int)enumerator.Current.Czas.ToLocalTime().ToOADate())
                    {
                        dzien = (int)enumerator.Current.Czas.ToLocalTime().DayOfWeek;
                        dataRap = enumerator.Current.Czas.ToLocalTime();
                        // Consumes records while they fall on the same local calendar day as
                        // dataRap. MoveNext returning false ends both the day and the whole walk.
                        do
                        {
                            ileRazyWChange++;
                            // The integer part of an OA date is the calendar day. A record from
                            // another day stops the inner loop and is left as Current for the next
                            // outer pass.
                            if ((int)dataRap.ToOADate() !=
                                (int)enumerator.Current.Czas.ToLocalTime().ToOADate())
                            {
                                moveNextPrzesunac = false;
                                break;
                            }
                            dzien = (int)enumerator.Current.Czas.ToLocalTime().DayOfWeek;
                            dataRap = enumerator.Current.Czas.ToLocalTime();
                            // Start of the current stay in a country: the date of the first
                            // record, later moved to each crossing time.
                            if (dataRapPopCaloscwDanymKraju == DateTime.MinValue)
                            {
                                dataRapPopCaloscwDanymKraju = dataRap.Date;
                            }
                            IoDecodeHist.IoSet(enumerator.Current.Set_IO,
                                                         enumerator.Current.Stan_IO,
                                                         enumerator.Current.ModulID);
                            // Driving time is the sum of gaps between consecutive records that
                            // both have IOzaplon() true and Postuj 0. For example, such records at
                            // 08:00 and 08:10 add 10/1440 ≈ 0.00694 day.
                            if (IoDecodeHist.IOzaplon() && enumerator.Current.Postuj == 0)
                            {
                                if (czasOstatniejJazdy > 0)
                                {
                                    czasJazdyRap += (dataRap.ToOADate() - czasOstatniejJazdy);
                                }
                                czasOstatniejJazdy = dataRap.ToOADate();
                                // Start of work is the time of the day's first record that counts
                                // as driving. It stays MinValue, shown as 00:00:00, if there is
                                // none.
                                if (startPracyDnia == DateTime.MinValue)
                                    startPracyDnia = dataRap;
                            }
                            else
                            {
                                // Any other record breaks the chain, so the gap up to the next
                                // driving record is not counted.
                                czasOstatniejJazdy = 0;
                            }
                            // Only the time-of-day part of czasPostoju is shown later. For today
                            // it is now minus driving: at 14:00 with 2 h driving it shows
                            // 12:00:00. For a past day it is one day minus driving: 0.25 day of
                            // driving gives 18:00:00. Zero driving uses today's 23:59:59.1
                            // instead.
                            if (dataRap.Date == DateTime.Now.Date)
                            {
                                czasPostoju = DateTime.Now.ToOADate() - czasJazdyRap;
                                if (czasJazdyRap == 0)
                                    czasPostoju = DateTime.Now.ToOADate();
                            }
                            else
                            {
                                czasPostoju = 1 - czasJazdyRap;
                                if (czasJazdyRap == 0)
                                    czasPostoju = DateTime.Now.Date.AddHours(23).
                                                                        AddMinutes(59).
                                                                        AddSeconds(59).
                                                                        AddMilliseconds(100).ToOADate();
                            }
                            // For ModulID 3, unless the vehicle is set to always use coordinates,
                            // distance comes from the value after ",199:" in Stan_IO. The day's
                            // first record is left out because ileRazyWChange is 1 there.
                            if (enumerator.Current.ModulID == 3 && przebiegZLatLngZawsze == false)
                            {
                                if (ileRazyWChange > 1 )
                                dystansRap += ProceduryMoje.MStrToFloat(ProceduryMoje.
                                    WytnijPoCiaguDoCiągu(enumerator.Current.Stan_IO,
                                                                                    ",199:", ","));
                            }
                            else
                            {
                                // GetDistanceTo returns metres. popCoord is cleared at each day
                                // start, so the last fix of one day is not joined to the first fix
                                // of the next.
                                nowCoord.Latitude = enumerator.Current.Lat;
                                nowCoord.Longitude = enumerator.Current.Lng;
                                if (popCoord.Latitude != 0 && popCoord.Longitude != 0)
                                {
                                    dystansRap += popCoord.GetDistanceTo(nowCoord);
                                }
                                popCoord.Latitude = nowCoord.Latitude;
                                popCoord.Longitude = nowCoord.Longitude;
                            }
                            // In border mode, a change of country inserts an extra row that closes
                            // the part of the day spent before the crossing.
                            if (KliForm.Klientform.oznaczPrzekroczeniaGranic_checkBox.Checked)
                            {
                                // The country is the part of NazwaPanstwa that PoKtorymZnaku
                                // returns for index 0 and '_'.
                                krajRapTeraz = ProceduryMoje.PoKtorymZnaku(enumerator.Current.NazwaPanstwa, 0, '_');
                                // A record without a country keeps the previous one, so gaps in
                                // country data never count as crossings.
                                if (krajRapTeraz == "" && krajRapPop != "init")
                                {
                                    krajRapTeraz = krajRapPop;
                                }
                                // krajRapPop is not reset per day, so a change between one day's
                                // last record and the next day's first record also counts as a
                                // crossing.
                                if (krajRapTeraz != krajRapPop && krajRapPop != "init")
                                {
                                    // Tells the end-of-day row that this day had a crossing, which
                                    // changes how its stop time and stay are computed.
                                    rysujLinieMiedzyPunktami = true;
                                    nowyWiersz = KliForm.Klientform.RaportdataGridView.Rows.Add();
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["LpRap"].Value = nowyWiersz + 1;
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasRap"].Value = dataRap.Date.ToString("dd'.'MM'.'yyyy");
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["DzienRap"].Value = ((DniTygodnia)dzien).ToString();
                                    // Distance since the previous row of the day, in km: 152340 m
                                    // in total with 100000 m already reported shows "52.34".
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["DystansRap"].Value = ((dystansRap - dystansRapPop) / 1000).ToString("0.00");
                                    dystansRapPop = dystansRap;
                                    // czasJazdyTemp holds the driving already shown in the
                                    // previous crossing row of the day. With driving A before the
                                    // first crossing, B before the second and C after it, the rows
                                    // show A, B and then C, and calkowityCzasJazdy grows by A here
                                    // and by B+C at the end of the day.
                                    calkowityCzasJazdy += czasJazdyTemp;
                                    czasJazdyRap -= czasJazdyTemp;
                                    // Only the first row of a day shows the start of work; later
                                    // rows get dashes.
                                    if (poczatekDnia == false)
                                    {
                                        poczatekDnia = true;
                                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["StartPracyDnia"].Value = startPracyDnia.ToString("HH:mm:ss");
                                    }
                                    else
                                    {
                                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["StartPracyDnia"].Value = "----------------";
                                    }
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPracyRap"].Value = DateTime.FromOADate(czasJazdyRap).ToString("HH:mm:ss");
                                    // Stop time is the time elapsed since the previous crossing
                                    // row, minus driving, keeping only the time of day. With no
                                    // previous crossing that day the base is MinValue (OA 0), so a
                                    // crossing at 10:30 after 3 h of driving shows 07:30:00.
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPostojuRap"].Value = DateTime.FromOADate(dataRap.ToOADate() - dataRapPopPoprzedniRaport.ToOADate() - czasJazdyRap).ToString("HH:mm:ss");
                                    czasJazdyTemp = czasJazdyRap;
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["KrajRap"].Value = krajRapPop + ">" + krajRapTeraz;
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasWyjazduRap"].Value = dataRap.ToString();

                                    // Stay in the country being left, from its start to this
                                    // crossing, e.g. "dni:1 godzin:03:00:00".
                                    czasPobytuInc = dataRap.Subtract(dataRapPopCaloscwDanymKraju);
                                    KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPobytuRap"].Value = $"dni:{czasPobytuInc.ToString("%d")} godzin:{czasPobytuInc.ToString("hh\\:mm\\:ss")}";
                                    czasPobytuInc = TimeSpan.FromDays(0) - czasPobytuInc;
                                    // The crossing becomes the base for the next row's stop time
                                    // and the start of the stay in the new country.
                                    dataRapPopPoprzedniRaport = dataRap;
                                    dataRapPopCaloscwDanymKraju = dataRap;
                                }
                                krajRapPop = krajRapTeraz;
                            }
                        } while (enumerator.MoveNext());


                        // Day totals are added before the day row is written; calkowityCzasPostoju
                        // takes only the fraction part of czasPostoju.
                        calkowityCzasJazdy += czasJazdyRap;
                        calkowityCzasPostoju += czasPostoju - (int)czasPostoju;
                        calkowityDystans += dystansRap;
                        nowyWiersz = KliForm.Klientform.RaportdataGridView.Rows.Add();
                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["LpRap"].Value = nowyWiersz + 1;
                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasRap"].Value = dataRap.Date.ToString("dd'.'MM'.'yyyy");
                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["DzienRap"].Value = ((DniTygodnia)dzien).ToString();
                        // After a crossing, this is the distance since the last crossing row;
                        // otherwise it is the whole day's distance.
                        KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["DystansRap"].Value = ((dystansRap - dystansRapPop) / 1000).ToString("0.00");
                        // If the day had a crossing row, that row already showed the start of
                        // work.
                        if (poczatekDnia == false)
                        {
                            poczatekDnia = true;
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["StartPracyDnia"].Value = startPracyDnia.ToString("HH:mm:ss");
                        }
                        else
                        {
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["StartPracyDnia"].Value = "----------------";
                        }
                        if (KliForm.Klientform.oznaczPrzekroczeniaGranic_checkBox.Checked)
                        {
                            // The day row shows the country the day ended in.
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["KrajRap"].Value = krajRapPop;
                            if (nowyWiersz == 0)
                            {
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasWyjazduRap"].Value = "----------------";
                            }
                            else
                            {
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasWyjazduRap"].Value = "----------------";
                            }

                            // The stay shown at day end runs from the last crossing to 23:59:59.1
                            // of that day. With no crossing it is one day on the first counted
                            // day, or the previous stay plus one day on later days, except today.
                            // A crossing at 18:00 gives "dni:0 godzin:05:59:59".
                            if (rysujLinieMiedzyPunktami == true)
                            {
                                // Leaves only the driving after the day's last crossing, which is
                                // shown at the end of this branch.
                                czasJazdyRap -= czasJazdyTemp;
                                czasPobytuInc = dataRap.Date.AddHours(23).
                                                                AddMinutes(59).
                                                                AddSeconds(59).
                                                                AddMilliseconds(100).Subtract(dataRapPopCaloscwDanymKraju);
                            }
                            else if (czasPobytuInc == TimeSpan.MinValue)
                            {
                                czasPobytuInc = TimeSpan.FromDays(1.0);
                            }
                            else
                            {
                                 if (dataRap.Date != DateTime.Now.Date)
                                {
                                    czasPobytuInc = czasPobytuInc + TimeSpan.FromDays(1);
                                }
                            }
                            if (dataRap.Date == DateTime.Now.Date)
                            {
                                // For the current day, stop time and stay are measured up to the
                                // present moment, not to the end of the day; after a crossing on
                                // this day, from that crossing.
                                TimeSpan pobytDzis = rysujLinieMiedzyPunktami == true ? DateTime.Now.Subtract(dataRapPopCaloscwDanymKraju) : DateTime.Now.Subtract(DateTime.Now.Date) + czasPobytuInc;
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPobytuRap"].Value = $"dni:{czasPobytuInc.ToString("%d")} godzin:{pobytDzis.ToString("hh\\:mm\\:ss")}";
                                // After a crossing today, stop time is the time since the crossing
                                // minus driving since then; with no crossing, it is the current
                                // time of day minus the day's driving.
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPostojuRap"].Value = rysujLinieMiedzyPunktami == true ? (pobytDzis - DateTime.FromOADate(czasJazdyRap).TimeOfDay).ToString("hh\\:mm\\:ss") : DateTime.FromOADate(DateTime.Now.ToOADate() - czasJazdyRap).ToString("HH:mm:ss");
                            }
                            else if (rysujLinieMiedzyPunktami == true)
                            {
                                // Time from the last crossing to the end of the day, minus driving
                                // after it: a crossing at 18:00 with 1.5 h of driving afterwards
                                // gives 04:29:59.
                                TimeSpan czasPostojuInc = dataRap.Date.AddHours(23).
                                                                AddMinutes(59).
                                                                AddSeconds(59).
                                                                AddMilliseconds(100).Subtract(dataRapPopCaloscwDanymKraju)
                                                                - DateTime.FromOADate(czasJazdyRap).TimeOfDay;
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPobytuRap"].Value = $"dni:{czasPobytuInc.ToString("%d")} godzin:{czasPobytuInc.ToString("hh\\:mm\\:ss")}";
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPostojuRap"].Value = czasPostojuInc.ToString("hh\\:mm\\:ss");
                            }
                            else
                            {
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPobytuRap"].Value = $"dni:{czasPobytuInc.ToString("%d")} godzin:{czasPobytuInc.ToString("hh\\:mm\\:ss")}";
                                // This branch runs only when the day had no crossing, so
                                // czasJazdyTemp is still 0, and the value is 23:59:59 minus the
                                // day's driving.
                                KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPostojuRap"].Value = DateTime.FromOADate(dataRap.Date.AddHours(23).
                                                                AddMinutes(59).
                                                                AddSeconds(59).
                                                                AddMilliseconds(100).ToOADate() - czasJazdyRap - czasJazdyTemp).ToString("HH:mm:ss");
                            }
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPracyRap"].Value = DateTime.FromOADate(czasJazdyRap).ToString("HH:mm:ss");
                            // The next day's first crossing then measures its stop time from that
                            // day's midnight.
                            dataRapPopPoprzedniRaport = DateTime.MinValue;
                        }
                        else
                        {
                            // Empty strings rather than null values, because the PDF export calls
                            // ToString on the Value of every cell.
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["KrajRap"].Value = "";
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasWyjazduRap"].Value = "";
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPobytuRap"].Value = "";
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPracyRap"].Value = DateTime.FromOADate(czasJazdyRap).ToString("HH:mm:ss");
                            KliForm.Klientform.RaportdataGridView.Rows[nowyWiersz].Cells["CzasPostojuRap"].Value = DateTime.FromOADate(czasPostoju).ToString("HH:mm:ss");
                        }
                    }
                    // Skipped when the inner loop already stopped on the next day's first record.
                    if (moveNextPrzesunac == true)
                        pierwszy = enumerator.MoveNext();
                    moveNextPrzesunac = true;
                }
                DateTime zero = DateTime.FromOADate(0);
                // Driving total in days turned into a TimeSpan. 1.5 gives 36 h, written as
                // "36:00:00", because the hours come from TotalHours and can exceed 24.
                TimeSpan sumaCzasuJazdy = DateTime.FromOADate(calkowityCzasJazdy).Subtract(zero);
                // Stop total is the span from odDaty to the last record processed, minus all
                // driving.
                TimeSpan sumaCzasuPostoju = dataRap.Subtract(odDaty) - sumaCzasuJazdy;
                calkowityCzasJazdyDoRaportu = ((int)(sumaCzasuJazdy.TotalHours)).ToString() + sumaCzasuJazdy.ToString("\\:mm\\:ss");
                calkowityCzasPostojDoRaportu = ((int)(sumaCzasuPostoju.TotalHours)).ToString() + sumaCzasuPostoju.ToString("\\:mm\\:ss");
                // Metres to km with two decimals.
                calkowityDystansDoRaportu = (calkowityDystans / 1000).ToString("0.00");

                KliForm.Klientform.PodsumowanieRaporyPrzebiegCzasLabel.Text = "Całkowity czas jazdy: " + Environment.NewLine
                    + "godzin:" + calkowityCzasJazdyDoRaportu + Environment.NewLine + "Całkowity czas postoju: " + Environment.NewLine
                    + "godzin: " + calkowityCzasPostojDoRaportu + Environment.NewLine + "Całkowity dystans: " + calkowityDystansDoRaportu;
            }
        }
        /// <summary>
        /// Values follow DayOfWeek numbering, Sunday being 0, so casting dzien gives the enum name
        /// shown in the DzienRap column.
        /// </summary>
        private enum DniTygodnia
        {                        
            Niedziela = 0,
            Poniedziałek =1,
            Wtorek =2,
            Środa =3,
            Czwartek =4,
            Piątek =5,
            Sobota =6
        };
        /// <summary>
        /// Set by WyszukajDoRaportu and read by GenerujRaportPDF for the heading and the totals
        /// table. The total strings stay null until a search succeeds.
        /// </summary>
        static DateTime odDaty;
        static DateTime doDaty;
        static string calkowityCzasJazdyDoRaportu;
        static string calkowityCzasPostojDoRaportu;
        static string calkowityDystansDoRaportu;
        static IoDecodeClass IoDecodeHist;
        /// <summary>
        /// Renders the grid contents as an A4 PDF, saves it in the user's Personal folder under a
        /// time-based name, and passes the path to Process.Start.
        /// </summary>
        internal static void GenerujRaportPDF()
        {
            // An empty grid means no search has produced rows yet, so no document is built.
            if (KliForm.Klientform.RaportdataGridView.Rows.Count == 0)
            {
                MessageBox.Show("Najpierw wygeneruj raport...", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Document document = new Document();
            var time = DateTime.Now;
            string opisRaportu = "Raport dla: " + raportDla + " za okres od: " + odDaty.ToLocalTime().ToString() + " do: "
                + doDaty.ToLocalTime().ToString();
            // DefineStyles 
            document.Info.Title = "Raport z dnia: " + time.ToLongDateString();
            document.Info.Author = "DalraTor GPS";
            document.Info.Subject = opisRaportu;
            document.Styles["Normal"].Font.Name = "Verdana";
            // tableDlaKodo, at 10 pt, is used by the heading table, Table, at 8 pt, by the data
            // and totals tables, and Reference by the header and page number.
            Style style = document.Styles.AddStyle("tableDlaKodo", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 10;
            Style style1 = document.Styles.AddStyle("Table", "Normal");
            style1.Font.Name = "Times New Roman";
            style1.Font.Size = 8;
            Style style2 = document.Styles.AddStyle("Reference", "Normal");
            style2.Font.Name = "Verdana";
            style2.Font.Size = 10;

            PdfSharpCore.Drawing.XSize rozmiarA4 = PageSizeConverter.ToSize(PageSize.A4);

            //   DATA
            Section sectionData = document.AddSection();
            sectionData.PageSetup.PageFormat = PageFormat.A4;
            // The left margin is zero, and each table supplies its own 5 mm indent instead.
            sectionData.PageSetup.LeftMargin = "0cm";
            sectionData.PageSetup.RightMargin = "0.5cm";
            sectionData.PageSetup.BottomMargin = "1.5cm";
            sectionData.PageSetup.TopMargin = "1cm";
            Paragraph headerDataInfo = new Paragraph();
            headerDataInfo.Style = "Reference";
            headerDataInfo.AddText("Czas: " + time.ToLongDateString());
            headerDataInfo.Format.Alignment = ParagraphAlignment.Right;
            // The negative space lifts the date line into the top margin.
            headerDataInfo.Format.SpaceBefore = Unit.FromCentimeter(-1);
            sectionData.Headers.Primary.Add(headerDataInfo);
            Paragraph footerDataStrona = new Paragraph();
            footerDataStrona.Style = "Reference";
            // The page number paragraph sits in the header but is pushed down by the page height
            // minus 2 cm, so that it prints near the bottom of each page. rozmiarA4 is the A4 size in
            // points, and the Unit cast also yields points.
            footerDataStrona.Format.SpaceBefore = rozmiarA4.Height - (double)Unit.FromCentimeter(2);
            footerDataStrona.Format.Alignment = ParagraphAlignment.Right;
            footerDataStrona.AddText("Strona ");
            footerDataStrona.AddPageField();
            footerDataStrona.AddText(" / ");
            footerDataStrona.AddNumPagesField();
            sectionData.Headers.Primary.Add(footerDataStrona);

            Table tabelaPrawaKoloruData = sectionData.AddTable();
            tabelaPrawaKoloruData.Style = "tableDlaKodo";
            // Only the left, right and top borders are switched off, so the rows are separated by
            // horizontal lines.
            tabelaPrawaKoloruData.Borders.Width = 0.8;
            tabelaPrawaKoloruData.Borders.Right.Width = 0;
            tabelaPrawaKoloruData.Borders.Left.Width = 0;
            tabelaPrawaKoloruData.Borders.Top.Width = 0;
            tabelaPrawaKoloruData.Rows.LeftIndent = Unit.FromMillimeter(5);            
            // A single 20 cm column holds the service title and the client name plus the report
            // description.
            tabelaPrawaKoloruData.AddColumn("20cm").Format.Alignment = ParagraphAlignment.Left;
            tabelaPrawaKoloruData.AddRow().Cells[0].AddParagraph("Monitoring pojazdów GPS DalraTor");
            tabelaPrawaKoloruData.AddRow().Cells[0].AddParagraph(nazwaKlienta + Environment.NewLine + opisRaportu);

            Paragraph wierszOdstepuData = sectionData.AddParagraph();
            wierszOdstepuData.Format.LineSpacingRule = LineSpacingRule.Exactly;
            wierszOdstepuData.Format.LineSpacing = Unit.FromMillimeter(6);

            Table tabladataGridPrawa = sectionData.AddTable();
            tabladataGridPrawa.Style = "Table";
            tabladataGridPrawa.Borders.Width = 0.25;
            tabladataGridPrawa.Borders.Right.Width = 0;
            tabladataGridPrawa.Borders.Left.Width = 0;
            tabladataGridPrawa.Borders.Top.Width = 0;
            tabladataGridPrawa.Rows.LeftIndent = Unit.FromMillimeter(5);
            string fullSzerokoscRap = "1.75cm";
            // The ten columns follow the grid's cell order, and their widths sum to 19.95 cm.
            tabladataGridPrawa.AddColumn("0.7cm").Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn(fullSzerokoscRap).Format.Alignment = ParagraphAlignment.Left;
            tabladataGridPrawa.AddColumn("3.5cm").Format.Alignment = ParagraphAlignment.Left;
            Row rowData = tabladataGridPrawa.AddRow();
            // A heading row is repeated at the top of each page the table spans.
            rowData.HeadingFormat = true;
            rowData.Cells[0].AddParagraph("Lp.");
            rowData.Cells[1].AddParagraph("Czas");
            rowData.Cells[2].AddParagraph("Dzień");
            rowData.Cells[3].AddParagraph("Dystans");
            rowData.Cells[4].AddParagraph("Start pracy");
            rowData.Cells[5].AddParagraph("Czas pracy");
            rowData.Cells[6].AddParagraph("Czas postoju");
            rowData.Cells[7].AddParagraph("Kraj");
            rowData.Cells[8].AddParagraph("Cz. wyjazdu");
            rowData.Cells[9].AddParagraph("Czas pobytu");
            // Every grid row is copied as it stands; a null cell Value in any of the ten named
            // columns would throw here.
            foreach (DataGridViewRow wiersz in KliForm.Klientform.RaportdataGridView.Rows)
            {
                var dataGridPrawa = tabladataGridPrawa.AddRow();
                dataGridPrawa.Cells[0].AddParagraph(wiersz.Cells["LpRap"].Value.ToString());
                dataGridPrawa.Cells[1].AddParagraph(wiersz.Cells["CzasRap"].Value.ToString());
                dataGridPrawa.Cells[2].AddParagraph(wiersz.Cells["DzienRap"].Value.ToString());
                dataGridPrawa.Cells[3].AddParagraph(wiersz.Cells["DystansRap"].Value.ToString());
                dataGridPrawa.Cells[4].AddParagraph(wiersz.Cells["StartPracyDnia"].Value.ToString());
                dataGridPrawa.Cells[5].AddParagraph(wiersz.Cells["CzasPracyRap"].Value.ToString());
                dataGridPrawa.Cells[6].AddParagraph(wiersz.Cells["CzasPostojuRap"].Value.ToString());
                dataGridPrawa.Cells[7].AddParagraph(wiersz.Cells["KrajRap"].Value.ToString());
                dataGridPrawa.Cells[8].AddParagraph(wiersz.Cells["CzasWyjazduRap"].Value.ToString());
                dataGridPrawa.Cells[9].AddParagraph(wiersz.Cells["CzasPobytuRap"].Value.ToString());
            }
            Paragraph wierszOdstepPerymetry = sectionData.AddParagraph();
            wierszOdstepPerymetry.Format.LineSpacingRule = LineSpacingRule.Exactly;
            wierszOdstepPerymetry.Format.LineSpacing = Unit.FromMillimeter(6);

            // One heading row and one row holding the three totals computed by the last search.
            Table tabelaPrawaKoloruDataPerymetry = sectionData.AddTable();
            tabelaPrawaKoloruDataPerymetry.Style = "Table";
            tabelaPrawaKoloruDataPerymetry.Borders.Width = 0.25;
            tabelaPrawaKoloruDataPerymetry.Borders.Right.Width = 0;
            tabelaPrawaKoloruDataPerymetry.Borders.Left.Width = 0;
            tabelaPrawaKoloruDataPerymetry.Borders.Top.Width = 0;
            tabelaPrawaKoloruDataPerymetry.Rows.LeftIndent = Unit.FromMillimeter(5);
            tabelaPrawaKoloruDataPerymetry.AddColumn("3cm").Format.Alignment = ParagraphAlignment.Left;
            tabelaPrawaKoloruDataPerymetry.AddColumn("3cm").Format.Alignment = ParagraphAlignment.Left;
            tabelaPrawaKoloruDataPerymetry.AddColumn("3cm").Format.Alignment = ParagraphAlignment.Left;
            Row rowDataPerymetry = tabelaPrawaKoloruDataPerymetry.AddRow();
            rowDataPerymetry.HeadingFormat = true;
            rowDataPerymetry.Cells[0].AddParagraph("Całkowity czas jazdy");
            rowDataPerymetry.Cells[1].AddParagraph("Całkowity czas postoju");
            rowDataPerymetry.Cells[2].AddParagraph("Całkowity dystans");
            Row rowDataPerymetry1 = tabelaPrawaKoloruDataPerymetry.AddRow();
            rowDataPerymetry1.Cells[0].AddParagraph(calkowityCzasJazdyDoRaportu);
            rowDataPerymetry1.Cells[1].AddParagraph(calkowityCzasPostojDoRaportu);
            rowDataPerymetry1.Cells[2].AddParagraph(calkowityDystansDoRaportu);
            // true selects Unicode text encoding, so Polish characters in the text render.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);
            renderer.Document = document;
            renderer.RenderDocument();
            // The current OA date with its decimal separator removed, whether it is "." or ",":
            // 12345.678 becomes "12345678".
            string znacznikCzasu = DateTime.Now.ToOADate().ToString().Replace(".", ",").Replace(",", "");
            string sciezkaPliku = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "raportGPS" + znacznikCzasu + ".pdf");
            // A file with the same name is replaced rather than causing Save to fail.
            if (File.Exists(sciezkaPliku))
                File.Delete(sciezkaPliku);
            renderer.PdfDocument.Save(sciezkaPliku);
            Process.Start(sciezkaPliku);
        }
    }
}
