/*
 * Admin actions for the WinForms client against the REST service: it fills a grid of logged-in
 * sessions, sends an instruction code to the session picked there, carries out codes received for
 * a session, and lists or clears session diagnostics. Results go straight into controls on the
 * static KliForm.Klientform. The send and diagnostic-list methods read cells of the selected grid
 * row, so PokazZalokowanychKlientow must have filled the grid and a row must be selected first.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace GPS
{
	using GpsClientRestApi;

	static class Admin
    {
        internal async static Task PokazZalokowanychKlientow()
        {
            var ret = await ClientRest.GetZalogowaniuz(LogForm.LoginDoTcp, LogForm.HasloDoTcp);

            if (ret.httpStatusCode == HttpStatusCode.OK && ret.sesLogUsers != null)
            {
                     // ToList gives DataSource an IList, which complex binding requires; the lazy
                     // OrderBy result alone would not be accepted. Only HTTP 200 with a non-null
                     // list replaces the data, so on failure the grid keeps its old rows.
                     KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.DataSource  =  ret.sesLogUsers.OrderBy(x => x.CzasStart).ToList();
                     // The slash in this custom format is the culture's date separator, so it may
                     // show as a dot. The lookup needs a column named CzasStart after binding.
                     KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.Columns["CzasStart"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";  
                     KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.Columns["CzasStart"].AutoSizeMode           = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
        }


        /// <summary>
        /// Sends code instr to the session in the selected row after a Yes answer. 999 and 1000 are
        /// the codes WykonajInstrukcjeAdmina acts on. The PutInstrUz result is not checked.
        /// </summary>
        internal static async Task WyslijInstrukcjeDlaKli(int instr)
        {

            if (KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.RowCount > 0)
            {
                     // RowCount > 0 alone does not guarantee SelectedRows[0] exists, and both
                     // Value.ToString calls need non-null cells.
                     int    ind    = KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.SelectedRows[0].Index;
                     string sesid  = KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.Rows[ind].Cells["IdSesionKey"].Value.ToString();
                     string nazwa  = KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.Rows[ind].Cells["Nazwa"].Value.ToString();

                     string pyt = "";

                     // Any code other than 999 or 1000 leaves pyt empty, and the dialog still
                     // appears with no question.
                     if (instr == 999) { pyt = "Czy na pewno  chcesz wyłączyć aplikację klientowi ? : klient: " + nazwa + " idses: " + sesid; }
                     if (instr == 1000){ pyt = "Czy na pewno  chcesz wyłączyć komputer klientowi ? : klient: " + nazwa + " idses: " + sesid; }


                    if(MessageBox.Show(pyt, "DalraTor GPS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        var ins = new InstrukcjaDoKli() { IdSesionKey = sesid, Instr = instr, InstrIno = "" };
                        await ClientRest.PutInstrUz(LogForm.LoginDoTcp, LogForm.HasloDoTcp, ins);
                    }
            }
        }


        /// <summary>
        /// Runs the instructions fetched for idSes in list order, and any code other than 999 or
        /// 1000 is skipped. The loop does not stop after 999.
        /// </summary>
        internal static async Task WykonajInstrukcjeAdmina(string idSes)
        {
             var ret = await ClientRest.GetInstrUz(LogForm.LoginDoTcp, LogForm.HasloDoTcp, idSes);
             if (ret.httpStatusCode == HttpStatusCode.OK && ret.instrLis != null)
             {
                 foreach (var instr in ret.instrLis)
                 {
                     // Invoke runs the close on the thread that owns Klientform, because WinForms
                     // controls are thread-bound and this code may run on a pool thread after the
                     // await.
                     if (instr.Instr == 999)
                     {
                         // koniec programu
                          KliForm.Klientform.Invoke((MethodInvoker)delegate { Program.Logform.Close(); });
                     }
                     // With /f, running programs are closed without prompting, and /t 0 removes
                     // the delay.
                     if (instr.Instr == 1000)
                     {
                         // shutdown /s /f /t 0 windows 
                         Process.Start(new ProcessStartInfo("shutdown", "/s /f /t 0") { CreateNoWindow = true, UseShellExecute = false });                        
                     }
                 }
             }
          }
        
        /// <summary>
        /// Switches the server's session diagnostics off (0).
        /// </summary>
        internal static async Task StartStopDiagnostykaSesji()
           {            

                // The argument is always false, so every call sends the same request.
                await ClientRest.GetDiagSesStartStop(false);
           }


        
        
        
        internal static async Task DiagnostykaSesjiGetList()
        {
            if (KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.RowCount > 0)
            {
                    int ind   = KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.SelectedRows[0].Index;

                    var ret = await ClientRest.GetDiagnostykaSesjiList(KliForm.Klientform.ZalogowaniUzytkownicyDataGridView.Rows[ind].Cells["IdSesionKey"].Value.ToString());
                    if (ret.httpStatusCode == HttpStatusCode.OK && ret.diagList != null)
                    {
                             KliForm.Klientform.GiagnozaSesjiDataGridView.DataSource           = ret.diagList.OrderBy(x => x.Czas).ToList();
                             KliForm.Klientform.GiagnozaSesjiDataGridView.Columns["Czas"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                             KliForm.Klientform.GiagnozaSesjiDataGridView.Columns["Czas"].AutoSizeMode            = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    }
            }
        }

        /// <summary>
        /// Only HTTP 200 with a non-null diagList shows the confirmation, and any other result
        /// gives no feedback.
        /// </summary>
        internal static async Task DiagnostykaSesjiClearAllList()
        {
            var ret = await ClientRest.GetDiagnostykaClearList();
            if (ret.httpStatusCode == HttpStatusCode.OK && ret.diagList != null)
            {
              MessageBox.Show("Listy diagnostycne czyste.", "DalraTor GPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }






    }
}
