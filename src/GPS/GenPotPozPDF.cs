/*
 * Builds a one-page A4 PDF that confirms the position of one tracked object, then saves it and
 * opens it. The printed time, coordinates, speed and place come from the object's live entry in
 * OnLine.ListaOnLine. The QR code instead encodes a map query built from the on-line crosshair
 * cursor coordinates. The MigraDoc document is assembled from named styles, a page header and two
 * tables, rendered to PDF, and written to the user's Personal folder under a name stamped with the
 * current time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Tables;
using QRCoder;
using static GPS.KliForm;
using static GPS.PotTrasyHistPdfForm;

namespace GPS
{
    static class GenPotPozPDF
    {
        internal static void GenerujPorwierdzenie(int idObi)
        {
            string nazwaKlienta = "";
            // Object name is looked up by id in the report grid of the client form and goes into
            // the title.
            string obiek = Klientform.NazwaDataGridViewGetPoIdObi(Klientform.ObiektyRaportdataGridView, idObi);
            nazwaKlienta = Konfiguracja.DaneLog.NazwaKli;
            ObiektGps obiGsp = null;
            if (OnLine.ListaOnLine.ContainsKey(idObi))
            {
                obiGsp = OnLine.ListaOnLine[idObi];
            }

            // ToString() follows the current culture, so a comma decimal separator is swapped for
            // a dot to keep the query valid, e.g. 52,2297 becomes 52.2297.
            string lat = OnLine.KursorCelownikOnLIne.Lat.ToString().Replace(",", ".");
            string lon = OnLine.KursorCelownikOnLIne.Lng.ToString().Replace(",", ".");
            string contentQrCod = "http://maps.google.pl/maps?q=" + lat + "+" + lon + "&hl=pl&sll=" + lat + "," + lon;

            MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();
            DateTime czas = DateTime.Now;

            string tytul = "Potwierdzenie pozycji dla: " + obiek;
            document.Info.Title = "Raport z dnia: " + czas.ToLongDateString();
            document.Info.Author = "DalraTor GPS";
            document.Info.Subject = tytul;

            document.Styles["Normal"].Font.Name = "Verdana";

            // Styles are registered by name and later assigned by that string to tables and
            // paragraphs, so a renamed style must be renamed at each use.
            MigraDocCore.DocumentObjectModel.Style style1 = document.Styles.AddStyle("tableDlaKodo", "Normal");
            style1.Font.Name = "Verdana";
            style1.Font.Size = 12;

            MigraDocCore.DocumentObjectModel.Style style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Times New Roman";
            style.Font.Size = 12;

            var styleNagl = document.Styles.AddStyle("Reference", "Normal");
            styleNagl.Font.Name = "Verdana";
            styleNagl.Font.Size = 10;

            MigraDocCore.DocumentObjectModel.Section section = document.AddSection();
            section.PageSetup.PageFormat = PageFormat.A4;
            // With a zero left margin, the 5 mm LeftIndent on both tables sets the visible left
            // edge.
            section.PageSetup.LeftMargin = "0cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "1.5cm";
            section.PageSetup.TopMargin = "1cm";

            var paragraph1 = new Paragraph();
            paragraph1.Style = "Reference";
            paragraph1.AddText("Czas: " + czas.ToLongDateString());
            paragraph1.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Right;
            // Negative space before lifts the date line in the header 1 cm up.
            paragraph1.Format.SpaceBefore = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(-1);
            section.Headers.Primary.Add(paragraph1);

            Table table = section.AddTable();
            table.Style = "tableDlaKodo";
            // The width is set for all borders and then zeroed on the right, left and top, leaving
            // only a bottom line under each row.
            table.Borders.Width = 0.8;
            table.Borders.Right.Width = 0;
            table.Borders.Left.Width = 0;
            table.Borders.Top.Width = 0;
            table.Rows.LeftIndent = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(5);
            table.AddColumn("20cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            Row row = table.AddRow();

            row.Cells[0].AddParagraph("Monitoring pojazdów GPS DalraTor");
            row = table.AddRow();
            row.Cells[0].AddParagraph(nazwaKlienta + Environment.NewLine + tytul);

            // Empty paragraph with exactly 6 mm line spacing acts as a fixed gap between the two
            // tables.
            Paragraph par = section.AddParagraph();
            par.Format.LineSpacingRule = LineSpacingRule.Exactly;
            par.Format.LineSpacing = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(6);

            Table tabelaOpis = section.AddTable();
            tabelaOpis.Style = "Table";
            tabelaOpis.Borders.Width = 0.8;
            tabelaOpis.Borders.Right.Width = 0;
            tabelaOpis.Borders.Left.Width = 0;
            tabelaOpis.Borders.Top.Width = 0;
            tabelaOpis.Rows.LeftIndent = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(5);
            // 15 cm plus 5 cm matches the 20 cm width of the header table above.
            tabelaOpis.AddColumn("15cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;
            tabelaOpis.AddColumn("5cm").Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Left;

            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(contentQrCod, QRCodeGenerator.ECCLevel.Q);
            QRCode qrCode = new QRCode(qrCodeData);
            // The argument is pixels per QR module, so the bitmap is 2 pixels for each module.
            Bitmap qrCodeImage = qrCode.GetGraphic(2);

            var imageYouNeedInMigraDocFormat = PotTraHistPdfForm.ImageToMigraImage(qrCodeImage);
            // The bitmap is converted to a MigraDoc image first and only then disposed with the
            // generator objects.
            qrCodeImage.Dispose(); qrCode.Dispose(); qrCodeData.Dispose(); qrGenerator.Dispose();

            var rowOpis = tabelaOpis.AddRow();
            rowOpis.Cells[0].AddParagraph("Położenie:");
            // Quoted separators keep the dots and colons literal whatever the current culture.
            rowOpis.Cells[0].AddParagraph("Położenie z czasu: " + obiGsp.CzasUTC.ToLocalTime().ToString("dd'.'MM'.'yyyy HH':'mm':'ss"));
            // At most seven decimal places are printed, and trailing zeros are dropped.
            rowOpis.Cells[0].AddParagraph("Latitude: " + obiGsp.Lat.ToString("0.#######"));
            rowOpis.Cells[0].AddParagraph("Longitude: " + obiGsp.Lng.ToString("0.#######"));
            rowOpis.Cells[0].AddParagraph($"Szybkość: {obiGsp.Speed} km / h");
            rowOpis.Cells[0].AddParagraph("Geo: " + obiGsp.DaneGeoLokacjaUproszczona);
            // Four non-breaking spaces indent the label above the QR image.
            rowOpis.Cells[1].AddParagraph("\u00A0\u00A0\u00A0\u00A0skanuj kod:");
            rowOpis.Cells[1].AddImage(imageYouNeedInMigraDocFormat);

            // True asks the renderer for Unicode output, which the Polish characters in the text
            // need.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true) { Document = document };
            renderer.RenderDocument();

            // The OLE Automation date is a double; removing the dot or comma leaves only digits,
            // e.g. 12345.678 becomes 12345678.
            var znacznikCzasu = DateTime.Now.ToOADate().ToString().Replace(@".", @",").Replace(",", "");
            string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                "PotwierdzenieGPS" + znacznikCzasu + ".pdf");
            // A file with the same name is removed before saving.
            if (File.Exists(filename)) { File.Delete(filename); }

            renderer.PdfDocument.Save(filename);

            // The saved path is handed to Process.Start to open the finished PDF.
            Process.Start(filename);
        }
    }
}
