/*
 * A Windows Forms dialog that builds a PDF route confirmation for one selected object and opens
 * it. The Generate handler reads the selected object and the date and time pickers from the shared
 * client form, converts the range to UTC and calls Generuj. Generuj builds a MigraDocCore document
 * with a date header, a page-number line, a title table, an optional snapshot of the history map
 * and an optional table of every entry in Historia.ListaHist. It renders the document with
 * PdfSharpCore, saves it in the user's Personal folder and asks the OS to open it. Closing the
 * window only hides it, so the one static instance is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using PdfSharpCore.Pdf;
using PdfSharpCore.Drawing;
using PdfSharpCore.Utils;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using SixLabors.ImageSharp.PixelFormats;
using System.Diagnostics;
using System.IO;
using System.Device.Location;

namespace GPS
{
    public class PotTrasyHistPdfForm : Form
    {
        /// <summary>
        /// The single shared instance, created once when the type is first used; FormClosing
        /// cancels the close, so this instance is kept alive.
        /// </summary>
        internal static PotTrasyHistPdfForm PotTraHistPdfForm = new PotTrasyHistPdfForm();

        private IContainer components;
        private GroupBox groupBox1;
        private Button AnulujButton;
        private Button GenerujButton;
        private CheckBox MapaNaPdfCheckBox;
        private CheckBox RaportListaNaPdfCheckBox;
        private ProgressBar progressBar2;
        private ProgressBar progressBar1;

        public PotTrasyHistPdfForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Encodes a GDI+ image as PNG in memory and wraps the bytes as a MigraDocCore image source
        /// that the PDF renderer reads later.
        /// </summary>
        internal ImageSource.IImageSource ImageToMigraImage(Image img)
        {
            using (MemoryStream m = new MemoryStream())
            {
                img.Save(m, ImageFormat.Png);
                // MigraDocCore reads images through ImageSharp from the bytes in memory, so the map
                // snapshot needs no temporary file; each image gets its own name.
                byte[] bajty = m.ToArray();
                // ImageSourceImpl is static and global, so setting it here also affects any other
                // MigraDocCore image loading in the process.
                ImageSource.ImageSourceImpl = new ImageSharpImageSource<Rgba32>();
                // The delegate captures the copied array, not the stream, so it still works after
                // the using block disposes the MemoryStream; the GUID keeps each image's name
                // unique.
                return ImageSource.FromBinary(Guid.NewGuid().ToString(), () => bajty, 100);
            }
        }

        /// <summary>
        /// Expects odDaty and doDaty in UTC and converts them back to local time only for the
        /// title. The range and idObi only feed the title text; the table rows come from whatever
        /// Historia.ListaHist currently holds.
        /// </summary>
        internal void Generuj(DateTime odDaty, DateTime doDaty, int idObi)
        {
            // Looks up the display name of the object with id idObi in the history grid of the
            // shared client form.
            string nazwaObi = KliForm.Klientform.NazwaDataGridViewGetPoIdObi(KliForm.Klientform.ObiektyHistdataGridView, idObi);
            string KliNazwa = Konfiguracja.DaneLog.NazwaKli;

            Document document = new Document();
            DateTime dataTerasnejPdf = DateTime.Now;
            string tytul = "Potwierdzenie trasy dla: " + nazwaObi + "\r\n za okres od: " + odDaty.ToLocalTime().ToString() + " do: " + doDaty.ToLocalTime().ToString();

            // Set properties on the document.
            document.Info.Title = "Raport z dnia: " + dataTerasnejPdf.ToLongDateString();
            document.Info.Author = "DalraTor GPS";
            document.Info.Subject = tytul;

            // Set default properties for the document.
            document.Styles["Normal"].Font.Name = "Verdana";

            // Cell data style
            Style styleTableForKods = document.Styles.AddStyle("tableDlaKodo", "Normal");
            styleTableForKods.Font.Name = "Verdana";
            styleTableForKods.Font.Size = 12;

            // Tables data style
            Style styleTable = document.Styles.AddStyle("Table", "Normal");
            styleTable.Font.Name = "Times New Roman";
            styleTable.Font.Size = 12;

            // Reference data style
            Style styleReference = document.Styles.AddStyle("Reference", "Normal");
            styleReference.Font.Name = "Verdana";
            styleReference.Font.Size = 10;

            // Create a new page size.
            XSize rozmiarStr = PageSizeConverter.ToSize(PageSize.A4);

            // Create a section with page size.
            Section section = document.AddSection();

            // Set charakter page
            section.PageSetup.PageFormat = PageFormat.A4;
            // A zero left margin combined with each table's 5 mm LeftIndent gives the visible left
            // edge; the 20 cm content plus the 5 mm indent fills the 20.5 cm left between the
            // margins of the 21 cm A4 page.
            section.PageSetup.LeftMargin = "0cm";
            section.PageSetup.RightMargin = "0.5cm";
            section.PageSetup.BottomMargin = "1.5cm";
            section.PageSetup.TopMargin = "1cm";

            // Create header
            Paragraph headerParagraph = new Paragraph();
            headerParagraph.Style = "Reference";
            headerParagraph.AddText("Czas: " + dataTerasnejPdf.ToLongDateString());
            headerParagraph.Format.Alignment = ParagraphAlignment.Right;
            headerParagraph.Format.SpaceBefore = Unit.FromCentimeter(-1);
            section.Headers.Primary.Add(headerParagraph);

            // Create footer.
            Paragraph footerParagraph = new Paragraph();
            footerParagraph.Style = "Reference";
            // The page-number line is added to the header, not to a footer, so this spacing pushes
            // it down the page: A4 is about 842 pt tall, and 842 − 56.7 (2 cm) ≈ 785 pt.
            footerParagraph.Format.SpaceBefore = rozmiarStr.Height - (double)Unit.FromCentimeter(2);
            footerParagraph.Format.Alignment = ParagraphAlignment.Right;
            footerParagraph.AddText("Strona ");
            footerParagraph.AddPageField();
            footerParagraph.AddText(" / ");
            footerParagraph.AddNumPagesField();
            section.Headers.Primary.Add(footerParagraph);

            // Create TableTitle
            Table tableTitle = section.AddTable();
            tableTitle.Style = "tableDlaKodo";
            // Setting all borders to 0.8 and then zeroing the right, left and top borders leaves
            // only a bottom line under each row.
            tableTitle.Borders.Width = 0.8;
            tableTitle.Borders.Right.Width = 0;
            tableTitle.Borders.Left.Width = 0;
            tableTitle.Borders.Top.Width = 0;
            tableTitle.Rows.LeftIndent = Unit.FromMillimeter(5);

            // Before you can add a row, you must define the columns
            Column columnTitle = tableTitle.AddColumn("20cm");
            columnTitle.Format.Alignment = ParagraphAlignment.Left;

            Row rowTabl = tableTitle.AddRow();
            Cell cellTabl = rowTabl.Cells[0];
            cellTabl.AddParagraph("Monitoring pojazdów GPS DalraTor");

            Row rowTable = tableTitle.AddRow();
            Cell cellTable = rowTable.Cells[0];
            cellTable.AddParagraph(KliNazwa + Environment.NewLine + tytul);

            Paragraph paragraph1 = section.AddParagraph();
            // An empty paragraph with an exact 1 mm line height, used as a small gap between
            // tables.
            paragraph1.Format.LineSpacingRule = LineSpacingRule.Exactly;
            paragraph1.Format.LineSpacing = Unit.FromMillimeter(1);

            if (MapaNaPdfCheckBox.Checked == true)
            {
                // Create TableTitle1
                Table tableTitle1 = section.AddTable();
                tableTitle1.Style = "Table";
                tableTitle1.Borders.Width = 0.8;
                tableTitle1.Borders.Right.Width = 0;
                tableTitle1.Borders.Left.Width = 0;
                tableTitle1.Borders.Top.Width = 0;
                tableTitle1.Rows.LeftIndent = Unit.FromMillimeter(5);

                // Before you can add a row, you must define the columns
                Column columnTitle1 = tableTitle1.AddColumn("20cm");
                columnTitle1.Format.Alignment = ParagraphAlignment.Left;

                // Mapa w PDF
                Image zdjecie = KliForm.Klientform.Hist_gMap.ToImage();
                var zdj = ImageToMigraImage(zdjecie);
                // The bytes were already copied into an array inside ImageToMigraImage, so the
                // bitmap can be disposed before rendering.
                zdjecie.Dispose();

                Row row12 = tableTitle1.AddRow();
                Cell cell12 = row12.Cells[0];
                Paragraph paragraph12 = cell12.AddParagraph();
                paragraph12.Format.Alignment = ParagraphAlignment.Center;
                var shape12 = paragraph12.AddImage(zdj);
                shape12.Width = "20cm";

                Paragraph paragraph2 = section.AddParagraph();
                paragraph2.Format.LineSpacingRule = LineSpacingRule.Exactly;
                paragraph2.Format.LineSpacing = Unit.FromMillimeter(6);
            }

            if (RaportListaNaPdfCheckBox.Checked == true)
            {
                // Create table
                Table tableBaza = section.AddTable();
                tableBaza.Style = "Table";
                // The column widths below add up to 20 cm (1.5 + 7 + 3 + 3 + 3 + 2.5), which
                // matches the title table's width.
                tableBaza.Borders.Width = 0.25;

                tableBaza.Borders.Right.Width = 0;
                tableBaza.Borders.Left.Width = 0;
                tableBaza.Borders.Top.Width = 0.25;
                tableBaza.Rows.LeftIndent = Unit.FromMillimeter(5);

                // Before you can add a row, you must define the columns
                Column columnBaza = tableBaza.AddColumn("1.5cm");
                columnBaza.Format.Alignment = ParagraphAlignment.Left;
                Column columnBaza1 = tableBaza.AddColumn("7cm");
                columnBaza1.Format.Alignment = ParagraphAlignment.Left;
                Column columnBaza2 = tableBaza.AddColumn("3cm");
                columnBaza2.Format.Alignment = ParagraphAlignment.Right;
                Column columnBaza3 = tableBaza.AddColumn("3cm");
                columnBaza3.Format.Alignment = ParagraphAlignment.Left;
                Column columnBaza4 = tableBaza.AddColumn("3cm");
                columnBaza4.Format.Alignment = ParagraphAlignment.Left;
                Column columnBaza5 = tableBaza.AddColumn("2.5cm");
                columnBaza5.Format.Alignment = ParagraphAlignment.Left;

                // Create the header of the table.
                Row rowBaza = tableBaza.AddRow();
                // Marks the first row as a heading, so MigraDoc repeats it at the top of every
                // page the table spans.
                rowBaza.HeadingFormat = true;

                Cell cellBaza = rowBaza.Cells[0];
                cellBaza.AddParagraph("Lp.");

                Cell cellBaza1 = rowBaza.Cells[1];
                cellBaza1.AddParagraph("Czas UTC / Postuj do");

                Cell cellBaza2 = rowBaza.Cells[2];
                cellBaza2.AddParagraph("Szybkość km/k");

                Cell cellBaza3 = rowBaza.Cells[3];
                cellBaza3.AddParagraph("Lat");

                Cell cellBaza4 = rowBaza.Cells[4];
                cellBaza4.AddParagraph("Lng");

                Cell cellBaza5 = rowBaza.Cells[5];
                cellBaza5.AddParagraph("Kraj");

                int idc = 0;
                string strpost = "";
                // The designer sets Step to 1, so one PerformStep per entry brings the bar from
                // Minimum to Maximum after the last row.
                progressBar1.Maximum = Historia.ListaHist.Count;
                progressBar1.Value = progressBar1.Minimum;
                foreach (HistoriaObiektDoList hist in Historia.ListaHist.Values)
                {
                    idc++;
                    progressBar1.PerformStep();
                    // Generation runs on the UI thread; DoEvents lets the progress bar repaint
                    // between rows while groupBox1 stays disabled.
                    Application.DoEvents();

                    Row rowBaza1 = tableBaza.AddRow();
                    Cell cellBaza10 = rowBaza1.Cells[0];
                    cellBaza10.AddParagraph(idc.ToString());

                    // A non-zero Postuj adds an arrow after the time, matching the "Postuj do"
                    // part of the column heading.
                    if (hist.Postuj == 0)
                        strpost = "";
                    else
                        strpost = " -> ";

                    Cell cellBaza11 = rowBaza1.Cells[1];
                    // The quoted dots are literal, so the time reads as day.month.two-digit-year
                    // followed by a 24-hour time in every culture.
                    cellBaza11.AddParagraph(hist.Czas.ToString("dd'.'MM'.'yy HH:mm:ss") + strpost);

                    Cell cellBaza12 = rowBaza1.Cells[2];
                    cellBaza12.AddParagraph((hist.Szybkosc.ToString()));

                    Cell cellBaza13 = rowBaza1.Cells[3];
                    // Prints up to seven decimals and drops trailing zeros, e.g. 52.1 stays
                    // "52.1"; the decimal separator follows the current culture.
                    cellBaza13.AddParagraph(hist.Lat.ToString("0.#######"));

                    Cell cellBaza14 = rowBaza1.Cells[4];
                    cellBaza14.AddParagraph(hist.Lng.ToString("0.#######"));

                    Cell cellBaza15 = rowBaza1.Cells[5];
                    cellBaza15.AddParagraph(hist.NazwaPanstwa);
                }
            }

            // The true argument makes PdfSharpCore embed Unicode fonts, so Polish characters in
            // the text render.
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
            pdfRenderer.Document = document;

            pdfRenderer.RenderDocument();

            // Turns the current OLE Automation date into digits only: dots become commas and then
            // every comma is removed, so 45000.5 becomes "450005" whatever the culture's decimal
            // separator is.
            string sDate = DateTime.Now.ToOADate().ToString().Replace(".", ",").Replace(",", "");
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "TrasaGPS" + sDate + ".pdf");

            // Delete the file if it exists.
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
            pdfRenderer.PdfDocument.Save(path);

            // Hands the saved path to Process.Start, which opens the PDF with the associated
            // application.
            Process.Start(path);
        }

        /// <summary>
        /// Hides instead of closing, so the shared instance and its checkbox states survive.
        /// </summary>
        private void AnulujButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void PotTrasyHistPdfForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the static instance undisposed for later use.
            e.Cancel = true;
            Hide();
        }

        private void GenerujButton_Click(object sender, EventArgs e)
        {
            // At least one section must be chosen; otherwise the document would contain only the
            // title.
            if (MapaNaPdfCheckBox.Checked == false && RaportListaNaPdfCheckBox.Checked == false)
            {
                MessageBox.Show("nie dokonano żadnego wyboru...", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Disables the controls and shows a wait cursor during generation; the finally block
            // restores both, even on the early return or an exception.
            groupBox1.Enabled = false;
            TopLevelControl.Cursor = Cursors.WaitCursor;
            try
            {
                // -1 means no row is selected in the history grid.
                int idObi = KliForm.Klientform.KtoryZanaczonyRadioButtom(KliForm.Klientform.ObiektyHistdataGridView);
                if (idObi == -1)
                {
                    MessageBox.Show("nie dokonano żadnego wyboru...", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Combines the date from one picker with the time of day from a second picker to
                // form each end of the range.
                DateTime odDaty = KliForm.Klientform.OdDatyHistdateTimePicker.Value.Date + KliForm.Klientform.OdGodzinyHistdateTimePicker.Value.TimeOfDay;
                DateTime doDaty = KliForm.Klientform.DoDatyHistdateTimePicker.Value.Date + KliForm.Klientform.DoGodzinyHistdateTimePicker.Value.TimeOfDay;

                // ToUniversalTime treats these picker values as local time; Generuj converts them
                // back to local time for the title.
                Generuj(odDaty.ToUniversalTime(), doDaty.ToUniversalTime(), idObi);

                Hide();
            }

            finally
            {
                groupBox1.Enabled = true;
                // Runs on every path, so the dialog also hides after the "no selection" return and
                // after a failure in Generuj.
                Hide();
                TopLevelControl.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base Form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: progressBar1 docks along the bottom with Step 1, and the Click and
        /// FormClosing handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            progressBar2 = new ProgressBar();
            progressBar1 = new ProgressBar();
            AnulujButton = new Button();
            GenerujButton = new Button();
            MapaNaPdfCheckBox = new CheckBox();
            RaportListaNaPdfCheckBox = new CheckBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(progressBar2);
            groupBox1.Controls.Add(progressBar1);
            groupBox1.Controls.Add(AnulujButton);
            groupBox1.Controls.Add(GenerujButton);
            groupBox1.Controls.Add(MapaNaPdfCheckBox);
            groupBox1.Controls.Add(RaportListaNaPdfCheckBox);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(347, 114);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = " Ustawienia";
            // 
            // progressBar2
            // 
            progressBar2.Location = new Point(322, 92);
            progressBar2.Name = "progressBar2";
            progressBar2.Size = new Size(8, 8);
            progressBar2.TabIndex = 5;
            // 
            // progressBar1
            // 
            progressBar1.Dock = DockStyle.Bottom;
            progressBar1.Location = new Point(3, 101);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(341, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 4;
            // 
            // AnulujButton
            // 
            AnulujButton.Location = new Point(184, 70);
            AnulujButton.Name = "AnulujButton";
            AnulujButton.Size = new Size(75, 23);
            AnulujButton.TabIndex = 3;
            AnulujButton.Text = "Zamknijj";
            AnulujButton.UseVisualStyleBackColor = true;
            AnulujButton.Click += AnulujButton_Click;
            // 
            // GenerujButton
            // 
            GenerujButton.Location = new Point(27, 70);
            GenerujButton.Name = "GenerujButton";
            GenerujButton.Size = new Size(75, 23);
            GenerujButton.TabIndex = 2;
            GenerujButton.Text = "Generuj";
            GenerujButton.UseVisualStyleBackColor = true;
            GenerujButton.Click += GenerujButton_Click;
            // 
            // MapaNaPdfCheckBox
            // 
            MapaNaPdfCheckBox.AutoSize = true;
            MapaNaPdfCheckBox.Location = new Point(27, 32);
            MapaNaPdfCheckBox.Name = "MapaNaPdfCheckBox";
            MapaNaPdfCheckBox.Size = new Size(111, 17);
            MapaNaPdfCheckBox.TabIndex = 1;
            MapaNaPdfCheckBox.Text = "Mapa na wydruku";
            MapaNaPdfCheckBox.UseVisualStyleBackColor = true;
            // 
            // RaportListaNaPdfCheckBox
            // 
            RaportListaNaPdfCheckBox.AutoSize = true;
            RaportListaNaPdfCheckBox.Location = new Point(174, 32);
            RaportListaNaPdfCheckBox.Name = "RaportListaNaPdfCheckBox";
            RaportListaNaPdfCheckBox.Size = new Size(149, 17);
            RaportListaNaPdfCheckBox.TabIndex = 0;
            RaportListaNaPdfCheckBox.Text = "Lista raportów na wydryku";
            RaportListaNaPdfCheckBox.UseVisualStyleBackColor = true;
            // 
            // PotTrasyHistPdfForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(347, 114);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "PotTrasyHistPdfForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Potwierdzenie trasy";
            TopMost = true;
            FormClosing += PotTrasyHistPdfForm_FormClosing;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
