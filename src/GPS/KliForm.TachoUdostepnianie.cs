/*
 * Wires the client form's controls to the classes behind them: the admin customer filter and the
 * e-TOLL account box reload grids through DaneRestApiClass, the tachograph buttons pass the row
 * chosen in a grid to Tacho, and the link-sharing controls call UdostepnianieLink and recount the
 * marked objects. Each tachograph and link handler first reads the chosen row's id and returns
 * after a message box when the reader gives -1. The folder for tachograph files is stored in the
 * application settings, so it survives a restart.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GPS
{
    public partial class KliForm : Form
    {
        /// <summary>
        /// One shared form instance, created the first time the class is used; ObiektGps reaches
        /// its controls and image lists through this field and binds its event to this instance's
        /// handler.
        /// </summary>
        internal static KliForm Klientform =new KliForm();

        #region OnLine i E-TOLL
        /// <summary>
        /// Tag is 0 while DaneKonfiguracyjneStart binds the customer list, so only a choice made
        /// after binding reloads the grids.
        /// </summary>
        private void AdminFiltrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A Tag that is null or not an int fails the pattern match, so the reload is skipped
            // as well.
            if (AdminFiltrComboBox.Tag is int tag && tag == 1)
            {
                DaneRestApiClass.LadujGridyFiltrAdmin(false);
                // The reload rebuilds the grid rows, so the count of marked objects is taken again
                // afterwards.
                IleJestZaznaczonychObiektowOnLine();
            }
        }

        /// <summary>
        /// Rebuilds the e-TOLL grid for the test or the production account.
        /// </summary>
        private async void EtollKontoTestCheckBox_Click(object sender, EventArgs e)
        {
            // Passes true here, while the admin filter path passes false.
            await DaneRestApiClass.LadujGridy(true);
        }
        #endregion

        #region Tacho
        private async void ZapiszZlecenieTachoButton_Click(object sender, EventArgs e)
        {
            // The helper gives -1 when no row's radio cell is set in TachoDataGridView; the order
            // is saved only for a chosen object.
            int idObi = KtoryZanaczonyRadioButtom(TachoDataGridView);
            if (idObi == -1)
            {
                MessageBox.Show("Musisz wybrać obiekt.", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await Tacho.ZapiszZlecenieTacho(idObi);
        }

        private void PokazBledyTachoButton_Click(object sender, EventArgs e)
        {
            // Reads the chosen order from the queue grid, not from the grid of fetched orders used
            // for downloads.
            int idZlec = Tacho.KtoryZanaczonyTachoRadioButtom(TachoZlezKolejkaDataGridView);
            if (idZlec == -1)
            {
                MessageBox.Show("Musisz wybrać zlecenie.", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Tacho.PokaBledyTacho(idZlec);
        }

        private async void PobierzPlikiTachoButton_Click(object sender, EventArgs e)
        {
            int idZlec = Tacho.KtoryZanaczonyTachoRadioButtom(TachoZlezPobraneDataGridView);
            if (idZlec == -1)
            {
                MessageBox.Show("Musisz wybrać zlecenie.", "GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The client id comes from TachoZleceniaWszystkie by the chosen order id; First throws
            // InvalidOperationException if that list holds no order with this id.
            await Tacho.PobierzPlikiTacho(idZlec, Tacho.TachoZleceniaWszystkie.First(i => i.Id == idZlec).IdKli);
        }

        /// <summary>
        /// The chosen folder is kept in the settings; DaneKonfiguracyjneStart puts it back into
        /// the text box at the next login.
        /// </summary>
        private void SciezkaDDDButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder now in the text box; the using block disposes it when
            // the handler ends.
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog { SelectedPath = SciezkaDDDTextBox.Text })
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    SciezkaDDDTextBox.Text = folderBrowserDialog.SelectedPath;
                    Properties.Settings.Default.PathDddFile = folderBrowserDialog.SelectedPath;
                    // Without Save the new path would last only for this run of the program.
                    Properties.Settings.Default.Save();
                }
            }
        }
        #endregion

        #region Udostepnianie
        private void ZapisLinkButton_Click(object sender, EventArgs e)
        {
            UdostepnianieLink.ZapiszLink();
        }

        private void UsunLinkButton_Click(object sender, EventArgs e)
        {
            UdostepnianieLink.UsunLink();
        }

        /// <summary>
        /// Runs on a click in the link list and when edit mode is switched, so the editor shows
        /// the selected link the way the mode asks.
        /// </summary>
        private void PokazWybranyLink(object sender, EventArgs e)
        {
            // Refreshes the editor from the selection first, so the count below sees the rows as
            // they stand after the update.
            UdostepnianieLink.AktualizujUdostepnijDataGridViewDane();
            IleJestZaznaczonychObiektowLinkUdostepnij();
        }

        private void LinkUzytkownikaDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind of the link list, so the column setup is applied again each
            // time the data source changes.
            UdostepnianieLink.UstawKolumnyLinkow();
        }

        private void KlientLinkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty label is skipped; otherwise the text is handed to Process.Start, which
            // opens it through the shell.
            if (KlientLinkLinkLabel.Text != "")
            {
                System.Diagnostics.Process.Start(KlientLinkLinkLabel.Text);
            }
        }

        private void UdostepnijDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the mark; clicks in any other column leave the count as it is.
            if (e.ColumnIndex == 0)
            {
                IleJestZaznaczonychObiektowLinkUdostepnij();
            }
        }
        #endregion
    }
}
