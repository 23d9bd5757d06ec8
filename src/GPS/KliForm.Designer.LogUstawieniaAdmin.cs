/*
 * Finishes building the KliForm window for the log, settings and admin tabs, then ends the
 * suspended layout phase for every container on the form. InitializeLogUstawieniaAdminTabs sets
 * size, position, text and tab order on controls already held in fields. It wires their events to
 * handler methods of the same partial class, and reads one resource string and three image lists
 * through a single ComponentResourceManager. It then sets the form's own scaling, size and window
 * state, and adds tabControl1 as the form's only direct child. Finally it walks every container of
 * every tab, calling ResumeLayout, PerformLayout and EndInit, so deferred layout and
 * initialisation run once with all properties in place. Every field it touches must already hold a
 * constructed object, or the first access to it throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GPS
{
    public partial class KliForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run last: it resumes layout and ends init for all containers.
        /// </summary>
        private void InitializeLogUstawieniaAdminTabs()
        {
            // One ComponentResourceManager bound to the KliForm type serves the whole method. It
            // finds entries in the form's resource set by key, here "label13.Text" and the three
            // ImageStream entries, so a key renamed in the resources but not here no longer
            // matches.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KliForm));
            // With full-row selection a click on any cell highlights the whole log row, so code
            // that reads the selection works with complete rows rather than single cells.
            this.dataGridViewLogKlient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // This is the same starting size given to dataGridViewLogLinkKlient further down, so
            // both log grids begin with the same footprint.
            this.dataGridViewLogKlient.Size = new System.Drawing.Size(1000, 481);
			// TabIndex 9 here against 8 on panel8 puts the filter controls ahead of this grid when
			// the user moves focus with Tab.
			this.dataGridViewLogKlient.TabIndex = 9;
			// 
			// dataGridViewLogKlientLpUser
			// 
			this.dataGridViewLogKlientLpUser.HeaderText = "lp.";
			// Name is the key that Columns["..."] lookups use, so code that finds this column by
			// string depends on this exact value, not on the HeaderText shown to the user.
			this.dataGridViewLogKlientLpUser.Name = "dataGridViewLogKlientLpUser";
			// The column-level ReadOnly flag stops cells of this column from entering edit mode by
			// itself, whatever the grid-wide setting is.
			this.dataGridViewLogKlientLpUser.ReadOnly = true;
			// Widths are in pixels for the 6 x 13 design font and are rescaled with the form; 43
			// is the narrowest column, matching the short header text.
			this.dataGridViewLogKlientLpUser.Width = 43;
			// 
			// dataGridViewLogKlientNazwaUser
			// 
			this.dataGridViewLogKlientNazwaUser.HeaderText = "Nazwa";
			this.dataGridViewLogKlientNazwaUser.Name = "dataGridViewLogKlientNazwaUser";
			this.dataGridViewLogKlientNazwaUser.ReadOnly = true;
			// The ten user-log columns configured here add up to 585 pixels
			// (43+65+58+64+55+50+54+65+65+66), well short of the 1000-pixel grid width.
			this.dataGridViewLogKlientNazwaUser.Width = 65;
			// 
			// dataGridViewLogKlientNazwaLogin
			// 
			this.dataGridViewLogKlientNazwaLogin.HeaderText = "Login";
			this.dataGridViewLogKlientNazwaLogin.Name = "dataGridViewLogKlientNazwaLogin";
			this.dataGridViewLogKlientNazwaLogin.ReadOnly = true;
			this.dataGridViewLogKlientNazwaLogin.Width = 58;
			// 
			// dataGridViewLogKlientLogIDUser
			// 
			this.dataGridViewLogKlientLogIDUser.HeaderText = "Log ID";
			this.dataGridViewLogKlientLogIDUser.Name = "dataGridViewLogKlientLogIDUser";
			this.dataGridViewLogKlientLogIDUser.ReadOnly = true;
			// Log ID gets 64 pixels, wider than its header alone needs, leaving room for longer
			// identifiers in its cells.
			this.dataGridViewLogKlientLogIDUser.Width = 64;
			// 
			// dataGridViewLogKlientCzasLogUser
			// 
			this.dataGridViewLogKlientCzasLogUser.HeaderText = "Czas";
			this.dataGridViewLogKlientCzasLogUser.Name = "dataGridViewLogKlientCzasLogUser";
			this.dataGridViewLogKlientCzasLogUser.ReadOnly = true;
			// Header and Name are independent: changing HeaderText to translate the column does
			// not affect lookups by the Name set just above.
			this.dataGridViewLogKlientCzasLogUser.Width = 55;
			// 
			// dataGridViewLogKlientLogStanUser
			// 
			this.dataGridViewLogKlientLogStanUser.HeaderText = "Log";
			this.dataGridViewLogKlientLogStanUser.Name = "dataGridViewLogKlientLogStanUser";
			this.dataGridViewLogKlientLogStanUser.ReadOnly = true;
			this.dataGridViewLogKlientLogStanUser.Width = 50;
			// 
			// dataGridViewLogKlientHostUser
			// 
			this.dataGridViewLogKlientHostUser.HeaderText = "Host";
			this.dataGridViewLogKlientHostUser.Name = "dataGridViewLogKlientHostUser";
			this.dataGridViewLogKlientHostUser.ReadOnly = true;
			this.dataGridViewLogKlientHostUser.Width = 54;
			// 
			// dataGridViewLogKlientReConUser
			// 
			this.dataGridViewLogKlientReConUser.HeaderText = "ReCon";
			this.dataGridViewLogKlientReConUser.Name = "dataGridViewLogKlientReConUser";
			this.dataGridViewLogKlientReConUser.ReadOnly = true;
			// ReCon and Wersja share the same 65-pixel width as Nazwa; widths are set one column
			// at a time, so changing one leaves the others as they are.
			this.dataGridViewLogKlientReConUser.Width = 65;
			// 
			// dataGridViewLogKlientVerKliUser
			// 
			this.dataGridViewLogKlientVerKliUser.HeaderText = "Wersja";
			this.dataGridViewLogKlientVerKliUser.Name = "dataGridViewLogKlientVerKliUser";
			this.dataGridViewLogKlientVerKliUser.ReadOnly = true;
			this.dataGridViewLogKlientVerKliUser.Width = 65;
			// 
			// dataGridViewLogKlientSystemUser
			// 
			this.dataGridViewLogKlientSystemUser.HeaderText = "System";
			this.dataGridViewLogKlientSystemUser.Name = "dataGridViewLogKlientSystemUser";
			this.dataGridViewLogKlientSystemUser.ReadOnly = true;
			// This is the last user-log column configured here, and the only one given 66 pixels.
			this.dataGridViewLogKlientSystemUser.Width = 66;
            // panel8 is the filter row above the user log. Only buttonPokazLogUser is docked; the
            // label and the text box keep absolute Location values measured from the panel's
            // top-left corner.
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.textBox_IleDniWstecPokazLogUser);
            this.panel8.Controls.Add(this.buttonPokazLogUser);
            // Docked to the top, the panel keeps its 25-pixel height and stretches across the
            // parent's width at any window size; Location (3,3) is only the starting point that
            // docking then overrides.
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1000, 25);
            this.panel8.TabIndex = 8;
            // label10
            this.label10.AutoSize = true;
            // x = 148 puts the label 15 pixels right of the text box, which spans 81 to 133 (81 +
            // 52).
            this.label10.Location = new System.Drawing.Point(148, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Ilość dni wstecz";
            // textBox_IleDniWstecPokazLogUser
            this.textBox_IleDniWstecPokazLogUser.Location = new System.Drawing.Point(81, 3);
            this.textBox_IleDniWstecPokazLogUser.Name = "textBox_IleDniWstecPokazLogUser";
            this.textBox_IleDniWstecPokazLogUser.Size = new System.Drawing.Size(52, 20);
            this.textBox_IleDniWstecPokazLogUser.TabIndex = 1;
            // Starting at "0" means the box already holds a number before the user types anything.
            this.textBox_IleDniWstecPokazLogUser.Text = "0";
            // TextBox_TylkoLicbyInteget_KeyPress is shared with textBox_IleDniWstecPokazLogLink
            // and GlobalMaxBrekKli_textBox, so changing what it lets through changes all three
            // boxes. KeyPress is raised for typed characters; pasting from the text box's own
            // context menu does not raise it.
            this.textBox_IleDniWstecPokazLogUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_TylkoLicbyInteget_KeyPress);
            // buttonPokazLogUser
            this.buttonPokazLogUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPokazLogUser.Location = new System.Drawing.Point(0, 0);
            this.buttonPokazLogUser.Name = "buttonPokazLogUser";
            this.buttonPokazLogUser.Size = new System.Drawing.Size(75, 25);
            this.buttonPokazLogUser.TabIndex = 0;
            this.buttonPokazLogUser.Text = "Pokaż...";
            this.buttonPokazLogUser.UseVisualStyleBackColor = true;
            // Each log tab has its own button handler: this one goes to ButtonPokazLogUser_Click,
            // the link tab's to ButtonPokazLogLinkUser_Click.
            this.buttonPokazLogUser.Click += new System.EventHandler(this.ButtonPokazLogUser_Click);

            // tabPage_Loglink
            this.tabPage_Loglink.Controls.Add(this.dataGridViewLogLinkKlient);
            this.tabPage_Loglink.Controls.Add(this.panel9);
            this.tabPage_Loglink.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Loglink.Name = "tabPage_Loglink";
            // A padding of 3 on every side is why the docked children start at (3,3) and why their
            // widths are 6 less than the page's.
            this.tabPage_Loglink.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Loglink.Size = new System.Drawing.Size(1006, 512);
            // On a TabPage, TabIndex does not decide where its tab appears; that comes from the
            // page's position in the owning TabControl's TabPages collection.
            this.tabPage_Loglink.TabIndex = 1;
            this.tabPage_Loglink.Text = "Log link";
            this.tabPage_Loglink.UseVisualStyleBackColor = true;
            // dataGridViewLogLinkKlient
            this.dataGridViewLogLinkKlient.AllowUserToAddRows = false;
            this.dataGridViewLogLinkKlient.AllowUserToDeleteRows = false;
            this.dataGridViewLogLinkKlient.AllowUserToResizeColumns = false;
            this.dataGridViewLogLinkKlient.AllowUserToResizeRows = false;
            // Columns that leave their own AutoSizeMode unset follow this grid-wide DisplayedCells
            // mode. Their Width values set below are therefore recomputed from the cells currently
            // on screen.
            this.dataGridViewLogLinkKlient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewLogLinkKlient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Array order here is the left-to-right display order of the ten link-log columns. The
            // objects are added before their headers and widths are set further down; those later
            // assignments still show because they act on the same instances the collection holds.
            this.dataGridViewLogLinkKlient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLogLinkKlientLpLink,
            this.dataGridViewLogLinkKlientNazwaLink,
            this.dataGridViewLogLinkKlientLogIDLink,
            this.dataGridViewLogLinkKlientCzasLogLink,
            this.dataGridViewLogLinkKlientLogStanLink,
            this.dataGridViewLogLinkKlientHostLink,
            this.dataGridViewLogLinkKlientOdCzasLink,
            this.dataGridViewLogLinkKlientDoCzasLink,
            this.dataGridViewLogLinkKlientOpisLink,
            this.dataGridViewLogLinkKlientStanLink});
            // Fill takes whatever panel9 leaves, so the Size below is only a starting value. For
            // the 1006 x 512 page: 512 minus 3 + 3 padding minus the 25-high panel gives 481, and
            // 1006 minus 6 gives 1000.
            this.dataGridViewLogLinkKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            // y = 28 is the 3-pixel padding plus panel9's 25-pixel height, the spot where docking
            // places the grid anyway.
            this.dataGridViewLogLinkKlient.Location = new System.Drawing.Point(3, 28);
            // With MultiSelect off and FullRowSelect on, at most one whole row is selected at a
            // time, so SelectedRows holds zero or one row.
            this.dataGridViewLogLinkKlient.MultiSelect = false;
            this.dataGridViewLogLinkKlient.Name = "dataGridViewLogLinkKlient";
            // Grid-wide ReadOnly blocks editing in every column, in addition to each column's own
            // ReadOnly flag set below.
            this.dataGridViewLogLinkKlient.ReadOnly = true;
            // With row headers hidden, the first column (lp.) starts at the grid's left edge.
            this.dataGridViewLogLinkKlient.RowHeadersVisible = false;
            this.dataGridViewLogLinkKlient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLogLinkKlient.Size = new System.Drawing.Size(1000, 481);
            // TabIndex 10 against panel9's 9 sends focus to the filter controls before the grid.
            this.dataGridViewLogLinkKlient.TabIndex = 10;
            // column headers
			this.dataGridViewLogLinkKlientLpLink.HeaderText = "lp.";
			this.dataGridViewLogLinkKlientLpLink.Name = "dataGridViewLogLinkKlientLpLink";
			this.dataGridViewLogLinkKlientLpLink.ReadOnly = true;
			// The ten link-log widths add up to 598 pixels (43+65+64+55+50+54+80+80+53+54); under
			// DisplayedCells they only apply until the grid measures its visible cells.
			this.dataGridViewLogLinkKlientLpLink.Width = 43;
			this.dataGridViewLogLinkKlientNazwaLink.HeaderText = "Nazwa";
			this.dataGridViewLogLinkKlientNazwaLink.Name = "dataGridViewLogLinkKlientNazwaLink";
			this.dataGridViewLogLinkKlientNazwaLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientNazwaLink.Width = 65;
			this.dataGridViewLogLinkKlientLogIDLink.HeaderText = "Log ID";
			this.dataGridViewLogLinkKlientLogIDLink.Name = "dataGridViewLogLinkKlientLogIDLink";
			this.dataGridViewLogLinkKlientLogIDLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientLogIDLink.Width = 64;
			this.dataGridViewLogLinkKlientCzasLogLink.HeaderText = "Czas";
			this.dataGridViewLogLinkKlientCzasLogLink.Name = "dataGridViewLogLinkKlientCzasLogLink";
			this.dataGridViewLogLinkKlientCzasLogLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientCzasLogLink.Width = 55;
			this.dataGridViewLogLinkKlientLogStanLink.HeaderText = "Log";
			this.dataGridViewLogLinkKlientLogStanLink.Name = "dataGridViewLogLinkKlientLogStanLink";
			this.dataGridViewLogLinkKlientLogStanLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientLogStanLink.Width = 50;
			this.dataGridViewLogLinkKlientHostLink.HeaderText = "Host";
			this.dataGridViewLogLinkKlientHostLink.Name = "dataGridViewLogLinkKlientHostLink";
			this.dataGridViewLogLinkKlientHostLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientHostLink.Width = 54;
			this.dataGridViewLogLinkKlientOdCzasLink.HeaderText = "Ważny od";
			this.dataGridViewLogLinkKlientOdCzasLink.Name = "dataGridViewLogLinkKlientOdCzasLink";
			this.dataGridViewLogLinkKlientOdCzasLink.ReadOnly = true;
			// The two columns headed Ważny od and Ważny do get the widest fixed width in this
			// grid, 80 pixels each.
			this.dataGridViewLogLinkKlientOdCzasLink.Width = 80;
			this.dataGridViewLogLinkKlientDoCzasLink.HeaderText = "Ważny do";
			this.dataGridViewLogLinkKlientDoCzasLink.Name = "dataGridViewLogLinkKlientDoCzasLink";
			this.dataGridViewLogLinkKlientDoCzasLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientDoCzasLink.Width = 80;
			this.dataGridViewLogLinkKlientOpisLink.HeaderText = "Opis";
			this.dataGridViewLogLinkKlientOpisLink.Name = "dataGridViewLogLinkKlientOpisLink";
			this.dataGridViewLogLinkKlientOpisLink.ReadOnly = true;
			this.dataGridViewLogLinkKlientOpisLink.Width = 53;
			this.dataGridViewLogLinkKlientStanLink.HeaderText = "Stan";
			this.dataGridViewLogLinkKlientStanLink.Name = "dataGridViewLogLinkKlientStanLink";
			this.dataGridViewLogLinkKlientStanLink.ReadOnly = true;
			// The last column, Stan, is 54 pixels, the same width as Host.
			this.dataGridViewLogLinkKlientStanLink.Width = 54;
            // panel9
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this.textBox_IleDniWstecPokazLogLink);
            this.panel9.Controls.Add(this.buttonPokazLogLinkUser);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1000, 25);
            this.panel9.TabIndex = 9;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(148, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Ilość dni wstecz";
            // textBox_IleDniWstecPokazLogLink
            this.textBox_IleDniWstecPokazLogLink.Location = new System.Drawing.Point(81, 3);
            this.textBox_IleDniWstecPokazLogLink.Name = "textBox_IleDniWstecPokazLogLink";
            this.textBox_IleDniWstecPokazLogLink.Size = new System.Drawing.Size(52, 20);
            this.textBox_IleDniWstecPokazLogLink.TabIndex = 1;
            // Like the user-log box, this one starts at "0", so both day-count boxes begin with
            // the same value.
            this.textBox_IleDniWstecPokazLogLink.Text = "0";
            // Shares the digit-only key filter with the user-log box; the two boxes are
            // independent, so each tab keeps its own day count.
            this.textBox_IleDniWstecPokazLogLink.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_TylkoLicbyInteget_KeyPress);
            // buttonPokazLogLinkUser
            this.buttonPokazLogLinkUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPokazLogLinkUser.Location = new System.Drawing.Point(0, 0);
            this.buttonPokazLogLinkUser.Name = "buttonPokazLogLinkUser";
            this.buttonPokazLogLinkUser.Size = new System.Drawing.Size(75, 25);
            this.buttonPokazLogLinkUser.TabIndex = 0;
            this.buttonPokazLogLinkUser.Text = "Pokaż...";
            this.buttonPokazLogLinkUser.UseVisualStyleBackColor = true;
            this.buttonPokazLogLinkUser.Click += new System.EventHandler(this.ButtonPokazLogLinkUser_Click);

            // panel7
            this.panel7.Controls.Add(this.button5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1014, 25);
            this.panel7.TabIndex = 7;
            // button5
            this.button5.Dock = System.Windows.Forms.DockStyle.Right;
            this.button5.Location = new System.Drawing.Point(905, 0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(109, 25);
            this.button5.TabIndex = 3;
            this.button5.Text = "Koniec pracy";
            this.button5.UseVisualStyleBackColor = true;
            // button5, button2 and button6 all send Click to KoniecPracybutton_Click, so the same
            // end-of-work action runs from three different panels.
            this.button5.Click += new System.EventHandler(this.KoniecPracybutton_Click);

            // tabPage_Ustawienia
            this.tabPage_Ustawienia.Controls.Add(this.label13);
            this.tabPage_Ustawienia.Controls.Add(this.SprawdzAktualizacjeButton);
            this.tabPage_Ustawienia.Controls.Add(this.groupBox9);
            this.tabPage_Ustawienia.Controls.Add(this.groupBox8);
            this.tabPage_Ustawienia.Controls.Add(this.groupBox5);
            this.tabPage_Ustawienia.Controls.Add(this.panel5);
            this.tabPage_Ustawienia.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Ustawienia.Name = "tabPage_Ustawienia";
            this.tabPage_Ustawienia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Ustawienia.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Ustawienia.TabIndex = 4;
            this.tabPage_Ustawienia.Text = "Ustawienia";
            this.tabPage_Ustawienia.UseVisualStyleBackColor = true;
            // label13
            this.label13.Location = new System.Drawing.Point(598, 401);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(414, 151);
            this.label13.TabIndex = 9;
            // The text comes from the "label13.Text" resource entry, not a literal, so it has to
            // be edited in the form's resources.
            this.label13.Text = resources.GetString("label13.Text");
            // SprawdzAktualizacjeButton
            this.SprawdzAktualizacjeButton.Location = new System.Drawing.Point(463, 401);
            this.SprawdzAktualizacjeButton.Name = "SprawdzAktualizacjeButton";
            this.SprawdzAktualizacjeButton.Size = new System.Drawing.Size(112, 46);
            this.SprawdzAktualizacjeButton.TabIndex = 8;
            // The \r\n in the caption splits the button text over two lines, which is why this
            // button is 46 pixels high, twice the usual 23.
            this.SprawdzAktualizacjeButton.Text = "sprawdz\r\naktualizację";
            this.SprawdzAktualizacjeButton.UseVisualStyleBackColor = true;
            this.SprawdzAktualizacjeButton.Click += new System.EventHandler(this.SprawdzAktualizacjeButton_Click);
            // groupBox9
            this.groupBox9.Controls.Add(this.UstawieniaLokalneAdminaGroupBox);
            this.groupBox9.Controls.Add(this.NieWyswInfOBrRapCheckBox);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.GlobalMaxBrekKli_textBox);
            this.groupBox9.Controls.Add(this.PoNazUzcheckBox);
            this.groupBox9.Controls.Add(this.PoNazcheckBox);
            this.groupBox9.Controls.Add(this.KonfProgWybranePrzyStarcieCheckBox);
            this.groupBox9.Controls.Add(this.ZapiszKonfiguracjeProgramyButton);
            this.groupBox9.Controls.Add(this.KonfProgWszystkiePrzyStarcieCheckBox);
            this.groupBox9.Location = new System.Drawing.Point(8, 350);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(435, 214);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " ustawienia ";
            // UstawieniaLokalneAdminaGroupBox
            this.UstawieniaLokalneAdminaGroupBox.Controls.Add(this.PokazujNieaktywneObiCheckBox);
            this.UstawieniaLokalneAdminaGroupBox.Controls.Add(this.ZapiszKonfAdminaLokalButton);
            this.UstawieniaLokalneAdminaGroupBox.Controls.Add(this.IdObiNazwaCheckBox);
            // At (223,51) with width 200, the nested group ends at x 423, inside groupBox9's
            // 435-pixel width.
            this.UstawieniaLokalneAdminaGroupBox.Location = new System.Drawing.Point(223, 51);
            this.UstawieniaLokalneAdminaGroupBox.Name = "UstawieniaLokalneAdminaGroupBox";
            this.UstawieniaLokalneAdminaGroupBox.Size = new System.Drawing.Size(200, 100);
            this.UstawieniaLokalneAdminaGroupBox.TabIndex = 9;
            this.UstawieniaLokalneAdminaGroupBox.TabStop = false;
            this.UstawieniaLokalneAdminaGroupBox.Text = "ustawienia admin lokalne  ";
            // ZapiszKonfAdminaLokalButton
            this.ZapiszKonfAdminaLokalButton.Location = new System.Drawing.Point(6, 62);
            this.ZapiszKonfAdminaLokalButton.Name = "ZapiszKonfAdminaLokalButton";
            this.ZapiszKonfAdminaLokalButton.Size = new System.Drawing.Size(120, 19);
            this.ZapiszKonfAdminaLokalButton.TabIndex = 1;
            this.ZapiszKonfAdminaLokalButton.Text = "Zapisz konf. admina";
            this.ZapiszKonfAdminaLokalButton.UseVisualStyleBackColor = true;
            // This save handler, ZapiszKonfAdminaLokalButton_Click, is separate from
            // ZapiszKonfiguracjeProgramyButton_Click below. Each button saves through its own
            // method.
            this.ZapiszKonfAdminaLokalButton.Click += new System.EventHandler(this.ZapiszKonfAdminaLokalButton_Click);
            // IdObiNazwaCheckBox
            this.IdObiNazwaCheckBox.AutoSize = true;
            this.IdObiNazwaCheckBox.Location = new System.Drawing.Point(6, 16);
            this.IdObiNazwaCheckBox.Name = "IdObiNazwaCheckBox";
            this.IdObiNazwaCheckBox.Size = new System.Drawing.Size(90, 17);
            this.IdObiNazwaCheckBox.TabIndex = 0;
            // The "+" in the caption is plain text; nothing in this method reacts to the box being
            // ticked.
            this.IdObiNazwaCheckBox.Text = "IdObi+Nazwa";
            this.IdObiNazwaCheckBox.UseVisualStyleBackColor = true;
            // NieWyswInfOBrRapCheckBox
            this.NieWyswInfOBrRapCheckBox.AutoSize = true;
            // The left column of groupBox9 is spaced 23 pixels apart: check boxes at y 19, 42, 65,
            // 88 and 111, then label12 at 135, the text box at 153 and the save button at 179.
            this.NieWyswInfOBrRapCheckBox.Location = new System.Drawing.Point(16, 111);
            this.NieWyswInfOBrRapCheckBox.Name = "NieWyswInfOBrRapCheckBox";
            this.NieWyswInfOBrRapCheckBox.Size = new System.Drawing.Size(192, 17);
            // Tab order follows TabIndex, not position. In groupBox9 the top check box is 0, the
            // save button at the bottom is 1, and the others are 2, 4, 5, 6 and 8, so Tab goes
            // from the first check box to the save button before the rest.
            this.NieWyswInfOBrRapCheckBox.TabIndex = 8;
            this.NieWyswInfOBrRapCheckBox.Text = "Nie wyświetlaj inf. o braku raportów";
            this.NieWyswInfOBrRapCheckBox.UseVisualStyleBackColor = true;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(164, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Max czas braku klienta (globalny)";
            // GlobalMaxBrekKli_textBox
            this.GlobalMaxBrekKli_textBox.Location = new System.Drawing.Point(16, 153);
            this.GlobalMaxBrekKli_textBox.Name = "GlobalMaxBrekKli_textBox";
            this.GlobalMaxBrekKli_textBox.Size = new System.Drawing.Size(140, 20);
            this.GlobalMaxBrekKli_textBox.TabIndex = 6;
            // Goes through the same digit filter as the day-count boxes, but unlike them it is
            // given no starting Text in this method.
            this.GlobalMaxBrekKli_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_TylkoLicbyInteget_KeyPress);
            // PoNazUzcheckBox
            this.PoNazUzcheckBox.AutoSize = true;
            this.PoNazUzcheckBox.Location = new System.Drawing.Point(16, 88);
            this.PoNazUzcheckBox.Name = "PoNazUzcheckBox";
            this.PoNazUzcheckBox.Size = new System.Drawing.Size(152, 17);
            this.PoNazUzcheckBox.TabIndex = 5;
            this.PoNazUzcheckBox.Text = "Pokaż nazwe użytkownika";
            this.PoNazUzcheckBox.UseVisualStyleBackColor = true;
            // PoNazcheckBox
            this.PoNazcheckBox.AutoSize = true;
            this.PoNazcheckBox.Location = new System.Drawing.Point(16, 65);
            this.PoNazcheckBox.Name = "PoNazcheckBox";
            this.PoNazcheckBox.Size = new System.Drawing.Size(90, 17);
            this.PoNazcheckBox.TabIndex = 4;
            this.PoNazcheckBox.Text = "Pokaż nazwe";
            // PoNazcheckBox sits directly above PoNazUzcheckBox, 23 pixels apart like the rest of
            // the column.
            this.PoNazcheckBox.UseVisualStyleBackColor = true;
            // KonfProgWybranePrzyStarcieCheckBox
            this.KonfProgWybranePrzyStarcieCheckBox.AutoSize = true;
            this.KonfProgWybranePrzyStarcieCheckBox.Location = new System.Drawing.Point(16, 42);
            this.KonfProgWybranePrzyStarcieCheckBox.Name = "KonfProgWybranePrzyStarcieCheckBox";
            this.KonfProgWybranePrzyStarcieCheckBox.Size = new System.Drawing.Size(155, 17);
            this.KonfProgWybranePrzyStarcieCheckBox.TabIndex = 2;
            this.KonfProgWybranePrzyStarcieCheckBox.Text = "OnLine - aktualnie wybrane";
            this.KonfProgWybranePrzyStarcieCheckBox.UseVisualStyleBackColor = true;
            // ZapiszKonfiguracjeProgramyButton
            this.ZapiszKonfiguracjeProgramyButton.Location = new System.Drawing.Point(16, 179);
            this.ZapiszKonfiguracjeProgramyButton.Name = "ZapiszKonfiguracjeProgramyButton";
            this.ZapiszKonfiguracjeProgramyButton.Size = new System.Drawing.Size(116, 23);
            this.ZapiszKonfiguracjeProgramyButton.TabIndex = 1;
            this.ZapiszKonfiguracjeProgramyButton.Text = "Zapisz konfigurację";
            this.ZapiszKonfiguracjeProgramyButton.UseVisualStyleBackColor = true;
            // Clicking runs ZapiszKonfiguracjeProgramyButton_Click; the check boxes and the text
            // box above have no handlers here, so nothing changes until this button is used.
            this.ZapiszKonfiguracjeProgramyButton.Click += new System.EventHandler(this.ZapiszKonfiguracjeProgramyButton_Click);
            // KonfProgWszystkiePrzyStarcieCheckBox
            this.KonfProgWszystkiePrzyStarcieCheckBox.AutoSize = true;
            this.KonfProgWszystkiePrzyStarcieCheckBox.Location = new System.Drawing.Point(16, 19);
            this.KonfProgWszystkiePrzyStarcieCheckBox.Name = "KonfProgWszystkiePrzyStarcieCheckBox";
            this.KonfProgWszystkiePrzyStarcieCheckBox.Size = new System.Drawing.Size(170, 17);
            this.KonfProgWszystkiePrzyStarcieCheckBox.TabIndex = 0;
            this.KonfProgWszystkiePrzyStarcieCheckBox.Text = "OnLine - wszystkie przy starcie";
            this.KonfProgWszystkiePrzyStarcieCheckBox.UseVisualStyleBackColor = true;
            // groupBox8
            this.groupBox8.Controls.Add(this.ZabpszNazwyUzytkownikowButton);
            this.groupBox8.Controls.Add(this.NazwyObiektUzytkownikaDataGridView);
            this.groupBox8.Location = new System.Drawing.Point(595, 34);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(419, 348);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " ustaw swoje nazwy ... ";
            // ZabpszNazwyUzytkownikowButton
            this.ZabpszNazwyUzytkownikowButton.Location = new System.Drawing.Point(15, 316);
            this.ZabpszNazwyUzytkownikowButton.Name = "ZabpszNazwyUzytkownikowButton";
            this.ZabpszNazwyUzytkownikowButton.Size = new System.Drawing.Size(75, 23);
            this.ZabpszNazwyUzytkownikowButton.TabIndex = 1;
            this.ZabpszNazwyUzytkownikowButton.Text = "Zapisz";
            this.ZabpszNazwyUzytkownikowButton.UseVisualStyleBackColor = true;
            this.ZabpszNazwyUzytkownikowButton.Click += new System.EventHandler(this.ZabpszNazwyUzytkownikowButton_Click);
            // NazwyObiektUzytkownikaDataGridView
            this.NazwyObiektUzytkownikaDataGridView.AllowUserToAddRows = false;
            this.NazwyObiektUzytkownikaDataGridView.AllowUserToDeleteRows = false;
            this.NazwyObiektUzytkownikaDataGridView.AllowUserToResizeColumns = false;
            this.NazwyObiektUzytkownikaDataGridView.AllowUserToResizeRows = false;
            this.NazwyObiektUzytkownikaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // This grid shares ObiektyOnLineContextMenuStrip. A handler on that strip that needs
            // to know which grid opened it can read the strip's SourceControl property.
            this.NazwyObiektUzytkownikaDataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.NazwyObiektUzytkownikaDataGridView.Location = new System.Drawing.Point(6, 20);
            this.NazwyObiektUzytkownikaDataGridView.MultiSelect = false;
            this.NazwyObiektUzytkownikaDataGridView.Name = "NazwyObiektUzytkownikaDataGridView";
            this.NazwyObiektUzytkownikaDataGridView.RowHeadersVisible = false;
            // RowTemplate settings are copied into rows created later, so every row added to this
            // grid also refuses height resizing.
            this.NazwyObiektUzytkownikaDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // The grid spans y 20 to 299 (20 + 279) inside the 348-high group; the Zapisz button
            // sits below at y 316, 17 pixels under the grid.
            this.NazwyObiektUzytkownikaDataGridView.Size = new System.Drawing.Size(380, 279);
            this.NazwyObiektUzytkownikaDataGridView.TabIndex = 0;
            // CellBeginEdit runs before a cell enters edit mode, and setting e.Cancel to true
            // there keeps the cell from being edited.
            this.NazwyObiektUzytkownikaDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.NazwyObiektUzytkownikaDataGridView_CellBeginEdit);
            // CellEndEdit runs after editing of a cell ends, once the value has been committed or
            // the edit abandoned.
            this.NazwyObiektUzytkownikaDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.NazwyObiektUzytkownikaDataGridView_CellEndEdit);
            // Without a DataError handler the grid shows its own error dialog when a cell value
            // cannot be converted or committed; with one attached, the handler decides what
            // happens.
            this.NazwyObiektUzytkownikaDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.NazwyObiektUzytkownikaDataGridView_DataError);
            // EditingControlShowing runs each time a cell enters edit mode, and the grid reuses
            // the same editing control across cells. An event attached to that control on every
            // call is therefore attached again each time unless it is detached first.
            this.NazwyObiektUzytkownikaDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.NazwyObiektUzytkownikaDataGridView_EditingControlShowing);
            // SelectionChanged also fires while the grid is being filled or cleared, so its
            // handler can run when there is no current row.
            this.NazwyObiektUzytkownikaDataGridView.SelectionChanged += new System.EventHandler(this.NazwyObiektUzytkownikaDataGridView_SelectionChanged);
            // DataBindingComplete fires after a bound DataSource has been applied, once any
            // automatically generated columns exist.
            this.NazwyObiektUzytkownikaDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.NazwyObiektUzytkownikaDataGridView_DataBindingComplete);
            // groupBox5
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(8, 34);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(567, 299);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " zmiana hasła loginu";
            // groupBox7
            this.groupBox7.Controls.Add(this.ZmienLogin_button);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.NowyLogin2_textBox);
            this.groupBox7.Controls.Add(this.NowyLogin1_textBox);
            this.groupBox7.Controls.Add(this.StaryLogin_textBox);
            this.groupBox7.Location = new System.Drawing.Point(260, 32);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 232);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " zmiana login";
            // ZmienLogin_button
            this.ZmienLogin_button.Location = new System.Drawing.Point(23, 161);
            this.ZmienLogin_button.Name = "ZmienLogin_button";
            this.ZmienLogin_button.Size = new System.Drawing.Size(75, 23);
            this.ZmienLogin_button.TabIndex = 6;
            this.ZmienLogin_button.Text = "Zmiań login";
            this.ZmienLogin_button.UseVisualStyleBackColor = true;
            // Clicking runs ZmienLogin_button_Click, which receives nothing but the click; the
            // three login boxes are read from their fields.
            this.ZmienLogin_button.Click += new System.EventHandler(this.ZmienLogin_button_Click);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 5;
            // label4 and label5 carry the same text because the new login is typed twice, into
            // NowyLogin1_textBox and NowyLogin2_textBox.
            this.label4.Text = "nowy login:";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "nowy login:";
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "stary login";
            // NowyLogin2_textBox
            this.NowyLogin2_textBox.Location = new System.Drawing.Point(20, 124);
            this.NowyLogin2_textBox.Name = "NowyLogin2_textBox";
            this.NowyLogin2_textBox.Size = new System.Drawing.Size(143, 20);
            this.NowyLogin2_textBox.TabIndex = 2;
            // NowyLogin1_textBox
            this.NowyLogin1_textBox.Location = new System.Drawing.Point(20, 85);
            this.NowyLogin1_textBox.Name = "NowyLogin1_textBox";
            this.NowyLogin1_textBox.Size = new System.Drawing.Size(143, 20);
            this.NowyLogin1_textBox.TabIndex = 1;
            // StaryLogin_textBox
            this.StaryLogin_textBox.Location = new System.Drawing.Point(20, 36);
            this.StaryLogin_textBox.Name = "StaryLogin_textBox";
            this.StaryLogin_textBox.Size = new System.Drawing.Size(143, 20);
            // TabIndex 0, 1, 2 on the text boxes and 6 on the button make Tab run old, new, new
            // again, then the button; labels 3 to 5 cannot take focus and are skipped.
            this.StaryLogin_textBox.TabIndex = 0;
            // groupBox6
            this.groupBox6.Controls.Add(this.ZmienHaslo_button);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.NoweHaslo2_textBox);
            this.groupBox6.Controls.Add(this.NoweHaslo1_textBox);
            this.groupBox6.Controls.Add(this.StareHaslo_textBox);
            this.groupBox6.Location = new System.Drawing.Point(16, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 232);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " zmiana hasła ";
            // ZmienHaslo_button
            this.ZmienHaslo_button.Location = new System.Drawing.Point(23, 161);
            this.ZmienHaslo_button.Name = "ZmienHaslo_button";
            this.ZmienHaslo_button.Size = new System.Drawing.Size(75, 23);
            this.ZmienHaslo_button.TabIndex = 6;
            this.ZmienHaslo_button.Text = "Zmiań hasło";
            this.ZmienHaslo_button.UseVisualStyleBackColor = true;
            // ZmienHaslo_button_Click is wired separately from the login button, so each change
            // has its own handler.
            this.ZmienHaslo_button.Click += new System.EventHandler(this.ZmienHaslo_button_Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "nowe hasło:";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "nowe hasło:";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "stare hasło";
            // NoweHaslo2_textBox
            this.NoweHaslo2_textBox.Location = new System.Drawing.Point(20, 124);
            this.NoweHaslo2_textBox.Name = "NoweHaslo2_textBox";
            // PasswordChar '#' only masks what is drawn on screen; the Text property still returns
            // the characters as typed.
            this.NoweHaslo2_textBox.PasswordChar = '#';
            this.NoweHaslo2_textBox.Size = new System.Drawing.Size(143, 20);
            this.NoweHaslo2_textBox.TabIndex = 2;
            // NoweHaslo1_textBox
            this.NoweHaslo1_textBox.Location = new System.Drawing.Point(20, 85);
            this.NoweHaslo1_textBox.Name = "NoweHaslo1_textBox";
            this.NoweHaslo1_textBox.PasswordChar = '#';
            this.NoweHaslo1_textBox.Size = new System.Drawing.Size(143, 20);
            this.NoweHaslo1_textBox.TabIndex = 1;
            // StareHaslo_textBox
            this.StareHaslo_textBox.Location = new System.Drawing.Point(20, 36);
            this.StareHaslo_textBox.Name = "StareHaslo_textBox";
            this.StareHaslo_textBox.PasswordChar = '#';
            this.StareHaslo_textBox.Size = new System.Drawing.Size(143, 20);
            this.StareHaslo_textBox.TabIndex = 0;
            // panel5
            this.panel5.Controls.Add(this.button2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1014, 25);
            this.panel5.TabIndex = 6;
            // button2
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Location = new System.Drawing.Point(905, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(109, 25);
            this.button2.TabIndex = 3;
            this.button2.Text = "Koniec pracy";
            this.button2.UseVisualStyleBackColor = true;
            // Wired to the same KoniecPracybutton_Click as button5 and button6.
            this.button2.Click += new System.EventHandler(this.KoniecPracybutton_Click);

            // tabPage_Admin
            this.tabPage_Admin.Controls.Add(this.DiagnostSesjiGroupBox);
            this.tabPage_Admin.Controls.Add(this.panel10);
            this.tabPage_Admin.Controls.Add(this.ZalogowaniGroupBox);
            this.tabPage_Admin.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Admin.Name = "tabPage_Admin";
            this.tabPage_Admin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Admin.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Admin.TabIndex = 7;
            this.tabPage_Admin.Text = "Admin";
            this.tabPage_Admin.UseVisualStyleBackColor = true;
            // DiagnostSesjiGroupBox
            this.DiagnostSesjiGroupBox.Controls.Add(this.CzyscListySerweraDiagSesjiButton);
            this.DiagnostSesjiGroupBox.Controls.Add(this.ZalaczDiagSesjiButton);
            this.DiagnostSesjiGroupBox.Controls.Add(this.GiagnozaSesjiDataGridView);
            this.DiagnostSesjiGroupBox.Controls.Add(this.PoikaDiagSesjiButton);
            // y 490 is ZalogowaniGroupBox's top of 34 plus its height of 450 plus a 6-pixel gap,
            // so the two groups sit one above the other.
            this.DiagnostSesjiGroupBox.Location = new System.Drawing.Point(8, 490);
            this.DiagnostSesjiGroupBox.Name = "DiagnostSesjiGroupBox";
            this.DiagnostSesjiGroupBox.Size = new System.Drawing.Size(804, 450);
            this.DiagnostSesjiGroupBox.TabIndex = 8;
            this.DiagnostSesjiGroupBox.TabStop = false;
            this.DiagnostSesjiGroupBox.Text = "Sesja diagnostyka ";
            // CzyscListySerweraDiagSesjiButton
            this.CzyscListySerweraDiagSesjiButton.Location = new System.Drawing.Point(322, 415);
            this.CzyscListySerweraDiagSesjiButton.Name = "CzyscListySerweraDiagSesjiButton";
            this.CzyscListySerweraDiagSesjiButton.Size = new System.Drawing.Size(75, 23);
            this.CzyscListySerweraDiagSesjiButton.TabIndex = 3;
            this.CzyscListySerweraDiagSesjiButton.Text = "Czyść listy";
            this.CzyscListySerweraDiagSesjiButton.UseVisualStyleBackColor = true;
            // Clicking runs CzyscListySerweraDiagSesjiButton_Click, separate from the show and
            // attach handlers next to it.
            this.CzyscListySerweraDiagSesjiButton.Click += new System.EventHandler(this.CzyscListySerweraDiagSesjiButton_Click);
            // ZalaczDiagSesjiButton
            this.ZalaczDiagSesjiButton.Location = new System.Drawing.Point(132, 418);
            this.ZalaczDiagSesjiButton.Name = "ZalaczDiagSesjiButton";
            this.ZalaczDiagSesjiButton.Size = new System.Drawing.Size(128, 23);
            this.ZalaczDiagSesjiButton.TabIndex = 2;
            // Tag holds the string "0", not a number, since Tag is typed object. Code comparing it
            // has to compare strings or convert it; comparing it to the integer 0 is never equal.
            this.ZalaczDiagSesjiButton.Tag = "0";
            this.ZalaczDiagSesjiButton.Text = "ZałDiagSesji";
            this.ZalaczDiagSesjiButton.UseVisualStyleBackColor = true;
            this.ZalaczDiagSesjiButton.Click += new System.EventHandler(this.ZalaczDiagSesjiButton_Click);
            // GiagnozaSesjiDataGridView
            this.GiagnozaSesjiDataGridView.AllowUserToResizeRows = false;
            this.GiagnozaSesjiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // GiagnozaSesjiDataGridView and ZalogowaniUzytkownicyDataGridView share
            // AdminContextMenuStrip, so the same two menu items appear on both grids.
            this.GiagnozaSesjiDataGridView.ContextMenuStrip = this.AdminContextMenuStrip;
            this.GiagnozaSesjiDataGridView.Location = new System.Drawing.Point(7, 19);
            this.GiagnozaSesjiDataGridView.Name = "GiagnozaSesjiDataGridView";
            this.GiagnozaSesjiDataGridView.ReadOnly = true;
            this.GiagnozaSesjiDataGridView.RowHeadersVisible = false;
            // Full-row selection with ReadOnly set means a right-click menu action works on whole
            // rows that cannot be edited in place.
            this.GiagnozaSesjiDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GiagnozaSesjiDataGridView.Size = new System.Drawing.Size(766, 379);
            this.GiagnozaSesjiDataGridView.TabIndex = 1;
            // AdminContextMenuStrip
            this.AdminContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wylaczaApKliToolStripMenuItem,
            this.wylaczKomputerToolStripMenuItem});
            // The strip's Name is "contextMenuStrip1", not the field name; anything that looks the
            // strip up by Name sees that string.
            this.AdminContextMenuStrip.Name = "contextMenuStrip1";
            // 167 x 48 fits two 22-high items plus 4 pixels of border (2 * 22 + 4 = 48); the 167
            // width is one pixel more than the 166-wide items.
            this.AdminContextMenuStrip.Size = new System.Drawing.Size(167, 48);
            // wylaczaApKliToolStripMenuItem
            this.wylaczaApKliToolStripMenuItem.Name = "wylaczaApKliToolStripMenuItem";
            this.wylaczaApKliToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.wylaczaApKliToolStripMenuItem.Text = "Wyłącz aplikacje";
            // Each menu item has its own handler. Because two grids share the strip,
            // AdminContextMenuStrip.SourceControl reports which grid opened it.
            this.wylaczaApKliToolStripMenuItem.Click += new System.EventHandler(this.WylaczaApKliToolStripMenuItem_Click);
            // wylaczKomputerToolStripMenuItem
            this.wylaczKomputerToolStripMenuItem.Name = "wylaczKomputerToolStripMenuItem";
            this.wylaczKomputerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.wylaczKomputerToolStripMenuItem.Text = "Wyłacz komputer";
            this.wylaczKomputerToolStripMenuItem.Click += new System.EventHandler(this.WylaczKomputerToolStripMenuItem_Click);
            // PoikaDiagSesjiButton
            this.PoikaDiagSesjiButton.Location = new System.Drawing.Point(7, 418);
            this.PoikaDiagSesjiButton.Name = "PoikaDiagSesjiButton";
            this.PoikaDiagSesjiButton.Size = new System.Drawing.Size(75, 23);
            this.PoikaDiagSesjiButton.TabIndex = 0;
            this.PoikaDiagSesjiButton.Text = "Pokaż";
            this.PoikaDiagSesjiButton.UseVisualStyleBackColor = true;
            // Clicking runs PoikaDiagSesjiButton_Click; the button shares the left-hand spot at x
            // 7 with the Odśwież button in the group above.
            this.PoikaDiagSesjiButton.Click += new System.EventHandler(this.PoikaDiagSesjiButton_Click);
            // panel10
            this.panel10.Controls.Add(this.button6);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1014, 25);
            this.panel10.TabIndex = 7;
            // button6
            this.button6.Dock = System.Windows.Forms.DockStyle.Right;
            this.button6.Location = new System.Drawing.Point(905, 0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(109, 25);
            this.button6.TabIndex = 3;
            this.button6.Text = "Koniec pracy";
            this.button6.UseVisualStyleBackColor = true;
            // The third Koniec pracy button, wired like button5 and button2 to
            // KoniecPracybutton_Click.
            this.button6.Click += new System.EventHandler(this.KoniecPracybutton_Click);
            // ZalogowaniGroupBox
            this.ZalogowaniGroupBox.Controls.Add(this.ZalogowaniUzytkownicyDataGridView);
            this.ZalogowaniGroupBox.Controls.Add(this.OdswierzZalogowaniButton);
            this.ZalogowaniGroupBox.Location = new System.Drawing.Point(8, 34);
            this.ZalogowaniGroupBox.Name = "ZalogowaniGroupBox";
            this.ZalogowaniGroupBox.Size = new System.Drawing.Size(804, 450);
            this.ZalogowaniGroupBox.TabIndex = 0;
            this.ZalogowaniGroupBox.TabStop = false;
            this.ZalogowaniGroupBox.Text = " Zalogowani ";
            // ZalogowaniUzytkownicyDataGridView
            this.ZalogowaniUzytkownicyDataGridView.AllowUserToResizeRows = false;
            this.ZalogowaniUzytkownicyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The shared admin menu is attached here as well, giving both admin grids the same
            // right-click actions.
            this.ZalogowaniUzytkownicyDataGridView.ContextMenuStrip = this.AdminContextMenuStrip;
            this.ZalogowaniUzytkownicyDataGridView.Location = new System.Drawing.Point(7, 19);
            this.ZalogowaniUzytkownicyDataGridView.Name = "ZalogowaniUzytkownicyDataGridView";
            this.ZalogowaniUzytkownicyDataGridView.ReadOnly = true;
            this.ZalogowaniUzytkownicyDataGridView.RowHeadersVisible = false;
            this.ZalogowaniUzytkownicyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZalogowaniUzytkownicyDataGridView.Size = new System.Drawing.Size(766, 379);
            this.ZalogowaniUzytkownicyDataGridView.TabIndex = 1;
            // OdswierzZalogowaniButton
            this.OdswierzZalogowaniButton.Location = new System.Drawing.Point(7, 418);
            this.OdswierzZalogowaniButton.Name = "OdswierzZalogowaniButton";
            this.OdswierzZalogowaniButton.Size = new System.Drawing.Size(75, 23);
            this.OdswierzZalogowaniButton.TabIndex = 0;
            this.OdswierzZalogowaniButton.Text = "Odśwież";
            this.OdswierzZalogowaniButton.UseVisualStyleBackColor = true;
            // OdswierzZalogowaniButton_Click is the only handler wired for this group; the grid
            // itself has no events attached here.
            this.OdswierzZalogowaniButton.Click += new System.EventHandler(this.OdswierzZalogowaniButton_Click);

            // ImageLists
            this.StanIO_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StanIO_ImageList.ImageStream")));
            this.StanIO_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // SetKeyName only names an image already in the list, by index. Keys 0 to 5 must line
            // up with the stored order so that lookups by key such as "OnLineOff.ico" return the
            // intended image.
            this.StanIO_ImageList.Images.SetKeyName(0, "OnLine.ico");
            this.StanIO_ImageList.Images.SetKeyName(1, "OnLineOff.ico");
            this.StanIO_ImageList.Images.SetKeyName(2, "OnLineOn.ico");
            this.StanIO_ImageList.Images.SetKeyName(3, "OnLineAku.ico");
            this.StanIO_ImageList.Images.SetKeyName(4, "OnLineAkuOff.ico");
            this.StanIO_ImageList.Images.SetKeyName(5, "OnLineAkuOn.ico");
            this.Systemowe_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Systemowe_ImageList.ImageStream")));
            this.Systemowe_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // Systemowe_ImageList holds a single image, named at index 0.
            this.Systemowe_ImageList.Images.SetKeyName(0, "Uwaga1.png");
            this.HistoriaImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("HistoriaImageList.ImageStream")));
            this.HistoriaImageList.TransparentColor = System.Drawing.Color.Transparent;
            // HistoriaImageList likewise names only index 0, so only that one key is available for
            // lookups.
            this.HistoriaImageList.Images.SetKeyName(0, "Parking.ico");

            // PokazujNieaktywneObiCheckBox
			this.PokazujNieaktywneObiCheckBox.AutoSize = true;
			this.PokazujNieaktywneObiCheckBox.Location = new System.Drawing.Point(6, 39);
			this.PokazujNieaktywneObiCheckBox.Name = "PokazujNieaktywneObiCheckBox";
			this.PokazujNieaktywneObiCheckBox.Size = new System.Drawing.Size(141, 17);
			this.PokazujNieaktywneObiCheckBox.TabIndex = 2;
			this.PokazujNieaktywneObiCheckBox.Text = "Pokazuj nieaktywne obi.";
			this.PokazujNieaktywneObiCheckBox.UseVisualStyleBackColor = true;
			// 
			// KliForm
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Client size 1028 x 595 wraps the 1020 x 569 tab pages placed at (4,22): 4 + 1020 + 4
            // = 1028 and 22 + 569 + 4 = 595.
            this.ClientSize = new System.Drawing.Size(1028, 595);
            // tabControl1 is the form's only direct child, so every tab and control above reaches
            // the screen through it.
            this.Controls.Add(this.tabControl1);
            this.Name = "KliForm";
            this.Text = "KliForm";
            // The form opens maximised, so the ClientSize above is used only when the window is
            // restored.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KliForm_FormClosing);
            // KliForm_Load runs after this method has finished, so it sees every control already
            // sized, wired and laid out.
            this.Load += new System.EventHandler(this.KliForm_Load);
            // ResumeLayout(false) lifts each container's layout suspension without an immediate
            // layout pass; the work runs once at the end instead of after every container.
            this.tabControl1.ResumeLayout(false);
            this.tabPage_OnLine.ResumeLayout(false);
            // PerformLayout is called only on containers with auto-sized children such as labels,
            // text boxes or check boxes, so their sizes are measured now.
            this.tabPage_OnLine.PerformLayout();
            // For each SplitContainer, both panels are resumed first, then EndInit, then the
            // container itself, so the splitter is settled against panels that are already laid
            // out.
            this.splitContainerOnLine.Panel1.ResumeLayout(false);
            this.splitContainerOnLine.Panel2.ResumeLayout(false);
            this.splitContainerOnLine.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOnLine)).EndInit();
            this.splitContainerOnLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyOnLinedataGridView)).EndInit();
            // A ContextMenuStrip is a ToolStrip with its own layout, so it is resumed like any
            // container once its items are set.
            this.ObiektyOnLineContextMenuStrip.ResumeLayout(false);
            this.groupBoxPrzyciskiOnLine.ResumeLayout(false);
            this.TachoInfioOnLineGroupBox.ResumeLayout(false);
            this.TachoInfioOnLineGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyOnLine_trackBar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onLineChart)).EndInit();
            // The Historia tab follows the same order as OnLine: page, split container panels,
            // EndInit, then the grids, group boxes, panels and chart inside it.
            this.tabPage_Historia.ResumeLayout(false);
            this.tabPage_Historia.PerformLayout();
            this.splitContainerHist.Panel1.ResumeLayout(false);
            this.splitContainerHist.Panel2.ResumeLayout(false);
            this.splitContainerHist.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHist)).EndInit();
            this.splitContainerHist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyHistdataGridView)).EndInit();
            this.groupBoxPrzyciskiHist.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoriadataGridView)).EndInit();
            this.TachoInfioHistGroupBox.ResumeLayout(false);
            this.TachoInfioHistGroupBox.PerformLayout();
            this.KlmCcontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyHistoria_trackBar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaChart)).EndInit();
            // The Raport page and its split container are resumed before the grids and group boxes
            // inside it are finished.
            this.tabPage_Raport.ResumeLayout(false);
            this.splitContainerRaport.Panel1.ResumeLayout(false);
            this.splitContainerRaport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRaport)).EndInit();
            this.splitContainerRaport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyRaportdataGridView)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RaportdataGridView)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            // The eTOLL page ends three grids and a track bar here, each through its own EndInit.
            this.tabPage_eTOLL.ResumeLayout(false);
            this.splitContainerETOLL.Panel1.ResumeLayout(false);
            this.splitContainerETOLL.Panel2.ResumeLayout(false);
            this.splitContainerETOLL.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerETOLL)).EndInit();
            this.splitContainerETOLL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ETOLLdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtollHistoriadataGridView)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EtollSaldaDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyEtoll_trackBar)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            // The Tacho page holds two nested tab controls, tabControl3 and tabControl4, each
            // resumed with its own pages and grids.
            this.tabPage_Techo.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainerTacho.Panel1.ResumeLayout(false);
            this.splitContainerTacho.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTacho)).EndInit();
            this.splitContainerTacho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TachoDataGridView)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CzytnikiTachoDataGridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TachoZlezKolejkaDataGridView)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TachoZlezPobraneDataGridView)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panel12.ResumeLayout(false);
            // The Garmin page only resumes group boxes and ends one grid, Wiadomosci_dataGridView.
            this.tabPage_Garmin.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Wiadomosci_dataGridView)).EndInit();
            // The sharing page resumes its split container and ends its three grids:
            // UdostepnijDataGridView, WybreneObiektyDoLinkDataGridView and
            // LinkUzytkownikaDataGridView.
            this.tabPage_Udostępnianie.ResumeLayout(false);
            this.splitContainerUdostepnijLink.Panel1.ResumeLayout(false);
            this.splitContainerUdostepnijLink.Panel2.ResumeLayout(false);
            this.splitContainerUdostepnijLink.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerUdostepnijLink)).EndInit();
            this.splitContainerUdostepnijLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UdostepnijDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WybreneObiektyDoLinkDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkUzytkownikaDataGridView)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            // The log page and its nested tabControl2 are resumed here, together with the two log
            // grids and the filter panels set up at the start of this method.
            this.tabPage_log.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage_LogUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLogKlient)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage_Loglink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLogLinkKlient)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel7.ResumeLayout(false);
            // The settings page resumes groupBox9 and its nested admin group with PerformLayout,
            // because both contain auto-sized check boxes and labels.
            this.tabPage_Ustawienia.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.UstawieniaLokalneAdminaGroupBox.ResumeLayout(false);
            this.UstawieniaLokalneAdminaGroupBox.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NazwyObiektUzytkownikaDataGridView)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel5.ResumeLayout(false);
            // The admin page is resumed last among the tabs, including the shared
            // AdminContextMenuStrip and both admin grids.
            this.tabPage_Admin.ResumeLayout(false);
            this.DiagnostSesjiGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GiagnozaSesjiDataGridView)).EndInit();
            this.AdminContextMenuStrip.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ZalogowaniGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZalogowaniUzytkownicyDataGridView)).EndInit();
            // The form's own ResumeLayout(false) comes after every child container has been
            // resumed, so the window's layout pass runs once over finished controls.
            this.ResumeLayout(false);
        }
    }
}
