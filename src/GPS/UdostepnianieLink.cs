/*
 * Creates, edits, deletes and displays share links for selected objects by reading and writing the
 * controls of KliForm.Klientform directly. Selected objects are stored as a comma-separated list
 * of uppercase hex ids taken from column 2 of UdostepnijDataGridView. Per-object custom names are
 * stored as comma-separated "hexId;flag;name" entries. ZapiszLink and UsunLink send their change
 * through ClientRest and then call LadujGridLinkUzytkownik, which rebinds the links grid from the
 * server and restores the selected row. AktualizujUdostepnijDataGridViewDane turns the current
 * links-grid row back into the link address, the selected-objects grid and, in edit mode, the form
 * fields.
 */
using System;
using System.Windows.Forms;
using GpsClientRestApi;

namespace GPS
{
    internal static class UdostepnianieLink
    {
        /// <summary>
        /// Builds the Obiekty string from the rows whose column-0 checkbox is set. Each row's
        /// column-2 id is formatted as uppercase hex with "X1", so checked ids 10 and 255 give
        /// "A,FF". Returns "" when no row is checked, and ZapiszLink treats that as "nothing
        /// selected".
        /// </summary>
        private static string ZczytajAktualnieZazaczoneOnLine()
        {
            string doListy = "";
            foreach (DataGridViewRow row in KliForm.Klientform.UdostepnijDataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    if (doListy == "")
                    {
                        doListy += (int.Parse(row.Cells[2].Value.ToString())).ToString("X1");
                    }
                    else
                    {
                        doListy = doListy + "," + (int.Parse(row.Cells[2].Value.ToString())).ToString("X1");
                    }
                }
            }
            return doListy;
        }

        internal static async void ZapiszLink()
        {
            // The limit of five is checked before the list is built, so an over-limit selection is
            // rejected without contacting the server.
            if (KliForm.Klientform.IleJestZaznaczonychObiektowLinkUdostepnij() > 5)
            {
                MessageBox.Show("Możesz udostępnić tylko pięć obiektów.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }

            int rowSelect = -1;
            string doLikSelections = ZczytajAktualnieZazaczoneOnLine();
            if (doLikSelections == "") { MessageBox.Show("Musisz wybrać przynajmniej jeden obiekt.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // Each bound takes its date from one picker and its time of day from a second picker.
            // AktualizujUdostepnijDataGridViewDane fills the time pickers with full DateTime
            // values, and only their TimeOfDay is used here.
            DateTime czasOd = KliForm.Klientform.OdDatyUdostepnijDateTimePicker.Value.Date + KliForm.Klientform.OdGodzinyUdostepnijDateTimePicker.Value.TimeOfDay;
            DateTime czasDo = KliForm.Klientform.DoDatyUdostepnijDateTimePicker.Value.Date + KliForm.Klientform.DoGodzinyUdostepnijDateTimePicker.Value.TimeOfDay;
            // Equal bounds pass this check; only a start later than the end is rejected.
            if (czasOd > czasDo) { MessageBox.Show("data początkowa musi być mniejsza od daty końcowej...", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
    
            // With no link in the grid there is nothing to edit, and a new link is saved.
            if (KliForm.Klientform.EdycjaLinkCheckBox.Checked && KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount > 0)
            {
                // rowSelect is only the row to reselect after reloading, while doModyfikacji below
                // decides which link is updated. With a single row, index 0 is used whatever the
                // current cell is.
                if (KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount > 0)
                    rowSelect = KliForm.Klientform.LinkUzytkownikaDataGridView.SelectedRows[0].Index;

                int doModyfikacji;
                if (KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount == 1)
                    doModyfikacji = 0;
                else
                    doModyfikacji = KliForm.Klientform.LinkUzytkownikaDataGridView.CurrentCell.RowIndex;

                LinkUdostepnij link = new LinkUdostepnij();
                link.Opis = KliForm.Klientform.OpisLinkTextBox.Text;
                link.PokazOpis = KliForm.Klientform.PokazOpisCheckBox.Checked;
                link.OdCzasu = czasOd;
                link.DoCzasu = czasDo;
                link.Obiekty = doLikSelections;
                // The server-side id of the edited link comes from the hidden "Id" column, which
                // is still present in the grid even though it is not visible.
                int id = (int)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[doModyfikacji].Cells["Id"].Value;

                // Zbierz nazwy wł. obiektów
                string[] wyniki = new string[KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows.Count];
                // ObiektyNazwy is built from the selected-objects grid as
                // AktualizujUdostepnijDataGridViewDane filled it, not from the current checkboxes.
                // Each row becomes "hexId;flag;name", for example "A;1;Van,FF;0;". The flag is '1'
                // only when the checkbox value, converted to text, reads "TRUE" in any case.
                for (int i = 0; i < KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows.Count; i++)
                {
                    wyniki[i] = (KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[i].Cells["WybreneObiektyDoLinkDataGridViewIdObi"].Value ?? "").ToString().Trim() + ";" +
                        ((KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[i].Cells["WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck"].Value ?? "").ToString().ToUpper() == "TRUE" ?'1' : '0') + ";" +
                        (KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[i].Cells["WybreneObiektyDoLinkDataGridViewNazwaWlasna"].Value ?? "").ToString().Trim();
                    
                }
                link.ObiektyNazwy = string.Join(",", wyniki);
                

                await ClientRest.PutLinkUdostepnij(LogForm.LoginDoTcp, LogForm.HasloDoTcp, id, link);
            }
            else
            {
                // A new link still remembers the selected row, so the list keeps its position
                // after it is reloaded. When the grid is empty, rowSelect stays -1 and no row is
                // reselected.
                if (KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount > 0)
                    rowSelect = KliForm.Klientform.LinkUzytkownikaDataGridView.SelectedRows[0].Index;

                LinkUdostepnij link = new LinkUdostepnij();
                link.IdUz = Konfiguracja.DaneLog.IdUz;
                link.IdKli = Konfiguracja.DaneLog.IdKli;
                // The new GUID becomes the g parameter of the link address built in
                // AktualizujUdostepnijDataGridViewDane. A new link starts with no custom object
                // names.
                link.Guid = Guid.NewGuid().ToString();
                link.NazwaUzytkownika = Konfiguracja.DaneLog.Nazwa;
                link.Opis = KliForm.Klientform.OpisLinkTextBox.Text;
                link.PokazOpis = KliForm.Klientform.PokazOpisCheckBox.Checked;
                link.TypUzytkownik = Konfiguracja.DaneLog.AdminUser;
                link.OdCzasu = czasOd;
                link.DoCzasu = czasDo;
                link.Obiekty = doLikSelections;
                link.ObiektyNazwy = "";

                await ClientRest.PostLinkUdostepnij(LogForm.LoginDoTcp, LogForm.HasloDoTcp, link);
            }
            // Edit mode is switched off after every save, so the next save creates a new link
            // unless the user turns edit mode on again.
            KliForm.Klientform.EdycjaLinkCheckBox.Checked = false;
            await LadujGridLinkUzytkownik(rowSelect);
        }

        /// <summary>
        /// Fetches all links for the logged-in credentials and binds them to the links grid. It
        /// then moves the current cell back to row rowSelect when that index still exists. An index
        /// of -1 or one past the new end leaves the selection to the grid.
        /// </summary>
        internal static async System.Threading.Tasks.Task LadujGridLinkUzytkownik(int rowSelect)
        {
            var res = await ClientRest.GetLinkUdostepnij(LogForm.LoginDoTcp, LogForm.HasloDoTcp);
            if (res.httpStatusCode == System.Net.HttpStatusCode.OK && res.linkUdostList != null)
            {
                // Hidden columns and headers are set after binding (UstawKolumnyLinkow, on
                // DataBindingComplete) because the columns come from the bound list. When the call
                // fails or returns null, the grid keeps its old data.
                KliForm.Klientform.LinkUzytkownikaDataGridView.DataSource = res.linkUdostList;
                // The "Opis" cell is used because it is visible. The grid cannot make a cell in a
                // hidden column current, such as the cell in "Id".
                if (rowSelect != -1)
                {
                    if (rowSelect < KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount)
                        KliForm.Klientform.LinkUzytkownikaDataGridView.CurrentCell = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[rowSelect].Cells["Opis"];
                }
            }
        }

        /// <summary>
        /// The links grid's column setup, on every DataBindingComplete: after each binding, and again
        /// when Mono builds the bound columns anew as the hidden tab is first shown.
        /// </summary>
        internal static void UstawKolumnyLinkow()
        {
            // The column names must match the property names of LinkUdostepnij, because the
            // columns are generated from the bound list. An unknown name returns null from
            // Columns, and this method then throws.
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["Id"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["IdUz"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["IdKli"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["TypUzytkownik"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["Guid"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["Obiekty"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["ObiektyNazwy"].Visible = false;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["NazwaUzytkownika"].HeaderText = "Użytkownik";
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["Opis"].Width = 230;

            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["OdCzasu"].HeaderText = "Od czasu";
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["OdCzasu"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // Day comes before month and the hour uses the 24-hour clock. In a .NET custom format,
            // "/" is replaced by the current culture's date separator.
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["OdCzasu"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";

            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["DoCzasu"].HeaderText = "Do czasu";
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["DoCzasu"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["DoCzasu"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";

            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["PokazOpis"].HeaderText = "opis";
            KliForm.Klientform.LinkUzytkownikaDataGridView.Columns["PokazOpis"].Width = 28;
        }

        /// <summary>
        /// Deletes the selected link after the user confirms, reloads the list, and keeps the
        /// selection near the deleted row.
        /// </summary>
        internal static async void UsunLink()
        {
            if (KliForm.Klientform.LinkUzytkownikaDataGridView?.RowCount > 0 && MessageBox.Show("Na pewno chcesz  usunąć wskazany link ?", "DalraTor GPS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int? rowSelect = -1;
                if (KliForm.Klientform.LinkUzytkownikaDataGridView?.RowCount > 0)
                {
                    rowSelect = KliForm.Klientform.LinkUzytkownikaDataGridView.SelectedRows[0].Index;
                    if (rowSelect.HasValue)
                    {
                        int id = (int)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[rowSelect.Value].Cells["Id"].Value;
                        await ClientRest.DeleteLinkUdostepnij(LogForm.LoginDoTcp, LogForm.HasloDoTcp, id);
                        await LadujGridLinkUzytkownik(rowSelect.Value);
                        // Row 0 is already reselected by LadujGridLinkUzytkownik when it still
                        // exists. For a deleted last row, the selection moves up one row: removing
                        // index 3 of 4 leaves 3 rows, so 3 is not less than 3 and row 2 becomes
                        // current.
                        if (rowSelect > 0)
                        {
                            if (rowSelect < KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount)
                                KliForm.Klientform.LinkUzytkownikaDataGridView.CurrentCell = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[rowSelect.Value].Cells["Opis"];
                            else
                                KliForm.Klientform.LinkUzytkownikaDataGridView.CurrentCell = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[KliForm.Klientform.LinkUzytkownikaDataGridView.Rows.Count-1].Cells["Opis"];
                        }

                        // Once the last link is gone, the address label and the selected-objects
                        // grid are cleared so that they no longer describe a deleted link.
                        if (KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount == 0)
                        {
                            KliForm.Klientform.KlientLinkLinkLabel.Text = "";
                            KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows.Clear();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets each object's checkbox to match the hex list exactly, so objects that are not
        /// listed are unchecked. The comparison is an exact string match, so it relies on the
        /// uppercase "X1" form written by ZczytajAktualnieZazaczoneOnLine: "A,FF" checks id 10 but
        /// not id 11.
        /// </summary>
        private static void ZaznaczUdostepnijDataGridView(string doLikSelections)
        {
            string[] idyHex = doLikSelections.Split(new[] { ',' });
            int idObi = 0;
            foreach (DataGridViewRow row in KliForm.Klientform.UdostepnijDataGridView.Rows)
            {
                idObi = int.Parse(row.Cells[2].Value.ToString());
                if (Array.Exists(idyHex, p => p == idObi.ToString("X1")))
                    row.Cells[0].Value = true;
                else
                    row.Cells[0].Value = false;
            }
        }
        /// <summary>
        /// Looks up an object's custom-name entry in the "hexId;flag;name" list and returns the
        /// first entry with a matching id. An entry that does not split into exactly three parts is
        /// skipped. An empty list, as saved for new links, gives (false, "") for every object.
        /// </summary>
        private static (bool, string) PobiezNazweObiektuZdefiniowana(int idObi, string obiektyNazwy)
        {
            string[] items = obiektyNazwy.Split(',');
            foreach (string item in items)
            {
                string[] parts = item.Split(';');
                if (parts.Length == 3)
                {
                    if (parts[0] == idObi.ToString("X1"))
                        return (parts[1] == "1" ? true : false, parts[2]);
                }
            }
            return (false, "");
        }
        internal static void AktualizujUdostepnijDataGridViewDane()
        {
            // With no current cell, rowIndex is null, and the lifted comparison below is false, so
            // nothing is updated.
            int? rowIndex = KliForm.Klientform.LinkUzytkownikaDataGridView.CurrentCell?.RowIndex;
            if (KliForm.Klientform.LinkUzytkownikaDataGridView.RowCount == 1) rowIndex = 0;

            if (rowIndex >= 0)
            {
                int index = (int)rowIndex;
                string id = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["Id"].Value.ToString();
                string guid = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["Guid"].Value.ToString();

                // The address combines the link's GUID and its server id, both read from hidden
                // columns of the current row.
                KliForm.Klientform.KlientLinkLinkLabel.Text = "https://dalrator.example/klink/linkweb.aspx?g=" + guid + "&i=" + id;
                KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows.Clear();

                string obiektyString = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["Obiekty"].Value.ToString();
                string obiektyNazwyString = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["ObiektyNazwy"].Value.ToString();
                // Rows are added in the order of UdostepnijDataGridView, not the order of the
                // Obiekty string. Objects missing from that grid are not shown.
                foreach (DataGridViewRow row in KliForm.Klientform.UdostepnijDataGridView.Rows)
                {
                    int idObi = int.Parse(row.Cells[2].Value.ToString());
                    if (Array.Exists(obiektyString.Split(new[] { ',' }), p => p == idObi.ToString("X1")))
                    {
                        int n = KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows.Add();
                        KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[n].Cells["WybreneObiektyDoLinkDataGridViewObiekt"].Value = row.Cells[1].Value;
                        KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[n].Cells["WybreneObiektyDoLinkDataGridViewIdObi"].Value = idObi.ToString("X1");

                        var (nazwaWlasnaZaznaczona, nazwaWlasna) = PobiezNazweObiektuZdefiniowana(idObi, obiektyNazwyString);
                        KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[n].Cells["WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck"].Value = nazwaWlasnaZaznaczona;
                        KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Rows[n].Cells["WybreneObiektyDoLinkDataGridViewNazwaWlasna"].Value = nazwaWlasna;
                    }
                }

                // In edit mode the form is filled from the stored link, so that ZapiszLink sends
                // it back with only the user's changes. The custom-name columns are unlocked only
                // here, because those names are saved only by the edit branch of ZapiszLink.
                if (KliForm.Klientform.EdycjaLinkCheckBox.Checked)
                {
                    KliForm.Klientform.OpisLinkTextBox.Text = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["Opis"].Value.ToString();
                    KliForm.Klientform.PokazOpisCheckBox.Checked = KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["PokazOpis"].Value.ToString().ToUpper() == "TRUE";
                    KliForm.Klientform.OdDatyUdostepnijDateTimePicker.Value = ((DateTime)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["OdCzasu"].Value).Date;
                    KliForm.Klientform.OdGodzinyUdostepnijDateTimePicker.Value = (DateTime)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["OdCzasu"].Value;
                    KliForm.Klientform.DoDatyUdostepnijDateTimePicker.Value = ((DateTime)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["DoCzasu"].Value).Date;
                    KliForm.Klientform.DoGodzinyUdostepnijDateTimePicker.Value = (DateTime)KliForm.Klientform.LinkUzytkownikaDataGridView.Rows[index].Cells["DoCzasu"].Value;

                    ZaznaczUdostepnijDataGridView(obiektyString);
                    KliForm.Klientform.ZapisLinkButton.Text = "Zapisz – edycja";
                    KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Columns["WybreneObiektyDoLinkDataGridViewNazwaWlasna"].ReadOnly = false;
                    KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Columns["WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck"].ReadOnly = false;
                }
                else
                {
                    // For a new link, the custom-name columns stay read-only because ZapiszLink
                    // saves ObiektyNazwy empty for new links.
                    KliForm.Klientform.ZapisLinkButton.Text = "Zapisz – nowy link";
                    KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Columns["WybreneObiektyDoLinkDataGridViewNazwaWlasna"].ReadOnly = true;
                    KliForm.Klientform.WybreneObiektyDoLinkDataGridView.Columns["WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck"].ReadOnly = true;
                }
            }
        }
    }
}
