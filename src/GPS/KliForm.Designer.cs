namespace GPS
{
    public partial class KliForm : System.Windows.Forms.Form
    {
        private void InitializeHistoriaRaportEtollTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KliForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();

            this.googleLinkHist_button.UseVisualStyleBackColor = true;
            this.googleLinkHist_button.Click += new System.EventHandler(this.googleLinkHist_button_Click);

            this.UsunKursorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UsunKursorButton.Image = ((System.Drawing.Image)(resources.GetObject("UsunKursorButton.Image")));
            this.UsunKursorButton.Location = new System.Drawing.Point(164, 198);
            this.UsunKursorButton.Name = "UsunKursorButton";
            this.UsunKursorButton.Size = new System.Drawing.Size(23, 23);
            this.UsunKursorButton.TabIndex = 16;
            this.UsunKursorButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.UsunKursorButton.UseVisualStyleBackColor = true;
            this.UsunKursorButton.Visible = false;
            this.UsunKursorButton.Click += new System.EventHandler(this.UsunKursorButton_Click);

            this.GenerujRaportTrasyHistButton.Location = new System.Drawing.Point(164, 71);
            this.GenerujRaportTrasyHistButton.Name = "GenerujRaportTrasyHistButton";
            this.GenerujRaportTrasyHistButton.Size = new System.Drawing.Size(37, 23);
            this.GenerujRaportTrasyHistButton.TabIndex = 15;
            this.GenerujRaportTrasyHistButton.Text = "PDF";
            this.GenerujRaportTrasyHistButton.UseVisualStyleBackColor = true;
            this.GenerujRaportTrasyHistButton.Click += new System.EventHandler(this.GenerujRaportTrasyHistButton_Click);

            this.DoGodzinyHistdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DoGodzinyHistdateTimePicker.Location = new System.Drawing.Point(116, 45);
            this.DoGodzinyHistdateTimePicker.Name = "DoGodzinyHistdateTimePicker";
            this.DoGodzinyHistdateTimePicker.ShowUpDown = true;
            this.DoGodzinyHistdateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.DoGodzinyHistdateTimePicker.TabIndex = 11;

            this.OdGodzinyHistdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.OdGodzinyHistdateTimePicker.Location = new System.Drawing.Point(116, 19);
            this.OdGodzinyHistdateTimePicker.Name = "OdGodzinyHistdateTimePicker";
            this.OdGodzinyHistdateTimePicker.ShowUpDown = true;
            this.OdGodzinyHistdateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.OdGodzinyHistdateTimePicker.TabIndex = 10;

            this.CzyscMapeHist_button.Location = new System.Drawing.Point(113, 71);
            this.CzyscMapeHist_button.Name = "CzyscMapeHist_button";
            this.CzyscMapeHist_button.Size = new System.Drawing.Size(45, 23);
            this.CzyscMapeHist_button.TabIndex = 8;
            this.CzyscMapeHist_button.Text = "Czyść";
            this.CzyscMapeHist_button.UseVisualStyleBackColor = true;
            this.CzyscMapeHist_button.Click += new System.EventHandler(this.CzyscMapeHist_button_Click);

            this.OdDatyHistdateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.OdDatyHistdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDatyHistdateTimePicker.Location = new System.Drawing.Point(5, 19);
            this.OdDatyHistdateTimePicker.Name = "OdDatyHistdateTimePicker";
            this.OdDatyHistdateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.OdDatyHistdateTimePicker.TabIndex = 8;

            this.DoDatyHistdateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DoDatyHistdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDatyHistdateTimePicker.Location = new System.Drawing.Point(5, 45);
            this.DoDatyHistdateTimePicker.Name = "DoDatyHistdateTimePicker";
            this.DoDatyHistdateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.DoDatyHistdateTimePicker.TabIndex = 7;

            this.sukajHistorii_button.Location = new System.Drawing.Point(5, 71);
            this.sukajHistorii_button.Name = "sukajHistorii_button";
            this.sukajHistorii_button.Size = new System.Drawing.Size(46, 23);
            this.sukajHistorii_button.TabIndex = 6;
            this.sukajHistorii_button.Text = "Szukaj";
            this.sukajHistorii_button.UseVisualStyleBackColor = true;
            this.sukajHistorii_button.Click += new System.EventHandler(this.SzukajHistorii_button_Click);

            this.panel2.Controls.Add(HistoriadataGridView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 275);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(210, 141);
            this.panel2.TabIndex = 3;

            this.HistoriadataGridView.AllowUserToAddRows = false;
            this.HistoriadataGridView.AllowUserToResizeColumns = false;
            this.HistoriadataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HistoriadataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.HistoriadataGridView.ColumnHeadersHeight = 20;
            this.HistoriadataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.HistoriadataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HistoriadataGridView_CzasPostuj,
            this.HistoriadataGridView_Szybkosc,
            this.HistoriadataGridView_IdBazy});
            this.HistoriadataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoriadataGridView.Location = new System.Drawing.Point(0, 0);
            this.HistoriadataGridView.MultiSelect = false;
            this.HistoriadataGridView.Name = "HistoriadataGridView";
            this.HistoriadataGridView.ReadOnly = true;
            this.HistoriadataGridView.RowHeadersVisible = false;
            this.HistoriadataGridView.RowHeadersWidth = 35;
            this.HistoriadataGridView.RowTemplate.Height = 12;
            this.HistoriadataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HistoriadataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoriadataGridView.Size = new System.Drawing.Size(210, 141);
            this.HistoriadataGridView.TabIndex = 1;
            this.HistoriadataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HistoriadataGridView_CellDoubleClick);

            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HistoriadataGridView_CzasPostuj.DefaultCellStyle = dataGridViewCellStyle2;
            this.HistoriadataGridView_CzasPostuj.HeaderText = "Czas\\postuj";
            this.HistoriadataGridView_CzasPostuj.Name = "HistoriadataGridView_CzasPostuj";
            this.HistoriadataGridView_CzasPostuj.ReadOnly = true;
            this.HistoriadataGridView_CzasPostuj.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.HistoriadataGridView_CzasPostuj.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HistoriadataGridView_CzasPostuj.Width = 162;

            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HistoriadataGridView_Szybkosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.HistoriadataGridView_Szybkosc.HeaderText = "km/h";
            this.HistoriadataGridView_Szybkosc.Name = "HistoriadataGridView_Szybkosc";
            this.HistoriadataGridView_Szybkosc.ReadOnly = true;
            this.HistoriadataGridView_Szybkosc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.HistoriadataGridView_Szybkosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HistoriadataGridView_Szybkosc.Width = 30;

            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HistoriadataGridView_IdBazy.DefaultCellStyle = dataGridViewCellStyle4;
            this.HistoriadataGridView_IdBazy.HeaderText = "IdBazy";
            this.HistoriadataGridView_IdBazy.Name = "HistoriadataGridView_IdBazy";
            this.HistoriadataGridView_IdBazy.ReadOnly = true;
            this.HistoriadataGridView_IdBazy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.HistoriadataGridView_IdBazy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HistoriadataGridView_IdBazy.Visible = false;
            this.HistoriadataGridView_IdBazy.Width = 38;

            this.TachoInfioHistGroupBox.Controls.Add(this.KierownaTachoHistLabel);
            this.TachoInfioHistGroupBox.Location = new System.Drawing.Point(584, 17);
            this.TachoInfioHistGroupBox.Name = "TachoInfioHistGroupBox";
            this.TachoInfioHistGroupBox.Size = new System.Drawing.Size(200, 100);
            this.TachoInfioHistGroupBox.TabIndex = 10;
            this.TachoInfioHistGroupBox.TabStop = false;
            this.TachoInfioHistGroupBox.Text = " Tacho ";
            this.TachoInfioHistGroupBox.Visible = false;

            this.KierownaTachoHistLabel.AutoSize = true;
            this.KierownaTachoHistLabel.Location = new System.Drawing.Point(6, 16);
            this.KierownaTachoHistLabel.Name = "KierownaTachoHistLabel";
            this.KierownaTachoHistLabel.Size = new System.Drawing.Size(41, 13);
            this.KierownaTachoHistLabel.TabIndex = 0;
            this.KierownaTachoHistLabel.Text = "label14";

            this.Hist_gMap.Bearing = 0F;
            this.Hist_gMap.CanDragMap = true;
            this.Hist_gMap.ContextMenuStrip = this.KlmCcontextMenuStrip;
            this.Hist_gMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hist_gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.Hist_gMap.GrayScaleMode = false;
            this.Hist_gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.Hist_gMap.LevelsKeepInMemory = 5;
            this.Hist_gMap.Location = new System.Drawing.Point(0, 0);
            this.Hist_gMap.MarkersEnabled = true;
            this.Hist_gMap.MaxZoom = 2;
            this.Hist_gMap.MinZoom = 2;
            this.Hist_gMap.MouseWheelZoomEnabled = true;
            this.Hist_gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.Hist_gMap.Name = "Hist_gMap";
            this.Hist_gMap.NegativeMode = false;
            this.Hist_gMap.PolygonsEnabled = true;
            this.Hist_gMap.RetryLoadTile = 0;
            this.Hist_gMap.RoutesEnabled = true;
            this.Hist_gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.Hist_gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.Hist_gMap.ShowTileGridLines = false;
            this.Hist_gMap.Size = new System.Drawing.Size(800, 371);
            this.Hist_gMap.TabIndex = 1;
            this.Hist_gMap.Zoom = 0D;
            this.Hist_gMap.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.Hist_gMap_OnMarkerClick);
            this.Hist_gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.Hist_gMap_OnMapZoomChanged);
            this.Hist_gMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Hist_gMap_MouseDoubleClick);

            this.KlmCcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OtworzPlikKmlToolStripMenuItem,
            this.CzyscLinieKmlToolStripMenuItem});
            this.KlmCcontextMenuStrip.Name = "KlmCcontextMenuStrip";
            this.KlmCcontextMenuStrip.Size = new System.Drawing.Size(158, 48);

            this.OtworzPlikKmlToolStripMenuItem.Name = "OtworzPlikKmlToolStripMenuItem";
            this.OtworzPlikKmlToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.OtworzPlikKmlToolStripMenuItem.Text = "Otwórz plik kml";
            this.OtworzPlikKmlToolStripMenuItem.Click += new System.EventHandler(this.OtworzPlikKmlToolStripMenuItem_Click);

            this.CzyscLinieKmlToolStripMenuItem.Name = "CzyscLinieKmlToolStripMenuItem";
            this.CzyscLinieKmlToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.CzyscLinieKmlToolStripMenuItem.Text = "Czyść linie kml";
            this.CzyscLinieKmlToolStripMenuItem.Click += new System.EventHandler(this.CzyscLinieKmlToolStripMenuItem_Click);

            this.SkalaMapyHistoria_trackBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SkalaMapyHistoria_trackBar.Location = new System.Drawing.Point(0, 371);
            this.SkalaMapyHistoria_trackBar.Name = "SkalaMapyHistoria_trackBar";
            this.SkalaMapyHistoria_trackBar.Size = new System.Drawing.Size(800, 45);
            this.SkalaMapyHistoria_trackBar.TabIndex = 9;
            this.SkalaMapyHistoria_trackBar.Scroll += new System.EventHandler(this.SkalaMapyHistoria_trackBar_Scroll);

            this.panel3.Controls.Add(this.UstawieniaHistButton);
            this.panel3.Controls.Add(this.historiaDla_label);
            this.panel3.Controls.Add(this.KoniecPracyButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1014, 25);
            this.panel3.TabIndex = 4;

            this.UstawieniaHistButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.UstawieniaHistButton.Location = new System.Drawing.Point(830, 0);
            this.UstawieniaHistButton.Name = "UstawieniaHistButton";
            this.UstawieniaHistButton.Size = new System.Drawing.Size(75, 25);
            this.UstawieniaHistButton.TabIndex = 6;
            this.UstawieniaHistButton.Text = "Ustawienia";
            this.UstawieniaHistButton.UseVisualStyleBackColor = true;
            this.UstawieniaHistButton.Click += new System.EventHandler(this.UstawieniaHistButton_Click);

            this.historiaDla_label.AutoSize = true;
            this.historiaDla_label.Location = new System.Drawing.Point(5, 5);
            this.historiaDla_label.Name = "historiaDla_label";
            this.historiaDla_label.Size = new System.Drawing.Size(62, 13);
            this.historiaDla_label.TabIndex = 5;
            this.historiaDla_label.Text = "Historia dla:";

            this.KoniecPracyButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.KoniecPracyButton1.Location = new System.Drawing.Point(905, 0);
            this.KoniecPracyButton1.Name = "KoniecPracyButton1";
            this.KoniecPracyButton1.Size = new System.Drawing.Size(109, 25);
            this.KoniecPracyButton1.TabIndex = 3;
            this.KoniecPracyButton1.Text = "Koniec pracy";
            this.KoniecPracyButton1.UseVisualStyleBackColor = true;
            this.KoniecPracyButton1.Click += new System.EventHandler(this.KoniecPracybutton_Click);

            this.DaneZazHistTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DaneZazHistTextBox.Location = new System.Drawing.Point(3, 444);
            this.DaneZazHistTextBox.Multiline = true;
            this.DaneZazHistTextBox.Name = "DaneZazHistTextBox";
            this.DaneZazHistTextBox.ReadOnly = true;
            this.DaneZazHistTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DaneZazHistTextBox.Size = new System.Drawing.Size(1014, 45);
            this.DaneZazHistTextBox.TabIndex = 13;

            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            chartArea1.Name = "ChartArea1";
            this.historiaChart.ChartAreas.Add(chartArea1);
            this.historiaChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.historiaChart.Legends.Add(legend1);
            this.historiaChart.Location = new System.Drawing.Point(3, 489);
            this.historiaChart.Name = "historiaChart";
            this.historiaChart.Size = new System.Drawing.Size(1014, 77);
            this.historiaChart.TabIndex = 6;
            this.historiaChart.Text = "chart2";

            this.tabPage_Raport.Controls.Add(this.splitContainerRaport);
            this.tabPage_Raport.Controls.Add(this.panel4);
            this.tabPage_Raport.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Raport.Name = "tabPage_Raport";
            this.tabPage_Raport.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Raport.TabIndex = 2;
            this.tabPage_Raport.Text = "Raport";
            this.tabPage_Raport.UseVisualStyleBackColor = true;

            this.splitContainerRaport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRaport.Location = new System.Drawing.Point(0, 25);
            this.splitContainerRaport.Name = "splitContainerRaport";
            this.splitContainerRaport.Panel1.Controls.Add(this.raport_progressBar);
            this.splitContainerRaport.Panel1.Controls.Add(this.ObiektyRaportdataGridView);
            this.splitContainerRaport.Panel1.Controls.Add(this.groupBox3);
            this.splitContainerRaport.Panel1.Controls.Add(this.groupBox4);
            this.splitContainerRaport.Panel2.Controls.Add(this.RaportdataGridView);
            this.splitContainerRaport.Size = new System.Drawing.Size(1020, 544);
            this.splitContainerRaport.SplitterDistance = 210;
            this.splitContainerRaport.TabIndex = 0;

            this.raport_progressBar.Location = new System.Drawing.Point(212, 182);
            this.raport_progressBar.Name = "raport_progressBar";
            this.raport_progressBar.Size = new System.Drawing.Size(205, 23);
            this.raport_progressBar.TabIndex = 11;

            this.ObiektyRaportdataGridView.AllowUserToAddRows = false;
            this.ObiektyRaportdataGridView.AllowUserToDeleteRows = false;
            this.ObiektyRaportdataGridView.AllowUserToResizeColumns = false;
            this.ObiektyRaportdataGridView.AllowUserToResizeRows = false;
            this.ObiektyRaportdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ObiektyRaportdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRadioButtonRaport,
            this.dataGridViewIdNazwaRaport,
            this.dataGridViewIdObiRaport,
            this.dataGridViewSzybkoscRaport,
            this.dataGridViewIconRaport});
            this.ObiektyRaportdataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.ObiektyRaportdataGridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.ObiektyRaportdataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ObiektyRaportdataGridView.Location = new System.Drawing.Point(0, 0);
            this.ObiektyRaportdataGridView.MultiSelect = false;
            this.ObiektyRaportdataGridView.Name = "ObiektyRaportdataGridView";
            this.ObiektyRaportdataGridView.ReadOnly = true;
            this.ObiektyRaportdataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ObiektyRaportdataGridView.Size = new System.Drawing.Size(211, 162);
            this.ObiektyRaportdataGridView.TabIndex = 8;
            this.ObiektyRaportdataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.ObiektyRaportdataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.ObiektyRaportdataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);

            this.colRadioButtonRaport.HeaderText = "Check";
            this.colRadioButtonRaport.Name = "colRadioButtonRaport";
            this.colRadioButtonRaport.ReadOnly = true;
            this.colRadioButtonRaport.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRadioButtonRaport.Width = 20;

            this.dataGridViewIdNazwaRaport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIdNazwaRaport.HeaderText = "Nazwa";
            this.dataGridViewIdNazwaRaport.Name = "dataGridViewIdNazwaRaport";
            this.dataGridViewIdNazwaRaport.ReadOnly = true;
            this.dataGridViewIdNazwaRaport.Width = 65;

            this.dataGridViewIdObiRaport.HeaderText = "IdObi";
            this.dataGridViewIdObiRaport.Name = "dataGridViewIdObiRaport";
            this.dataGridViewIdObiRaport.ReadOnly = true;
            this.dataGridViewIdObiRaport.Width = 30;

            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSzybkoscRaport.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewSzybkoscRaport.HeaderText = "Szybkosc";
            this.dataGridViewSzybkoscRaport.Name = "dataGridViewSzybkoscRaport";
            this.dataGridViewSzybkoscRaport.ReadOnly = true;
            this.dataGridViewSzybkoscRaport.Width = 25;

            this.dataGridViewIconRaport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIconRaport.FillWeight = 25F;
            this.dataGridViewIconRaport.HeaderText = "Icon";
            this.dataGridViewIconRaport.Name = "dataGridViewIconRaport";
            this.dataGridViewIconRaport.ReadOnly = true;
            this.dataGridViewIconRaport.Width = 34;

            this.groupBox3.Controls.Add(this.oznaczPrzekroczeniaGranic_checkBox);
            this.groupBox3.Controls.Add(this.DoGodzinyRaportdateTimePicker);
            this.groupBox3.Controls.Add(this.OdGodzinyRaportdateTimePicker);
            this.groupBox3.Controls.Add(this.CzyscRaportbutton);
            this.groupBox3.Controls.Add(this.OdDatyRaportdateTimePicker);
            this.groupBox3.Controls.Add(this.DoDatyRaportdateTimePicker);
            this.groupBox3.Controls.Add(this.raport_button);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 162);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 136);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;

            this.oznaczPrzekroczeniaGranic_checkBox.AutoSize = true;
            this.oznaczPrzekroczeniaGranic_checkBox.Location = new System.Drawing.Point(8, 116);
            this.oznaczPrzekroczeniaGranic_checkBox.Name = "oznaczPrzekroczeniaGranic_checkBox";
            this.oznaczPrzekroczeniaGranic_checkBox.Size = new System.Drawing.Size(163, 17);
            this.oznaczPrzekroczeniaGranic_checkBox.TabIndex = 12;
            this.oznaczPrzekroczeniaGranic_checkBox.Text = "Oznacz przekroczenia granic";
            this.oznaczPrzekroczeniaGranic_checkBox.UseVisualStyleBackColor = true;

            this.DoGodzinyRaportdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DoGodzinyRaportdateTimePicker.Location = new System.Drawing.Point(124, 61);
            this.DoGodzinyRaportdateTimePicker.Name = "DoGodzinyRaportdateTimePicker";
            this.DoGodzinyRaportdateTimePicker.ShowUpDown = true;
            this.DoGodzinyRaportdateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.DoGodzinyRaportdateTimePicker.TabIndex = 11;

            this.OdGodzinyRaportdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.OdGodzinyRaportdateTimePicker.Location = new System.Drawing.Point(124, 30);
            this.OdGodzinyRaportdateTimePicker.Name = "OdGodzinyRaportdateTimePicker";
            this.OdGodzinyRaportdateTimePicker.ShowUpDown = true;
            this.OdGodzinyRaportdateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.OdGodzinyRaportdateTimePicker.TabIndex = 10;

            this.CzyscRaportbutton.Location = new System.Drawing.Point(119, 87);
            this.CzyscRaportbutton.Name = "CzyscRaportbutton";
            this.CzyscRaportbutton.Size = new System.Drawing.Size(87, 23);
            this.CzyscRaportbutton.TabIndex = 9;
            this.CzyscRaportbutton.Text = "Czyść";
            this.CzyscRaportbutton.UseVisualStyleBackColor = true;
            this.CzyscRaportbutton.Click += new System.EventHandler(this.CzyscRaportbutton_Click);

            this.OdDatyRaportdateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.OdDatyRaportdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDatyRaportdateTimePicker.Location = new System.Drawing.Point(7, 30);
            this.OdDatyRaportdateTimePicker.Name = "OdDatyRaportdateTimePicker";
            this.OdDatyRaportdateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.OdDatyRaportdateTimePicker.TabIndex = 8;

            this.DoDatyRaportdateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DoDatyRaportdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDatyRaportdateTimePicker.Location = new System.Drawing.Point(6, 61);
            this.DoDatyRaportdateTimePicker.Name = "DoDatyRaportdateTimePicker";
            this.DoDatyRaportdateTimePicker.Size = new System.Drawing.Size(103, 20);
            this.DoDatyRaportdateTimePicker.TabIndex = 7;

            this.raport_button.Location = new System.Drawing.Point(13, 87);
            this.raport_button.Name = "raport_button";
            this.raport_button.Size = new System.Drawing.Size(87, 23);
            this.raport_button.TabIndex = 6;
            this.raport_button.Text = "Raport";
            this.raport_button.UseVisualStyleBackColor = true;
            this.raport_button.Click += new System.EventHandler(this.Raport_button_Click);

            this.groupBox4.Controls.Add(this.PodsumowanieRaporyPrzebiegCzasLabel);
            this.groupBox4.Controls.Add(this.pdfRaport_button);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 298);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(210, 246);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;

            this.PodsumowanieRaporyPrzebiegCzasLabel.AutoSize = true;
            this.PodsumowanieRaporyPrzebiegCzasLabel.Location = new System.Drawing.Point(6, 54);
            this.PodsumowanieRaporyPrzebiegCzasLabel.Name = "PodsumowanieRaporyPrzebiegCzasLabel";
            this.PodsumowanieRaporyPrzebiegCzasLabel.Size = new System.Drawing.Size(35, 13);
            this.PodsumowanieRaporyPrzebiegCzasLabel.TabIndex = 1;
            this.PodsumowanieRaporyPrzebiegCzasLabel.Text = "label1";

            this.pdfRaport_button.Location = new System.Drawing.Point(13, 19);
            this.pdfRaport_button.Name = "pdfRaport_button";
            this.pdfRaport_button.Size = new System.Drawing.Size(87, 23);
            this.pdfRaport_button.TabIndex = 0;
            this.pdfRaport_button.Text = "Generuj PDF";
            this.pdfRaport_button.UseVisualStyleBackColor = true;
            this.pdfRaport_button.Click += new System.EventHandler(this.PdfRaport_button_Click);

            this.RaportdataGridView.AllowUserToAddRows = false;
            this.RaportdataGridView.AllowUserToDeleteRows = false;
            this.RaportdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RaportdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LpRap,
            this.CzasRap,
            this.DzienRap,
            this.DystansRap,
            this.StartPracyDnia,
            this.CzasPracyRap,
            this.CzasPostojuRap,
            this.KrajRap,
            this.CzasWyjazduRap,
            this.CzasPobytuRap});
            this.RaportdataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaportdataGridView.Location = new System.Drawing.Point(0, 0);
            this.RaportdataGridView.Name = "RaportdataGridView";
            this.RaportdataGridView.ReadOnly = true;
            this.RaportdataGridView.RowHeadersVisible = false;
            this.RaportdataGridView.Size = new System.Drawing.Size(806, 544);
            this.RaportdataGridView.TabIndex = 0;
            this.RaportdataGridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.RaportdataGridView_RowPrePaint);

            this.LpRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LpRap.HeaderText = "Lp";
            this.LpRap.Name = "LpRap";
            this.LpRap.ReadOnly = true;
            this.LpRap.Width = 44;

            this.CzasRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CzasRap.HeaderText = "Czas";
            this.CzasRap.Name = "CzasRap";
            this.CzasRap.ReadOnly = true;
            this.CzasRap.Width = 55;

            this.DzienRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DzienRap.HeaderText = "Dzień";
            this.DzienRap.Name = "DzienRap";
            this.DzienRap.ReadOnly = true;
            this.DzienRap.Width = 59;

            this.DystansRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DystansRap.HeaderText = "Dystans";
            this.DystansRap.Name = "DystansRap";
            this.DystansRap.ReadOnly = true;
            this.DystansRap.Width = 70;

            this.StartPracyDnia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.StartPracyDnia.HeaderText = "Start pracy";
            this.StartPracyDnia.Name = "StartPracyDnia";
            this.StartPracyDnia.ReadOnly = true;
            this.StartPracyDnia.Width = 83;

            this.CzasPracyRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CzasPracyRap.HeaderText = "Czas pracy";
            this.CzasPracyRap.Name = "CzasPracyRap";
            this.CzasPracyRap.ReadOnly = true;
            this.CzasPracyRap.Width = 84;

            this.CzasPostojuRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CzasPostojuRap.HeaderText = "Cazs postoju";
            this.CzasPostojuRap.Name = "CzasPostojuRap";
            this.CzasPostojuRap.ReadOnly = true;
            this.CzasPostojuRap.Width = 92;

            this.KrajRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.KrajRap.HeaderText = "Kraj";
            this.KrajRap.Name = "KrajRap";
            this.KrajRap.ReadOnly = true;
            this.KrajRap.Width = 50;

            this.CzasWyjazduRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CzasWyjazduRap.HeaderText = "Czas wyjazdu";
            this.CzasWyjazduRap.Name = "CzasWyjazduRap";
            this.CzasWyjazduRap.ReadOnly = true;
            this.CzasWyjazduRap.Width = 96;

            this.CzasPobytuRap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.CzasPobytuRap.HeaderText = "Czas pobytu";
            this.CzasPobytuRap.Name = "CzasPobytuRap";
            this.CzasPobytuRap.ReadOnly = true;
            this.CzasPobytuRap.Width = 90;

            this.panel4.Controls.Add(this.raportDla_label);
            this.panel4.Controls.Add(this.button4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1020, 25);
            this.panel4.TabIndex = 5;

            this.raportDla_label.AutoSize = true;
            this.raportDla_label.Location = new System.Drawing.Point(5, 5);
            this.raportDla_label.Name = "raportDla_label";
            this.raportDla_label.Size = new System.Drawing.Size(63, 13);
            this.raportDla_label.TabIndex = 4;
            this.raportDla_label.Text = "e-TOLL dla:";

            this.button4.Dock = System.Windows.Forms.DockStyle.Right;
            this.button4.Location = new System.Drawing.Point(911, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(109, 25);
            this.button4.TabIndex = 3;
            this.button4.Text = "Koniec pracy";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.KoniecPracybutton_Click);

            this.tabPage_eTOLL.Controls.Add(this.splitContainerETOLL);
            this.tabPage_eTOLL.Controls.Add(this.panel11);
            this.tabPage_eTOLL.Location = new System.Drawing.Point(4, 22);
            this.tabPage_eTOLL.Name = "tabPage_eTOLL";
            this.tabPage_eTOLL.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_eTOLL.TabIndex = 8;
            this.tabPage_eTOLL.Text = "e-TOLL";
            this.tabPage_eTOLL.UseVisualStyleBackColor = true;

            this.splitContainerETOLL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerETOLL.Location = new System.Drawing.Point(0, 25);
            this.splitContainerETOLL.Name = "splitContainerETOLL";
            this.splitContainerETOLL.Panel1.Controls.Add(this.ETOLLdataGridView);
            this.splitContainerETOLL.Panel1.Controls.Add(this.EtollHistoriadataGridView);
            this.splitContainerETOLL.Panel1.Controls.Add(this.groupBox10);
            this.splitContainerETOLL.Panel2.Controls.Add(this.ETOLL_gMap);
            this.splitContainerETOLL.Panel2.Controls.Add(this.SkalaMapyEtoll_trackBar);
            this.splitContainerETOLL.Size = new System.Drawing.Size(1020, 544);
            this.splitContainerETOLL.SplitterDistance = 357;
            this.splitContainerETOLL.TabIndex = 6;

            this.ETOLLdataGridView.AllowUserToAddRows = false;
            this.ETOLLdataGridView.AllowUserToDeleteRows = false;
            this.ETOLLdataGridView.AllowUserToResizeColumns = false;
            this.ETOLLdataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ETOLLdataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ETOLLdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ETOLLdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ETOLLdataGridViewRadioButton,
            this.ETOLLdataGridViewNazwa,
            this.ETOLLdataGridViewIdObi,
            this.ETOLLdataGridViewSzybkosc,
            this.ETOLLdataGridViewIcon,
            this.ETOLLdataGridViewLCzas,
            this.ETOLLdataGridViewRapDaySendInc,
            this.ETOLLdataGridViewIleCzasuTemu,
            this.ETOLLdataGridViewStrefa,
            this.ETOLLdataGridViewCzasOstOplaty,
            this.ETOLLdataGridViewRapSendInc,
            this.ETOLLdataGridViewRapSendLast,
            this.ETOLLdataGridViewCzasInit});
            this.ETOLLdataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.ETOLLdataGridView.Dock = System.Windows.Forms.DockStyle.Left;
            this.ETOLLdataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ETOLLdataGridView.Location = new System.Drawing.Point(0, 0);
            this.ETOLLdataGridView.MultiSelect = false;
            this.ETOLLdataGridView.Name = "ETOLLdataGridView";
            this.ETOLLdataGridView.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ETOLLdataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.ETOLLdataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ETOLLdataGridView.Size = new System.Drawing.Size(271, 274);
            this.ETOLLdataGridView.TabIndex = 7;
            this.ETOLLdataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.ETOLLdataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ETOLLdataGridView_CellDoubleClick);
            this.ETOLLdataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.ETOLLdataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);

            this.ETOLLdataGridViewRadioButton.FalseValue = "false";
            this.ETOLLdataGridViewRadioButton.HeaderText = "";
            this.ETOLLdataGridViewRadioButton.IndeterminateValue = "";
            this.ETOLLdataGridViewRadioButton.Name = "ETOLLdataGridViewRadioButton";
            this.ETOLLdataGridViewRadioButton.ReadOnly = true;
            this.ETOLLdataGridViewRadioButton.TrueValue = "true";
            this.ETOLLdataGridViewRadioButton.Width = 20;

            this.ETOLLdataGridViewNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewNazwa.HeaderText = "";
            this.ETOLLdataGridViewNazwa.Name = "ETOLLdataGridViewNazwa";
            this.ETOLLdataGridViewNazwa.ReadOnly = true;
            this.ETOLLdataGridViewNazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewNazwa.Width = 5;

            this.ETOLLdataGridViewIdObi.HeaderText = "";
            this.ETOLLdataGridViewIdObi.Name = "ETOLLdataGridViewIdObi";
            this.ETOLLdataGridViewIdObi.ReadOnly = true;
            this.ETOLLdataGridViewIdObi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewIdObi.Width = 30;

            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ETOLLdataGridViewSzybkosc.DefaultCellStyle = dataGridViewCellStyle8;
            this.ETOLLdataGridViewSzybkosc.HeaderText = "";
            this.ETOLLdataGridViewSzybkosc.Name = "ETOLLdataGridViewSzybkosc";
            this.ETOLLdataGridViewSzybkosc.ReadOnly = true;
            this.ETOLLdataGridViewSzybkosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewSzybkosc.Width = 25;

            this.ETOLLdataGridViewIcon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewIcon.FillWeight = 25F;
            this.ETOLLdataGridViewIcon.HeaderText = "";
            this.ETOLLdataGridViewIcon.Name = "ETOLLdataGridViewIcon";
            this.ETOLLdataGridViewIcon.ReadOnly = true;
            this.ETOLLdataGridViewIcon.Width = 5;

            this.ETOLLdataGridViewLCzas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewLCzas.HeaderText = "Czas";
            this.ETOLLdataGridViewLCzas.Name = "ETOLLdataGridViewLCzas";
            this.ETOLLdataGridViewLCzas.ReadOnly = true;
            this.ETOLLdataGridViewLCzas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewLCzas.Width = 36;

            this.ETOLLdataGridViewRapDaySendInc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewRapDaySendInc.HeaderText = "Dziś rap.";
            this.ETOLLdataGridViewRapDaySendInc.Name = "ETOLLdataGridViewRapDaySendInc";
            this.ETOLLdataGridViewRapDaySendInc.ReadOnly = true;
            this.ETOLLdataGridViewRapDaySendInc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewRapDaySendInc.Width = 33;

            this.ETOLLdataGridViewIleCzasuTemu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewIleCzasuTemu.HeaderText = "- czas";
            this.ETOLLdataGridViewIleCzasuTemu.Name = "ETOLLdataGridViewIleCzasuTemu";
            this.ETOLLdataGridViewIleCzasuTemu.ReadOnly = true;
            this.ETOLLdataGridViewIleCzasuTemu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewIleCzasuTemu.Width = 37;

            this.ETOLLdataGridViewStrefa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewStrefa.HeaderText = "Strefa";
            this.ETOLLdataGridViewStrefa.Name = "ETOLLdataGridViewStrefa";
            this.ETOLLdataGridViewStrefa.ReadOnly = true;
            this.ETOLLdataGridViewStrefa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewStrefa.Width = 41;

            this.ETOLLdataGridViewCzasOstOplaty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewCzasOstOplaty.HeaderText = "Ostatnia opłata";
            this.ETOLLdataGridViewCzasOstOplaty.Name = "ETOLLdataGridViewCzasOstOplaty";
            this.ETOLLdataGridViewCzasOstOplaty.ReadOnly = true;
            this.ETOLLdataGridViewCzasOstOplaty.Width = 97;

            this.ETOLLdataGridViewRapSendInc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewRapSendInc.HeaderText = "Wysłano rap.";
            this.ETOLLdataGridViewRapSendInc.Name = "ETOLLdataGridViewRapSendInc";
            this.ETOLLdataGridViewRapSendInc.ReadOnly = true;
            this.ETOLLdataGridViewRapSendInc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewRapSendInc.Width = 69;

            this.ETOLLdataGridViewRapSendLast.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewRapSendLast.HeaderText = "Ost.pakiet";
            this.ETOLLdataGridViewRapSendLast.Name = "ETOLLdataGridViewRapSendLast";
            this.ETOLLdataGridViewRapSendLast.ReadOnly = true;
            this.ETOLLdataGridViewRapSendLast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewRapSendLast.Width = 61;

            this.ETOLLdataGridViewCzasInit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ETOLLdataGridViewCzasInit.HeaderText = "Usługa od";
            this.ETOLLdataGridViewCzasInit.Name = "ETOLLdataGridViewCzasInit";
            this.ETOLLdataGridViewCzasInit.ReadOnly = true;
            this.ETOLLdataGridViewCzasInit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ETOLLdataGridViewCzasInit.Width = 57;

            this.EtollHistoriadataGridView.AllowUserToAddRows = false;
            this.EtollHistoriadataGridView.AllowUserToResizeColumns = false;
            this.EtollHistoriadataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EtollHistoriadataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.EtollHistoriadataGridView.ColumnHeadersHeight = 20;
            this.EtollHistoriadataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.EtollHistoriadataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.EtollHistoriadataGridView_IdBazy});
            this.EtollHistoriadataGridView.Dock = System.Windows.Forms.DockStyle.Right;
            this.EtollHistoriadataGridView.Location = new System.Drawing.Point(147, 0);
            this.EtollHistoriadataGridView.MultiSelect = false;
            this.EtollHistoriadataGridView.Name = "EtollHistoriadataGridView";
            this.EtollHistoriadataGridView.ReadOnly = true;
            this.EtollHistoriadataGridView.RowHeadersVisible = false;
            this.EtollHistoriadataGridView.RowHeadersWidth = 35;
            this.EtollHistoriadataGridView.RowTemplate.Height = 12;
            this.EtollHistoriadataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EtollHistoriadataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EtollHistoriadataGridView.Size = new System.Drawing.Size(210, 274);
            this.EtollHistoriadataGridView.TabIndex = 8;
            this.EtollHistoriadataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EtollHistoriadataGridView_CellDoubleClick);

            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn2.HeaderText = "Czas\\postuj";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 162;

            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.HeaderText = "km/h";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 30;

            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EtollHistoriadataGridView_IdBazy.DefaultCellStyle = dataGridViewCellStyle12;
            this.EtollHistoriadataGridView_IdBazy.HeaderText = "IdBazy";
            this.EtollHistoriadataGridView_IdBazy.Name = "EtollHistoriadataGridView_IdBazy";
            this.EtollHistoriadataGridView_IdBazy.ReadOnly = true;
            this.EtollHistoriadataGridView_IdBazy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EtollHistoriadataGridView_IdBazy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EtollHistoriadataGridView_IdBazy.Visible = false;
            this.EtollHistoriadataGridView_IdBazy.Width = 38;

            this.groupBox10.Controls.Add(this.EtollSaldaDataGridView);
            this.groupBox10.Controls.Add(this.szukaj10MinEtollHistorii_button);
            this.groupBox10.Controls.Add(this.DoGodzinyETOLLDateTimePicker);
            this.groupBox10.Controls.Add(this.OdGodzinyETOLLDateTimePicker);
            this.groupBox10.Controls.Add(this.CzyscMepeEtollButton);
            this.groupBox10.Controls.Add(this.OdDatyETOLLDateTimePicker);
            this.groupBox10.Controls.Add(this.DoDatyETOLLDateTimePicker);
            this.groupBox10.Controls.Add(this.szukajEtollHistorii_button);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox10.Location = new System.Drawing.Point(0, 274);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(357, 270);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;

            this.EtollSaldaDataGridView.AllowUserToAddRows = false;
            this.EtollSaldaDataGridView.AllowUserToDeleteRows = false;
            this.EtollSaldaDataGridView.AllowUserToResizeColumns = false;
            this.EtollSaldaDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EtollSaldaDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.EtollSaldaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EtollSaldaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EtollSaldaDataGridViewIdKli,
            this.EtollSaldaDataGridViewNrKonta,
            this.EtollSaldaDataGridViewCzas,
            this.EtollSaldaDataGridViewSaldo});
            this.EtollSaldaDataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.EtollSaldaDataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.EtollSaldaDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EtollSaldaDataGridView.Location = new System.Drawing.Point(3, 16);
            this.EtollSaldaDataGridView.MultiSelect = false;
            this.EtollSaldaDataGridView.Name = "EtollSaldaDataGridView";
            this.EtollSaldaDataGridView.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EtollSaldaDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.EtollSaldaDataGridView.RowHeadersVisible = false;
            this.EtollSaldaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EtollSaldaDataGridView.Size = new System.Drawing.Size(351, 120);
            this.EtollSaldaDataGridView.TabIndex = 13;

            this.EtollSaldaDataGridViewIdKli.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EtollSaldaDataGridViewIdKli.HeaderText = "IdKli";
            this.EtollSaldaDataGridViewIdKli.Name = "EtollSaldaDataGridViewIdKli";
            this.EtollSaldaDataGridViewIdKli.ReadOnly = true;
            this.EtollSaldaDataGridViewIdKli.Width = 52;

            this.EtollSaldaDataGridViewNrKonta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EtollSaldaDataGridViewNrKonta.HeaderText = "Nr. Konta";
            this.EtollSaldaDataGridViewNrKonta.Name = "EtollSaldaDataGridViewNrKonta";
            this.EtollSaldaDataGridViewNrKonta.ReadOnly = true;
            this.EtollSaldaDataGridViewNrKonta.Width = 77;

            this.EtollSaldaDataGridViewCzas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EtollSaldaDataGridViewCzas.HeaderText = "Czas";
            this.EtollSaldaDataGridViewCzas.Name = "EtollSaldaDataGridViewCzas";
            this.EtollSaldaDataGridViewCzas.ReadOnly = true;
            this.EtollSaldaDataGridViewCzas.Width = 55;

            this.EtollSaldaDataGridViewSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EtollSaldaDataGridViewSaldo.HeaderText = "Saldo";
            this.EtollSaldaDataGridViewSaldo.Name = "EtollSaldaDataGridViewSaldo";
            this.EtollSaldaDataGridViewSaldo.ReadOnly = true;
            this.EtollSaldaDataGridViewSaldo.Width = 59;

            this.szukaj10MinEtollHistorii_button.Location = new System.Drawing.Point(6, 142);
            this.szukaj10MinEtollHistorii_button.Name = "szukaj10MinEtollHistorii_button";
            this.szukaj10MinEtollHistorii_button.Size = new System.Drawing.Size(102, 23);
            this.szukaj10MinEtollHistorii_button.TabIndex = 12;
            this.szukaj10MinEtollHistorii_button.Text = "Ostatnie 10 min";
            this.szukaj10MinEtollHistorii_button.UseVisualStyleBackColor = true;
            this.szukaj10MinEtollHistorii_button.Click += new System.EventHandler(this.szukajEtollHistorii_button_Click);

            this.DoGodzinyETOLLDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DoGodzinyETOLLDateTimePicker.Location = new System.Drawing.Point(117, 209);
            this.DoGodzinyETOLLDateTimePicker.Name = "DoGodzinyETOLLDateTimePicker";
            this.DoGodzinyETOLLDateTimePicker.ShowUpDown = true;
            this.DoGodzinyETOLLDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.DoGodzinyETOLLDateTimePicker.TabIndex = 11;

            this.OdGodzinyETOLLDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.OdGodzinyETOLLDateTimePicker.Location = new System.Drawing.Point(117, 183);
            this.OdGodzinyETOLLDateTimePicker.Name = "OdGodzinyETOLLDateTimePicker";
            this.OdGodzinyETOLLDateTimePicker.ShowUpDown = true;
            this.OdGodzinyETOLLDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.OdGodzinyETOLLDateTimePicker.TabIndex = 10;

            this.CzyscMepeEtollButton.Location = new System.Drawing.Point(79, 235);
            this.CzyscMepeEtollButton.Name = "CzyscMepeEtollButton";
            this.CzyscMepeEtollButton.Size = new System.Drawing.Size(64, 23);
            this.CzyscMepeEtollButton.TabIndex = 8;
            this.CzyscMepeEtollButton.Text = "Czyść";
            this.CzyscMepeEtollButton.UseVisualStyleBackColor = true;
            this.CzyscMepeEtollButton.Click += new System.EventHandler(this.CzyscMepeEtollButton_Click);

            this.OdDatyETOLLDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.OdDatyETOLLDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDatyETOLLDateTimePicker.Location = new System.Drawing.Point(6, 183);
            this.OdDatyETOLLDateTimePicker.Name = "OdDatyETOLLDateTimePicker";
            this.OdDatyETOLLDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.OdDatyETOLLDateTimePicker.TabIndex = 8;

            this.DoDatyETOLLDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DoDatyETOLLDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDatyETOLLDateTimePicker.Location = new System.Drawing.Point(6, 209);
            this.DoDatyETOLLDateTimePicker.Name = "DoDatyETOLLDateTimePicker";
            this.DoDatyETOLLDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.DoDatyETOLLDateTimePicker.TabIndex = 7;

            this.szukajEtollHistorii_button.Location = new System.Drawing.Point(6, 235);
            this.szukajEtollHistorii_button.Name = "szukajEtollHistorii_button";
            this.szukajEtollHistorii_button.Size = new System.Drawing.Size(67, 23);
            this.szukajEtollHistorii_button.TabIndex = 6;
            this.szukajEtollHistorii_button.Text = "Szukaj";
            this.szukajEtollHistorii_button.UseVisualStyleBackColor = true;
            this.szukajEtollHistorii_button.Click += new System.EventHandler(this.szukajEtollHistorii_button_Click);

            this.ETOLL_gMap.Bearing = 0F;
            this.ETOLL_gMap.CanDragMap = true;
            this.ETOLL_gMap.ContextMenuStrip = this.KlmCcontextMenuStrip;
            this.ETOLL_gMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ETOLL_gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.ETOLL_gMap.GrayScaleMode = false;
            this.ETOLL_gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.ETOLL_gMap.LevelsKeepInMemory = 5;
            this.ETOLL_gMap.Location = new System.Drawing.Point(0, 0);
            this.ETOLL_gMap.MarkersEnabled = true;
            this.ETOLL_gMap.MaxZoom = 2;
            this.ETOLL_gMap.MinZoom = 2;
            this.ETOLL_gMap.MouseWheelZoomEnabled = true;
            this.ETOLL_gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.ETOLL_gMap.Name = "ETOLL_gMap";
            this.ETOLL_gMap.NegativeMode = false;
            this.ETOLL_gMap.PolygonsEnabled = true;
            this.ETOLL_gMap.RetryLoadTile = 0;
            this.ETOLL_gMap.RoutesEnabled = true;
            this.ETOLL_gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.ETOLL_gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.ETOLL_gMap.ShowTileGridLines = false;
            this.ETOLL_gMap.Size = new System.Drawing.Size(659, 499);
            this.ETOLL_gMap.TabIndex = 1;
            this.ETOLL_gMap.Zoom = 0D;
            this.ETOLL_gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.ETOLL_gMap_OnMapZoomChanged);
            this.ETOLL_gMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ETOLL_gMap_MouseDoubleClick);

            this.SkalaMapyEtoll_trackBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer code is split by tabs into four methods, run in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeComponentCreate();
            this.InitializeHistoriaRaportEtollTabs();
            this.InitializeOnLineTachoUdostepnianieTabs();
            this.InitializeLogUstawieniaAdminTabs();
        }

        /// <summary>
        /// Creates every component and suspends layout; InitializeLogUstawieniaAdminTabs resumes it.
        /// </summary>
        private void InitializeComponentCreate()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_OnLine = new System.Windows.Forms.TabPage();
            this.splitContainerOnLine = new System.Windows.Forms.SplitContainer();
            this.ObiektyOnLinedataGridView = new System.Windows.Forms.DataGridView();
            this.colCheckButtonOnLine = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewNazwaOnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIdObiOnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSzybkoscOnLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIconOnLine = new System.Windows.Forms.DataGridViewImageColumn();
            this.ObiektyOnLineContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SortujWedlugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxPrzyciskiOnLine = new System.Windows.Forms.GroupBox();
            this.ZazWszystkiebutton = new System.Windows.Forms.Button();
            this.TachoInfioOnLineGroupBox = new System.Windows.Forms.GroupBox();
            this.KierownaTachoOnLineLabel = new System.Windows.Forms.Label();
            this.OnLine_gMap = new GMap.NET.WindowsForms.GMapControl();
            this.SkalaMapyOnLine_trackBar = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NieCentMap_radioButton = new System.Windows.Forms.RadioButton();
            this.CentrujMap_radioButton = new System.Windows.Forms.RadioButton();
            this.CentrujZazMap_radioButton = new System.Windows.Forms.RadioButton();
            this.IloscWybranychObiektowOnLinebLabel = new System.Windows.Forms.Label();
            this.AdminFiltrComboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.DaneZazOnLineTextBox = new System.Windows.Forms.TextBox();
            this.onLineChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage_Historia = new System.Windows.Forms.TabPage();
            this.splitContainerHist = new System.Windows.Forms.SplitContainer();
            this.ObiektyHistdataGridView = new System.Windows.Forms.DataGridView();
            this.colRadioButtonHist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewNazwaHist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIdObiHist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSzybkoscHist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIconHist = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBoxPrzyciskiHist = new System.Windows.Forms.GroupBox();
            this.googleLinkHist_button = new System.Windows.Forms.Button();
            this.UsunKursorButton = new System.Windows.Forms.Button();
            this.GenerujRaportTrasyHistButton = new System.Windows.Forms.Button();
            this.DoGodzinyHistdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OdGodzinyHistdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CzyscMapeHist_button = new System.Windows.Forms.Button();
            this.OdDatyHistdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoDatyHistdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.sukajHistorii_button = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HistoriadataGridView = new System.Windows.Forms.DataGridView();
            this.HistoriadataGridView_CzasPostuj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoriadataGridView_Szybkosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoriadataGridView_IdBazy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TachoInfioHistGroupBox = new System.Windows.Forms.GroupBox();
            this.KierownaTachoHistLabel = new System.Windows.Forms.Label();
            this.Hist_gMap = new GMap.NET.WindowsForms.GMapControl();
            this.KlmCcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OtworzPlikKmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CzyscLinieKmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SkalaMapyHistoria_trackBar = new System.Windows.Forms.TrackBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.UstawieniaHistButton = new System.Windows.Forms.Button();
            this.historiaDla_label = new System.Windows.Forms.Label();
            this.KoniecPracyButton1 = new System.Windows.Forms.Button();
            this.DaneZazHistTextBox = new System.Windows.Forms.TextBox();
            this.historiaChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage_Raport = new System.Windows.Forms.TabPage();
            this.splitContainerRaport = new System.Windows.Forms.SplitContainer();
            this.raport_progressBar = new System.Windows.Forms.ProgressBar();
            this.ObiektyRaportdataGridView = new System.Windows.Forms.DataGridView();
            this.colRadioButtonRaport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewIdNazwaRaport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIdObiRaport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSzybkoscRaport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIconRaport = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.oznaczPrzekroczeniaGranic_checkBox = new System.Windows.Forms.CheckBox();
            this.DoGodzinyRaportdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OdGodzinyRaportdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CzyscRaportbutton = new System.Windows.Forms.Button();
            this.OdDatyRaportdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoDatyRaportdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.raport_button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PodsumowanieRaporyPrzebiegCzasLabel = new System.Windows.Forms.Label();
            this.pdfRaport_button = new System.Windows.Forms.Button();
            this.RaportdataGridView = new System.Windows.Forms.DataGridView();
            this.LpRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DzienRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DystansRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartPracyDnia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasPracyRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasPostojuRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KrajRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasWyjazduRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasPobytuRap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.raportDla_label = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage_eTOLL = new System.Windows.Forms.TabPage();
            this.splitContainerETOLL = new System.Windows.Forms.SplitContainer();
            this.ETOLLdataGridView = new System.Windows.Forms.DataGridView();
            this.ETOLLdataGridViewRadioButton = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ETOLLdataGridViewNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewIdObi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewSzybkosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.ETOLLdataGridViewLCzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewRapDaySendInc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewIleCzasuTemu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewStrefa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewCzasOstOplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewRapSendInc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewRapSendLast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETOLLdataGridViewCzasInit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtollHistoriadataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtollHistoriadataGridView_IdBazy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.EtollSaldaDataGridView = new System.Windows.Forms.DataGridView();
            this.EtollSaldaDataGridViewIdKli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtollSaldaDataGridViewNrKonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtollSaldaDataGridViewCzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtollSaldaDataGridViewSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szukaj10MinEtollHistorii_button = new System.Windows.Forms.Button();
            this.DoGodzinyETOLLDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OdGodzinyETOLLDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.CzyscMepeEtollButton = new System.Windows.Forms.Button();
            this.OdDatyETOLLDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoDatyETOLLDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.szukajEtollHistorii_button = new System.Windows.Forms.Button();
            this.ETOLL_gMap = new GMap.NET.WindowsForms.GMapControl();
            this.SkalaMapyEtoll_trackBar = new System.Windows.Forms.TrackBar();
            this.panel11 = new System.Windows.Forms.Panel();
            this.EtollKontoTestCheckBox = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPage_Techo = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainerTacho = new System.Windows.Forms.SplitContainer();
            this.TachoDataGridView = new System.Windows.Forms.DataGridView();
            this.colRadioButtonTacho = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewNazwaTacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIdObiTacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSzybkoscTacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIconTacho = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.OdDatyTachoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OdGodzinyTachoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoDatyTachoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoGodzinyTachoDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PamTechoCheckBox = new System.Windows.Forms.CheckBox();
            this.K1TechoCheckBox = new System.Windows.Forms.CheckBox();
            this.K2TechoCheckBox = new System.Windows.Forms.CheckBox();
            this.ZapiszZlecenieTachoButton = new System.Windows.Forms.Button();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CzytnikiTachoDataGridView = new System.Windows.Forms.DataGridView();
            this.DgCzynikiTachoLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgCzynikiTachoNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgCzynikiTachoNumKarty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgCzynikiTachoVer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgCzynikiTachoUpdateAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.TachoZlezKolejkaDataGridView = new System.Windows.Forms.DataGridView();
            this.DgTachoK_Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DgTachoK_IdZlec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_IdKli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_CzasZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_CzasUtcStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_CzasUtcStop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_PamiecOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_PamiecDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_Pamiec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_K1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoK_K2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.TachoErrorTextBox = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.PokazBledyTachoButton = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.TachoZlezPobraneDataGridView = new System.Windows.Forms.DataGridView();
            this.DgTachoP_Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DgTachoP_IdZlec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_IdKli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_CzasZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_CzasUtcStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_CzasUtcStop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_PamiecOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_PamiecDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_Pamiec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_K1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgTachoP_K2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.SciezkaDDDTextBox = new System.Windows.Forms.TextBox();
            this.SciezkaDDDButton = new System.Windows.Forms.Button();
            this.PobierzPlikiTachoButton = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.tabPage_Garmin = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Codec12richTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Wiadomosci_dataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage_Udostępnianie = new System.Windows.Forms.TabPage();
            this.splitContainerUdostepnijLink = new System.Windows.Forms.SplitContainer();
            this.UdostepnijDataGridView = new System.Windows.Forms.DataGridView();
            this.colCheckButtonUdostepnij = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewNazwaUdostepnij = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIdObiUdostepnij = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSzybkoscUdostepnij = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewIconUdostepnij = new System.Windows.Forms.DataGridViewImageColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.OdDatyUdostepnijDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.OdGodzinyUdostepnijDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.DoDatyUdostepnijDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.DoGodzinyUdostepnijDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.OpisLinkTextBox = new System.Windows.Forms.TextBox();
            this.PokazOpisCheckBox = new System.Windows.Forms.CheckBox();
            this.EdycjaLinkCheckBox = new System.Windows.Forms.CheckBox();
            this.ZapisLinkButton = new System.Windows.Forms.Button();
            this.UsunLinkButton = new System.Windows.Forms.Button();
            this.KlientLinkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.WybreneObiektyDoLinkDataGridView = new System.Windows.Forms.DataGridView();
            this.WybreneObiektyDoLinkDataGridViewObiekt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WybreneObiektyDoLinkDataGridViewIdObi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkUzytkownikaDataGridView = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.IloscWybranychObiektowLinkUdostepnienieLabel = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.tabPage_log = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_LogUser = new System.Windows.Forms.TabPage();
            this.dataGridViewLogKlient = new System.Windows.Forms.DataGridView();
            this.dataGridViewLogKlientLpUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientNazwaUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientNazwaLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientLogIDUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientCzasLogUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientLogStanUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientHostUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientReConUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientVerKliUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogKlientSystemUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_IleDniWstecPokazLogUser = new System.Windows.Forms.TextBox();
            this.buttonPokazLogUser = new System.Windows.Forms.Button();
            this.tabPage_Loglink = new System.Windows.Forms.TabPage();
            this.dataGridViewLogLinkKlient = new System.Windows.Forms.DataGridView();
            this.dataGridViewLogLinkKlientLpLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientNazwaLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientLogIDLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientCzasLogLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientLogStanLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientHostLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientOdCzasLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientDoCzasLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientOpisLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLogLinkKlientStanLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_IleDniWstecPokazLogLink = new System.Windows.Forms.TextBox();
            this.buttonPokazLogLinkUser = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage_Ustawienia = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.SprawdzAktualizacjeButton = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.UstawieniaLokalneAdminaGroupBox = new System.Windows.Forms.GroupBox();
            this.PokazujNieaktywneObiCheckBox = new System.Windows.Forms.CheckBox();
            this.ZapiszKonfAdminaLokalButton = new System.Windows.Forms.Button();
            this.IdObiNazwaCheckBox = new System.Windows.Forms.CheckBox();
            this.NieWyswInfOBrRapCheckBox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.GlobalMaxBrekKli_textBox = new System.Windows.Forms.TextBox();
            this.PoNazUzcheckBox = new System.Windows.Forms.CheckBox();
            this.PoNazcheckBox = new System.Windows.Forms.CheckBox();
            this.KonfProgWybranePrzyStarcieCheckBox = new System.Windows.Forms.CheckBox();
            this.ZapiszKonfiguracjeProgramyButton = new System.Windows.Forms.Button();
            this.KonfProgWszystkiePrzyStarcieCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ZabpszNazwyUzytkownikowButton = new System.Windows.Forms.Button();
            this.NazwyObiektUzytkownikaDataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ZmienLogin_button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NowyLogin2_textBox = new System.Windows.Forms.TextBox();
            this.NowyLogin1_textBox = new System.Windows.Forms.TextBox();
            this.StaryLogin_textBox = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ZmienHaslo_button = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NoweHaslo2_textBox = new System.Windows.Forms.TextBox();
            this.NoweHaslo1_textBox = new System.Windows.Forms.TextBox();
            this.StareHaslo_textBox = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage_Admin = new System.Windows.Forms.TabPage();
            this.DiagnostSesjiGroupBox = new System.Windows.Forms.GroupBox();
            this.CzyscListySerweraDiagSesjiButton = new System.Windows.Forms.Button();
            this.ZalaczDiagSesjiButton = new System.Windows.Forms.Button();
            this.GiagnozaSesjiDataGridView = new System.Windows.Forms.DataGridView();
            this.AdminContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wylaczaApKliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wylaczKomputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PoikaDiagSesjiButton = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.ZalogowaniGroupBox = new System.Windows.Forms.GroupBox();
            this.ZalogowaniUzytkownicyDataGridView = new System.Windows.Forms.DataGridView();
            this.OdswierzZalogowaniButton = new System.Windows.Forms.Button();
            this.StanIO_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Systemowe_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.HistoriaImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage_OnLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOnLine)).BeginInit();
            this.splitContainerOnLine.Panel1.SuspendLayout();
            this.splitContainerOnLine.Panel2.SuspendLayout();
            this.splitContainerOnLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyOnLinedataGridView)).BeginInit();
            this.ObiektyOnLineContextMenuStrip.SuspendLayout();
            this.groupBoxPrzyciskiOnLine.SuspendLayout();
            this.TachoInfioOnLineGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyOnLine_trackBar)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onLineChart)).BeginInit();
            this.tabPage_Historia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHist)).BeginInit();
            this.splitContainerHist.Panel1.SuspendLayout();
            this.splitContainerHist.Panel2.SuspendLayout();
            this.splitContainerHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyHistdataGridView)).BeginInit();
            this.groupBoxPrzyciskiHist.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriadataGridView)).BeginInit();
            this.TachoInfioHistGroupBox.SuspendLayout();
            this.KlmCcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyHistoria_trackBar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaChart)).BeginInit();
            this.tabPage_Raport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRaport)).BeginInit();
            this.splitContainerRaport.Panel1.SuspendLayout();
            this.splitContainerRaport.Panel2.SuspendLayout();
            this.splitContainerRaport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObiektyRaportdataGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RaportdataGridView)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage_eTOLL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerETOLL)).BeginInit();
            this.splitContainerETOLL.Panel1.SuspendLayout();
            this.splitContainerETOLL.Panel2.SuspendLayout();
            this.splitContainerETOLL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ETOLLdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtollHistoriadataGridView)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtollSaldaDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkalaMapyEtoll_trackBar)).BeginInit();
            this.panel11.SuspendLayout();
            this.tabPage_Techo.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTacho)).BeginInit();
            this.splitContainerTacho.Panel1.SuspendLayout();
            this.splitContainerTacho.Panel2.SuspendLayout();
            this.splitContainerTacho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TachoDataGridView)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CzytnikiTachoDataGridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TachoZlezKolejkaDataGridView)).BeginInit();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TachoZlezPobraneDataGridView)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabPage_Garmin.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Wiadomosci_dataGridView)).BeginInit();
            this.tabPage_Udostępnianie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerUdostepnijLink)).BeginInit();
            this.splitContainerUdostepnijLink.Panel1.SuspendLayout();
            this.splitContainerUdostepnijLink.Panel2.SuspendLayout();
            this.splitContainerUdostepnijLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UdostepnijDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WybreneObiektyDoLinkDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkUzytkownikaDataGridView)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabPage_log.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_LogUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLogKlient)).BeginInit();
            this.panel8.SuspendLayout();
            this.tabPage_Loglink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLogLinkKlient)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage_Ustawienia.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.UstawieniaLokalneAdminaGroupBox.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NazwyObiektUzytkownikaDataGridView)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage_Admin.SuspendLayout();
            this.DiagnostSesjiGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GiagnozaSesjiDataGridView)).BeginInit();
            this.AdminContextMenuStrip.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ZalogowaniGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZalogowaniUzytkownicyDataGridView)).BeginInit();
            this.SuspendLayout();
        }

        /// <summary>
        /// Sets what the other tab methods leave unset and puts each control into its parent. The
        /// tab order matters: Tacho is read as index 4 of tabControl1, once Load has removed Garmin.
        /// </summary>
        private void InitializeOnLineTachoUdostepnianieTabs()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage_OnLine);
            this.tabControl1.Controls.Add(this.tabPage_Historia);
            this.tabControl1.Controls.Add(this.tabPage_Raport);
            this.tabControl1.Controls.Add(this.tabPage_eTOLL);
            this.tabControl1.Controls.Add(this.tabPage_Techo);
            this.tabControl1.Controls.Add(this.tabPage_Garmin);
            this.tabControl1.Controls.Add(this.tabPage_Udostępnianie);
            this.tabControl1.Controls.Add(this.tabPage_log);
            this.tabControl1.Controls.Add(this.tabPage_Ustawienia);
            this.tabControl1.Controls.Add(this.tabPage_Admin);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 595);
            this.tabControl1.TabIndex = 0;
            // tabPage_Ustawienia, tabPage_Admin (their group boxes sit at fixed places)
            this.tabPage_Ustawienia.AutoScroll = true;
            this.tabPage_Admin.AutoScroll = true;
            // tabPage_OnLine
            this.tabPage_OnLine.Controls.Add(this.splitContainerOnLine);
            this.tabPage_OnLine.Controls.Add(this.panel1);
            this.tabPage_OnLine.Controls.Add(this.DaneZazOnLineTextBox);
            this.tabPage_OnLine.Controls.Add(this.onLineChart);
            this.tabPage_OnLine.Location = new System.Drawing.Point(4, 22);
            this.tabPage_OnLine.Name = "tabPage_OnLine";
            this.tabPage_OnLine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_OnLine.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_OnLine.TabIndex = 0;
            this.tabPage_OnLine.Text = "OnLine";
            this.tabPage_OnLine.UseVisualStyleBackColor = true;
            // splitContainerOnLine
            this.splitContainerOnLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOnLine.Location = new System.Drawing.Point(3, 28);
            this.splitContainerOnLine.Name = "splitContainerOnLine";
            this.splitContainerOnLine.Panel1.Controls.Add(this.ObiektyOnLinedataGridView);
            this.splitContainerOnLine.Panel1.Controls.Add(this.groupBoxPrzyciskiOnLine);
            this.splitContainerOnLine.Panel2.Controls.Add(this.TachoInfioOnLineGroupBox);
            this.splitContainerOnLine.Panel2.Controls.Add(this.OnLine_gMap);
            this.splitContainerOnLine.Panel2.Controls.Add(this.SkalaMapyOnLine_trackBar);
            this.splitContainerOnLine.Size = new System.Drawing.Size(1014, 416);
            this.splitContainerOnLine.SplitterDistance = 210;
            this.splitContainerOnLine.TabIndex = 0;
            // ObiektyOnLinedataGridView
            this.ObiektyOnLinedataGridView.AllowUserToAddRows = false;
            this.ObiektyOnLinedataGridView.AllowUserToDeleteRows = false;
            this.ObiektyOnLinedataGridView.AllowUserToResizeRows = false;
            this.ObiektyOnLinedataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ObiektyOnLinedataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheckButtonOnLine,
            this.dataGridViewNazwaOnLine,
            this.dataGridViewIdObiOnLine,
            this.dataGridViewSzybkoscOnLine,
            this.dataGridViewIconOnLine});
            this.ObiektyOnLinedataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.ObiektyOnLinedataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObiektyOnLinedataGridView.Location = new System.Drawing.Point(0, 0);
            this.ObiektyOnLinedataGridView.MultiSelect = false;
            this.ObiektyOnLinedataGridView.Name = "ObiektyOnLinedataGridView";
            this.ObiektyOnLinedataGridView.Size = new System.Drawing.Size(210, 371);
            this.ObiektyOnLinedataGridView.TabIndex = 0;
            this.ObiektyOnLinedataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyOnLinedataGridView_CellContentClick);
            // colCheckButtonOnLine
            this.colCheckButtonOnLine.HeaderText = "Check";
            this.colCheckButtonOnLine.Name = "colCheckButtonOnLine";
            this.colCheckButtonOnLine.Width = 20;
            // dataGridViewNazwaOnLine
            this.dataGridViewNazwaOnLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewNazwaOnLine.HeaderText = "Nazwa";
            this.dataGridViewNazwaOnLine.Name = "dataGridViewNazwaOnLine";
            this.dataGridViewNazwaOnLine.ReadOnly = true;
            // dataGridViewIdObiOnLine
            this.dataGridViewIdObiOnLine.HeaderText = "IdObi";
            this.dataGridViewIdObiOnLine.Name = "dataGridViewIdObiOnLine";
            this.dataGridViewIdObiOnLine.ReadOnly = true;
            this.dataGridViewIdObiOnLine.Width = 30;
            // dataGridViewSzybkoscOnLine
            this.dataGridViewSzybkoscOnLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewSzybkoscOnLine.HeaderText = "Szybkosc";
            this.dataGridViewSzybkoscOnLine.Name = "dataGridViewSzybkoscOnLine";
            this.dataGridViewSzybkoscOnLine.ReadOnly = true;
            // dataGridViewIconOnLine
            this.dataGridViewIconOnLine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIconOnLine.HeaderText = "Icon";
            this.dataGridViewIconOnLine.Name = "dataGridViewIconOnLine";
            this.dataGridViewIconOnLine.ReadOnly = true;
            // ObiektyOnLineContextMenuStrip
            this.ObiektyOnLineContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SortujWedlugToolStripMenuItem});
            this.ObiektyOnLineContextMenuStrip.Name = "ObiektyOnLineContextMenuStrip";
            this.ObiektyOnLineContextMenuStrip.Size = new System.Drawing.Size(150, 26);
            // SortujWedlugToolStripMenuItem
            this.SortujWedlugToolStripMenuItem.Name = "SortujWedlugToolStripMenuItem";
            this.SortujWedlugToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.SortujWedlugToolStripMenuItem.Text = "Sortuj według";
            // groupBoxPrzyciskiOnLine
            this.groupBoxPrzyciskiOnLine.Controls.Add(this.ZazWszystkiebutton);
            this.groupBoxPrzyciskiOnLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxPrzyciskiOnLine.Location = new System.Drawing.Point(0, 371);
            this.groupBoxPrzyciskiOnLine.Name = "groupBoxPrzyciskiOnLine";
            this.groupBoxPrzyciskiOnLine.Size = new System.Drawing.Size(210, 45);
            this.groupBoxPrzyciskiOnLine.TabIndex = 1;
            this.groupBoxPrzyciskiOnLine.TabStop = false;
            // ZazWszystkiebutton
            this.ZazWszystkiebutton.Location = new System.Drawing.Point(5, 15);
            this.ZazWszystkiebutton.Name = "ZazWszystkiebutton";
            this.ZazWszystkiebutton.Size = new System.Drawing.Size(120, 23);
            this.ZazWszystkiebutton.TabIndex = 0;
            this.ZazWszystkiebutton.Text = "Zaznacz wszystkie";
            this.ZazWszystkiebutton.UseVisualStyleBackColor = true;
            this.ZazWszystkiebutton.Click += new System.EventHandler(this.ZazWszystkiebutton_Click);
            // TachoInfioOnLineGroupBox
            this.TachoInfioOnLineGroupBox.Controls.Add(this.KierownaTachoOnLineLabel);
            this.TachoInfioOnLineGroupBox.Location = new System.Drawing.Point(584, 17);
            this.TachoInfioOnLineGroupBox.Name = "TachoInfioOnLineGroupBox";
            this.TachoInfioOnLineGroupBox.Size = new System.Drawing.Size(200, 100);
            this.TachoInfioOnLineGroupBox.TabIndex = 10;
            this.TachoInfioOnLineGroupBox.TabStop = false;
            this.TachoInfioOnLineGroupBox.Text = " Tacho ";
            this.TachoInfioOnLineGroupBox.Visible = false;
            // KierownaTachoOnLineLabel
            this.KierownaTachoOnLineLabel.AutoSize = true;
            this.KierownaTachoOnLineLabel.Location = new System.Drawing.Point(6, 16);
            this.KierownaTachoOnLineLabel.Name = "KierownaTachoOnLineLabel";
            this.KierownaTachoOnLineLabel.Size = new System.Drawing.Size(0, 13);
            this.KierownaTachoOnLineLabel.TabIndex = 0;
            // OnLine_gMap
            this.OnLine_gMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OnLine_gMap.Location = new System.Drawing.Point(0, 0);
            this.OnLine_gMap.Name = "OnLine_gMap";
            this.OnLine_gMap.Size = new System.Drawing.Size(800, 371);
            this.OnLine_gMap.TabIndex = 1;
            this.OnLine_gMap.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.OnLine_gMap_OnMarkerClick);
            this.OnLine_gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.OnLine_gMap_OnMapZoomChanged);
            this.OnLine_gMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnLine_gMap_MouseDoubleClick);
            // SkalaMapyOnLine_trackBar
            this.SkalaMapyOnLine_trackBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SkalaMapyOnLine_trackBar.Location = new System.Drawing.Point(0, 371);
            this.SkalaMapyOnLine_trackBar.Name = "SkalaMapyOnLine_trackBar";
            this.SkalaMapyOnLine_trackBar.Size = new System.Drawing.Size(800, 45);
            this.SkalaMapyOnLine_trackBar.TabIndex = 9;
            this.SkalaMapyOnLine_trackBar.Scroll += new System.EventHandler(this.SkalaMapyOnLine_trackBar_Scroll);
            // panel1
            this.panel1.Controls.Add(this.NieCentMap_radioButton);
            this.panel1.Controls.Add(this.CentrujMap_radioButton);
            this.panel1.Controls.Add(this.CentrujZazMap_radioButton);
            this.panel1.Controls.Add(this.IloscWybranychObiektowOnLinebLabel);
            this.panel1.Controls.Add(this.AdminFiltrComboBox);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 25);
            this.panel1.TabIndex = 4;
            // NieCentMap_radioButton
            this.NieCentMap_radioButton.AutoSize = true;
            this.NieCentMap_radioButton.Location = new System.Drawing.Point(5, 4);
            this.NieCentMap_radioButton.Name = "NieCentMap_radioButton";
            this.NieCentMap_radioButton.Size = new System.Drawing.Size(79, 17);
            this.NieCentMap_radioButton.TabIndex = 0;
            this.NieCentMap_radioButton.Text = "Nie centruj";
            this.NieCentMap_radioButton.UseVisualStyleBackColor = true;
            // CentrujMap_radioButton
            this.CentrujMap_radioButton.AutoSize = true;
            this.CentrujMap_radioButton.Checked = true;
            this.CentrujMap_radioButton.Location = new System.Drawing.Point(95, 4);
            this.CentrujMap_radioButton.Name = "CentrujMap_radioButton";
            this.CentrujMap_radioButton.Size = new System.Drawing.Size(107, 17);
            this.CentrujMap_radioButton.TabIndex = 1;
            this.CentrujMap_radioButton.TabStop = true;
            this.CentrujMap_radioButton.Text = "Centruj wszystkie";
            this.CentrujMap_radioButton.UseVisualStyleBackColor = true;
            this.CentrujMap_radioButton.Click += new System.EventHandler(this.CentrujMap_radioButton_Click);
            // CentrujZazMap_radioButton
            this.CentrujZazMap_radioButton.AutoSize = true;
            this.CentrujZazMap_radioButton.Location = new System.Drawing.Point(215, 4);
            this.CentrujZazMap_radioButton.Name = "CentrujZazMap_radioButton";
            this.CentrujZazMap_radioButton.Size = new System.Drawing.Size(117, 17);
            this.CentrujZazMap_radioButton.TabIndex = 2;
            this.CentrujZazMap_radioButton.Text = "Centruj zaznaczony";
            this.CentrujZazMap_radioButton.UseVisualStyleBackColor = true;
            this.CentrujZazMap_radioButton.Click += new System.EventHandler(this.CentrujZazMap_radioButton_Click);
            // IloscWybranychObiektowOnLinebLabel
            this.IloscWybranychObiektowOnLinebLabel.AutoSize = true;
            this.IloscWybranychObiektowOnLinebLabel.Location = new System.Drawing.Point(350, 6);
            this.IloscWybranychObiektowOnLinebLabel.Name = "IloscWybranychObiektowOnLinebLabel";
            this.IloscWybranychObiektowOnLinebLabel.Size = new System.Drawing.Size(0, 13);
            this.IloscWybranychObiektowOnLinebLabel.TabIndex = 3;
            // AdminFiltrComboBox
            this.AdminFiltrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AdminFiltrComboBox.Location = new System.Drawing.Point(480, 2);
            this.AdminFiltrComboBox.Name = "AdminFiltrComboBox";
            this.AdminFiltrComboBox.Size = new System.Drawing.Size(250, 21);
            this.AdminFiltrComboBox.TabIndex = 4;
            this.AdminFiltrComboBox.SelectedIndexChanged += new System.EventHandler(this.AdminFiltrComboBox_SelectedIndexChanged);
            // button1
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.Location = new System.Drawing.Point(905, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 25);
            this.button1.TabIndex = 5;
            this.button1.Text = "Koniec pracy";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.KoniecPracybutton_Click);
            // DaneZazOnLineTextBox
            this.DaneZazOnLineTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DaneZazOnLineTextBox.Location = new System.Drawing.Point(3, 444);
            this.DaneZazOnLineTextBox.Multiline = true;
            this.DaneZazOnLineTextBox.Name = "DaneZazOnLineTextBox";
            this.DaneZazOnLineTextBox.ReadOnly = true;
            this.DaneZazOnLineTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DaneZazOnLineTextBox.Size = new System.Drawing.Size(1014, 45);
            this.DaneZazOnLineTextBox.TabIndex = 13;
            // onLineChart
            chartArea2.Name = "ChartArea1";
            this.onLineChart.ChartAreas.Add(chartArea2);
            this.onLineChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            legend2.Name = "Legend1";
            this.onLineChart.Legends.Add(legend2);
            this.onLineChart.Location = new System.Drawing.Point(3, 489);
            this.onLineChart.Name = "onLineChart";
            this.onLineChart.Size = new System.Drawing.Size(1014, 77);
            this.onLineChart.TabIndex = 6;
            this.onLineChart.Text = "chart1";
            // tabPage_Historia
            this.tabPage_Historia.Controls.Add(this.splitContainerHist);
            this.tabPage_Historia.Controls.Add(this.panel3);
            this.tabPage_Historia.Controls.Add(this.DaneZazHistTextBox);
            this.tabPage_Historia.Controls.Add(this.historiaChart);
            this.tabPage_Historia.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Historia.Name = "tabPage_Historia";
            this.tabPage_Historia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Historia.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Historia.TabIndex = 1;
            this.tabPage_Historia.Text = "Historia";
            this.tabPage_Historia.UseVisualStyleBackColor = true;
            // splitContainerHist
            this.splitContainerHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHist.Location = new System.Drawing.Point(3, 28);
            this.splitContainerHist.Name = "splitContainerHist";
            this.splitContainerHist.Panel1.Controls.Add(this.ObiektyHistdataGridView);
            this.splitContainerHist.Panel1.Controls.Add(this.groupBoxPrzyciskiHist);
            this.splitContainerHist.Panel1.Controls.Add(this.panel2);
            this.splitContainerHist.Panel2.Controls.Add(this.TachoInfioHistGroupBox);
            this.splitContainerHist.Panel2.Controls.Add(this.Hist_gMap);
            this.splitContainerHist.Panel2.Controls.Add(this.SkalaMapyHistoria_trackBar);
            this.splitContainerHist.Size = new System.Drawing.Size(1014, 416);
            this.splitContainerHist.SplitterDistance = 210;
            this.splitContainerHist.TabIndex = 0;
            // ObiektyHistdataGridView
            this.ObiektyHistdataGridView.AllowUserToAddRows = false;
            this.ObiektyHistdataGridView.AllowUserToDeleteRows = false;
            this.ObiektyHistdataGridView.AllowUserToResizeColumns = false;
            this.ObiektyHistdataGridView.AllowUserToResizeRows = false;
            this.ObiektyHistdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ObiektyHistdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRadioButtonHist,
            this.dataGridViewNazwaHist,
            this.dataGridViewIdObiHist,
            this.dataGridViewSzybkoscHist,
            this.dataGridViewIconHist});
            this.ObiektyHistdataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.ObiektyHistdataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObiektyHistdataGridView.Location = new System.Drawing.Point(0, 0);
            this.ObiektyHistdataGridView.MultiSelect = false;
            this.ObiektyHistdataGridView.Name = "ObiektyHistdataGridView";
            this.ObiektyHistdataGridView.ReadOnly = true;
            this.ObiektyHistdataGridView.Size = new System.Drawing.Size(210, 49);
            this.ObiektyHistdataGridView.TabIndex = 0;
            this.ObiektyHistdataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.ObiektyHistdataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.ObiektyHistdataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);
            // colRadioButtonHist
            this.colRadioButtonHist.HeaderText = "Check";
            this.colRadioButtonHist.Name = "colRadioButtonHist";
            this.colRadioButtonHist.Width = 20;
            // dataGridViewNazwaHist
            this.dataGridViewNazwaHist.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewNazwaHist.HeaderText = "Nazwa";
            this.dataGridViewNazwaHist.Name = "dataGridViewNazwaHist";
            // dataGridViewIdObiHist
            this.dataGridViewIdObiHist.HeaderText = "IdObi";
            this.dataGridViewIdObiHist.Name = "dataGridViewIdObiHist";
            this.dataGridViewIdObiHist.Width = 30;
            // dataGridViewSzybkoscHist
            this.dataGridViewSzybkoscHist.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewSzybkoscHist.HeaderText = "Szybkosc";
            this.dataGridViewSzybkoscHist.Name = "dataGridViewSzybkoscHist";
            // dataGridViewIconHist
            this.dataGridViewIconHist.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIconHist.HeaderText = "Icon";
            this.dataGridViewIconHist.Name = "dataGridViewIconHist";
            // groupBoxPrzyciskiHist
            this.groupBoxPrzyciskiHist.Controls.Add(this.googleLinkHist_button);
            this.groupBoxPrzyciskiHist.Controls.Add(this.UsunKursorButton);
            this.groupBoxPrzyciskiHist.Controls.Add(this.GenerujRaportTrasyHistButton);
            this.groupBoxPrzyciskiHist.Controls.Add(this.DoGodzinyHistdateTimePicker);
            this.groupBoxPrzyciskiHist.Controls.Add(this.OdGodzinyHistdateTimePicker);
            this.groupBoxPrzyciskiHist.Controls.Add(this.CzyscMapeHist_button);
            this.groupBoxPrzyciskiHist.Controls.Add(this.OdDatyHistdateTimePicker);
            this.groupBoxPrzyciskiHist.Controls.Add(this.DoDatyHistdateTimePicker);
            this.groupBoxPrzyciskiHist.Controls.Add(this.sukajHistorii_button);
            this.groupBoxPrzyciskiHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxPrzyciskiHist.Location = new System.Drawing.Point(0, 49);
            this.groupBoxPrzyciskiHist.Name = "groupBoxPrzyciskiHist";
            this.groupBoxPrzyciskiHist.Size = new System.Drawing.Size(210, 226);
            this.groupBoxPrzyciskiHist.TabIndex = 2;
            this.groupBoxPrzyciskiHist.TabStop = false;
            // googleLinkHist_button
            this.googleLinkHist_button.Location = new System.Drawing.Point(5, 198);
            this.googleLinkHist_button.Name = "googleLinkHist_button";
            this.googleLinkHist_button.Size = new System.Drawing.Size(153, 23);
            this.googleLinkHist_button.TabIndex = 17;
            this.googleLinkHist_button.Text = "Pokaż w Google Maps";
            // SkalaMapyEtoll_trackBar
            this.SkalaMapyEtoll_trackBar.Location = new System.Drawing.Point(0, 499);
            this.SkalaMapyEtoll_trackBar.Name = "SkalaMapyEtoll_trackBar";
            this.SkalaMapyEtoll_trackBar.Size = new System.Drawing.Size(659, 45);
            this.SkalaMapyEtoll_trackBar.TabIndex = 2;
            this.SkalaMapyEtoll_trackBar.Scroll += new System.EventHandler(this.SkalaMapyEtoll_trackBar_Scroll);
            // panel11
            this.panel11.Controls.Add(this.EtollKontoTestCheckBox);
            this.panel11.Controls.Add(this.button3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1020, 25);
            this.panel11.TabIndex = 5;
            // EtollKontoTestCheckBox
            this.EtollKontoTestCheckBox.AutoSize = true;
            this.EtollKontoTestCheckBox.Location = new System.Drawing.Point(5, 4);
            this.EtollKontoTestCheckBox.Name = "EtollKontoTestCheckBox";
            this.EtollKontoTestCheckBox.Size = new System.Drawing.Size(96, 17);
            this.EtollKontoTestCheckBox.TabIndex = 0;
            this.EtollKontoTestCheckBox.Text = "Konto testowe";
            this.EtollKontoTestCheckBox.UseVisualStyleBackColor = true;
            this.EtollKontoTestCheckBox.Click += new System.EventHandler(this.EtollKontoTestCheckBox_Click);
            // button3
            this.button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.button3.Location = new System.Drawing.Point(911, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(109, 25);
            this.button3.TabIndex = 3;
            this.button3.Text = "Koniec pracy";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.KoniecPracybutton_Click);
            // tabPage_Techo
            this.tabPage_Techo.Controls.Add(this.tabControl3);
            this.tabPage_Techo.Controls.Add(this.panel12);
            this.tabPage_Techo.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Techo.Name = "tabPage_Techo";
            this.tabPage_Techo.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Techo.TabIndex = 9;
            this.tabPage_Techo.Text = "Tacho";
            this.tabPage_Techo.UseVisualStyleBackColor = true;
            // tabControl3
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 25);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1020, 544);
            this.tabControl3.TabIndex = 0;
            // tabPage1
            this.tabPage1.Controls.Add(this.splitContainerTacho);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1012, 518);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pobieranie danych";
            this.tabPage1.UseVisualStyleBackColor = true;
            // splitContainerTacho
            this.splitContainerTacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTacho.Location = new System.Drawing.Point(3, 3);
            this.splitContainerTacho.Name = "splitContainerTacho";
            this.splitContainerTacho.Panel1.Controls.Add(this.TachoDataGridView);
            this.splitContainerTacho.Panel1.Controls.Add(this.groupBox11);
            this.splitContainerTacho.Panel2.Controls.Add(this.tabControl4);
            this.splitContainerTacho.Size = new System.Drawing.Size(1006, 512);
            this.splitContainerTacho.SplitterDistance = 210;
            this.splitContainerTacho.TabIndex = 0;
            // TachoDataGridView
            this.TachoDataGridView.AllowUserToAddRows = false;
            this.TachoDataGridView.AllowUserToDeleteRows = false;
            this.TachoDataGridView.AllowUserToResizeColumns = false;
            this.TachoDataGridView.AllowUserToResizeRows = false;
            this.TachoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TachoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRadioButtonTacho,
            this.dataGridViewNazwaTacho,
            this.dataGridViewIdObiTacho,
            this.dataGridViewSzybkoscTacho,
            this.dataGridViewIconTacho});
            this.TachoDataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.TachoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TachoDataGridView.Location = new System.Drawing.Point(0, 0);
            this.TachoDataGridView.MultiSelect = false;
            this.TachoDataGridView.Name = "TachoDataGridView";
            this.TachoDataGridView.ReadOnly = true;
            this.TachoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TachoDataGridView.Size = new System.Drawing.Size(210, 337);
            this.TachoDataGridView.TabIndex = 0;
            this.TachoDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.TachoDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.TachoDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);
            // colRadioButtonTacho
            this.colRadioButtonTacho.HeaderText = "Check";
            this.colRadioButtonTacho.Name = "colRadioButtonTacho";
            this.colRadioButtonTacho.Width = 20;
            // dataGridViewNazwaTacho
            this.dataGridViewNazwaTacho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewNazwaTacho.HeaderText = "Nazwa";
            this.dataGridViewNazwaTacho.Name = "dataGridViewNazwaTacho";
            // dataGridViewIdObiTacho
            this.dataGridViewIdObiTacho.HeaderText = "IdObi";
            this.dataGridViewIdObiTacho.Name = "dataGridViewIdObiTacho";
            this.dataGridViewIdObiTacho.Width = 30;
            // dataGridViewSzybkoscTacho
            this.dataGridViewSzybkoscTacho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewSzybkoscTacho.HeaderText = "Szybkosc";
            this.dataGridViewSzybkoscTacho.Name = "dataGridViewSzybkoscTacho";
            // dataGridViewIconTacho
            this.dataGridViewIconTacho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIconTacho.HeaderText = "Icon";
            this.dataGridViewIconTacho.Name = "dataGridViewIconTacho";
            // groupBox11
            this.groupBox11.Controls.Add(this.OdDatyTachoDateTimePicker);
            this.groupBox11.Controls.Add(this.OdGodzinyTachoDateTimePicker);
            this.groupBox11.Controls.Add(this.DoDatyTachoDateTimePicker);
            this.groupBox11.Controls.Add(this.DoGodzinyTachoDateTimePicker);
            this.groupBox11.Controls.Add(this.PamTechoCheckBox);
            this.groupBox11.Controls.Add(this.K1TechoCheckBox);
            this.groupBox11.Controls.Add(this.K2TechoCheckBox);
            this.groupBox11.Controls.Add(this.ZapiszZlecenieTachoButton);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox11.Location = new System.Drawing.Point(0, 337);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(210, 175);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = " zlecenie pobrania ";
            // OdDatyTachoDateTimePicker
            this.OdDatyTachoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDatyTachoDateTimePicker.Location = new System.Drawing.Point(5, 19);
            this.OdDatyTachoDateTimePicker.Name = "OdDatyTachoDateTimePicker";
            this.OdDatyTachoDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.OdDatyTachoDateTimePicker.TabIndex = 0;
            // OdGodzinyTachoDateTimePicker
            this.OdGodzinyTachoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.OdGodzinyTachoDateTimePicker.Location = new System.Drawing.Point(116, 19);
            this.OdGodzinyTachoDateTimePicker.Name = "OdGodzinyTachoDateTimePicker";
            this.OdGodzinyTachoDateTimePicker.ShowUpDown = true;
            this.OdGodzinyTachoDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.OdGodzinyTachoDateTimePicker.TabIndex = 1;
            // DoDatyTachoDateTimePicker
            this.DoDatyTachoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDatyTachoDateTimePicker.Location = new System.Drawing.Point(5, 45);
            this.DoDatyTachoDateTimePicker.Name = "DoDatyTachoDateTimePicker";
            this.DoDatyTachoDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.DoDatyTachoDateTimePicker.TabIndex = 2;
            // DoGodzinyTachoDateTimePicker
            this.DoGodzinyTachoDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DoGodzinyTachoDateTimePicker.Location = new System.Drawing.Point(116, 45);
            this.DoGodzinyTachoDateTimePicker.Name = "DoGodzinyTachoDateTimePicker";
            this.DoGodzinyTachoDateTimePicker.ShowUpDown = true;
            this.DoGodzinyTachoDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.DoGodzinyTachoDateTimePicker.TabIndex = 3;
            // PamTechoCheckBox
            this.PamTechoCheckBox.AutoSize = true;
            this.PamTechoCheckBox.Location = new System.Drawing.Point(5, 73);
            this.PamTechoCheckBox.Name = "PamTechoCheckBox";
            this.PamTechoCheckBox.Size = new System.Drawing.Size(100, 17);
            this.PamTechoCheckBox.TabIndex = 4;
            this.PamTechoCheckBox.Text = "Pamięć masowa";
            this.PamTechoCheckBox.UseVisualStyleBackColor = true;
            // K1TechoCheckBox
            this.K1TechoCheckBox.AutoSize = true;
            this.K1TechoCheckBox.Location = new System.Drawing.Point(5, 96);
            this.K1TechoCheckBox.Name = "K1TechoCheckBox";
            this.K1TechoCheckBox.Size = new System.Drawing.Size(59, 17);
            this.K1TechoCheckBox.TabIndex = 5;
            this.K1TechoCheckBox.Text = "Karta 1";
            this.K1TechoCheckBox.UseVisualStyleBackColor = true;
            // K2TechoCheckBox
            this.K2TechoCheckBox.AutoSize = true;
            this.K2TechoCheckBox.Location = new System.Drawing.Point(5, 119);
            this.K2TechoCheckBox.Name = "K2TechoCheckBox";
            this.K2TechoCheckBox.Size = new System.Drawing.Size(59, 17);
            this.K2TechoCheckBox.TabIndex = 6;
            this.K2TechoCheckBox.Text = "Karta 2";
            this.K2TechoCheckBox.UseVisualStyleBackColor = true;
            // ZapiszZlecenieTachoButton
            this.ZapiszZlecenieTachoButton.Location = new System.Drawing.Point(5, 144);
            this.ZapiszZlecenieTachoButton.Name = "ZapiszZlecenieTachoButton";
            this.ZapiszZlecenieTachoButton.Size = new System.Drawing.Size(150, 23);
            this.ZapiszZlecenieTachoButton.TabIndex = 7;
            this.ZapiszZlecenieTachoButton.Text = "Zarejestruj zlecenie";
            this.ZapiszZlecenieTachoButton.UseVisualStyleBackColor = true;
            this.ZapiszZlecenieTachoButton.Click += new System.EventHandler(this.ZapiszZlecenieTachoButton_Click);
            // tabControl4 (tab indexes read by Tacho.cs: 1 queue, 2 downloaded)
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Controls.Add(this.tabPage3);
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(792, 512);
            this.tabControl4.TabIndex = 0;
            // tabPage5
            this.tabPage5.Controls.Add(this.CzytnikiTachoDataGridView);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(784, 486);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Czytniki kart";
            this.tabPage5.UseVisualStyleBackColor = true;
            // CzytnikiTachoDataGridView
            this.CzytnikiTachoDataGridView.AllowUserToAddRows = false;
            this.CzytnikiTachoDataGridView.AllowUserToDeleteRows = false;
            this.CzytnikiTachoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CzytnikiTachoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgCzynikiTachoLp,
            this.DgCzynikiTachoNazwa,
            this.DgCzynikiTachoNumKarty,
            this.DgCzynikiTachoVer,
            this.DgCzynikiTachoUpdateAt});
            this.CzytnikiTachoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CzytnikiTachoDataGridView.Location = new System.Drawing.Point(3, 3);
            this.CzytnikiTachoDataGridView.Name = "CzytnikiTachoDataGridView";
            this.CzytnikiTachoDataGridView.ReadOnly = true;
            this.CzytnikiTachoDataGridView.RowHeadersVisible = false;
            this.CzytnikiTachoDataGridView.Size = new System.Drawing.Size(778, 480);
            this.CzytnikiTachoDataGridView.TabIndex = 0;
            this.DgCzynikiTachoLp.HeaderText = "lp.";
            this.DgCzynikiTachoLp.Name = "DgCzynikiTachoLp";
            this.DgCzynikiTachoNazwa.HeaderText = "Nazwa";
            this.DgCzynikiTachoNazwa.Name = "DgCzynikiTachoNazwa";
            this.DgCzynikiTachoNumKarty.HeaderText = "Numer karty";
            this.DgCzynikiTachoNumKarty.Name = "DgCzynikiTachoNumKarty";
            this.DgCzynikiTachoVer.HeaderText = "Wersja";
            this.DgCzynikiTachoVer.Name = "DgCzynikiTachoVer";
            this.DgCzynikiTachoUpdateAt.HeaderText = "Aktualizacja";
            this.DgCzynikiTachoUpdateAt.Name = "DgCzynikiTachoUpdateAt";
            // tabPage3
            this.tabPage3.Controls.Add(this.TachoZlezKolejkaDataGridView);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(784, 486);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Kolejka zleceń";
            this.tabPage3.UseVisualStyleBackColor = true;
            // TachoZlezKolejkaDataGridView
            this.TachoZlezKolejkaDataGridView.AllowUserToAddRows = false;
            this.TachoZlezKolejkaDataGridView.AllowUserToDeleteRows = false;
            this.TachoZlezKolejkaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TachoZlezKolejkaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgTachoK_Check,
            this.DgTachoK_IdZlec,
            this.DgTachoK_IdKli,
            this.DgTachoK_CzasZlecenia,
            this.DgTachoK_CzasUtcStart,
            this.DgTachoK_CzasUtcStop,
            this.DgTachoK_Nazwa,
            this.DgTachoK_Status,
            this.DgTachoK_PamiecOd,
            this.DgTachoK_PamiecDo,
            this.DgTachoK_Pamiec,
            this.DgTachoK_K1,
            this.DgTachoK_K2});
            this.TachoZlezKolejkaDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TachoZlezKolejkaDataGridView.Location = new System.Drawing.Point(3, 3);
            this.TachoZlezKolejkaDataGridView.MultiSelect = false;
            this.TachoZlezKolejkaDataGridView.Name = "TachoZlezKolejkaDataGridView";
            this.TachoZlezKolejkaDataGridView.ReadOnly = true;
            this.TachoZlezKolejkaDataGridView.RowHeadersVisible = false;
            this.TachoZlezKolejkaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TachoZlezKolejkaDataGridView.Size = new System.Drawing.Size(778, 340);
            this.TachoZlezKolejkaDataGridView.TabIndex = 0;
            this.TachoZlezKolejkaDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.TachoZlezKolejkaDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.TachoZlezKolejkaDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);
            this.DgTachoK_Check.HeaderText = "";
            this.DgTachoK_Check.Name = "DgTachoK_Check";
            this.DgTachoK_Check.Width = 20;
            this.DgTachoK_IdZlec.HeaderText = "Id zlec.";
            this.DgTachoK_IdZlec.Name = "DgTachoK_IdZlec";
            this.DgTachoK_IdKli.HeaderText = "IdKli";
            this.DgTachoK_IdKli.Name = "DgTachoK_IdKli";
            this.DgTachoK_CzasZlecenia.HeaderText = "Czas zlecenia";
            this.DgTachoK_CzasZlecenia.Name = "DgTachoK_CzasZlecenia";
            this.DgTachoK_CzasUtcStart.HeaderText = "Start";
            this.DgTachoK_CzasUtcStart.Name = "DgTachoK_CzasUtcStart";
            this.DgTachoK_CzasUtcStop.HeaderText = "Stop";
            this.DgTachoK_CzasUtcStop.Name = "DgTachoK_CzasUtcStop";
            this.DgTachoK_Nazwa.HeaderText = "Obiekt";
            this.DgTachoK_Nazwa.Name = "DgTachoK_Nazwa";
            this.DgTachoK_Status.HeaderText = "Status";
            this.DgTachoK_Status.Name = "DgTachoK_Status";
            this.DgTachoK_PamiecOd.HeaderText = "Pamięć od";
            this.DgTachoK_PamiecOd.Name = "DgTachoK_PamiecOd";
            this.DgTachoK_PamiecDo.HeaderText = "Pamięć do";
            this.DgTachoK_PamiecDo.Name = "DgTachoK_PamiecDo";
            this.DgTachoK_Pamiec.HeaderText = "Pamięć";
            this.DgTachoK_Pamiec.Name = "DgTachoK_Pamiec";
            this.DgTachoK_K1.HeaderText = "Karta 1";
            this.DgTachoK_K1.Name = "DgTachoK_K1";
            this.DgTachoK_K2.HeaderText = "Karta 2";
            this.DgTachoK_K2.Name = "DgTachoK_K2";
            // groupBox14
            this.groupBox14.Controls.Add(this.TachoErrorTextBox);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox14.Location = new System.Drawing.Point(3, 343);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(778, 95);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = " błędy zlecenia ";
            // TachoErrorTextBox
            this.TachoErrorTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TachoErrorTextBox.Location = new System.Drawing.Point(3, 16);
            this.TachoErrorTextBox.Multiline = true;
            this.TachoErrorTextBox.Name = "TachoErrorTextBox";
            this.TachoErrorTextBox.ReadOnly = true;
            this.TachoErrorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TachoErrorTextBox.Size = new System.Drawing.Size(772, 76);
            this.TachoErrorTextBox.TabIndex = 0;
            // groupBox13
            this.groupBox13.Controls.Add(this.PokazBledyTachoButton);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox13.Location = new System.Drawing.Point(3, 438);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(778, 45);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            // PokazBledyTachoButton
            this.PokazBledyTachoButton.Location = new System.Drawing.Point(6, 15);
            this.PokazBledyTachoButton.Name = "PokazBledyTachoButton";
            this.PokazBledyTachoButton.Size = new System.Drawing.Size(120, 23);
            this.PokazBledyTachoButton.TabIndex = 0;
            this.PokazBledyTachoButton.Text = "Pokaż błędy";
            this.PokazBledyTachoButton.UseVisualStyleBackColor = true;
            this.PokazBledyTachoButton.Click += new System.EventHandler(this.PokazBledyTachoButton_Click);
            // tabPage4
            this.tabPage4.Controls.Add(this.TachoZlezPobraneDataGridView);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(784, 486);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Zlecenia wykonane";
            this.tabPage4.UseVisualStyleBackColor = true;
            // TachoZlezPobraneDataGridView
            this.TachoZlezPobraneDataGridView.AllowUserToAddRows = false;
            this.TachoZlezPobraneDataGridView.AllowUserToDeleteRows = false;
            this.TachoZlezPobraneDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TachoZlezPobraneDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgTachoP_Check,
            this.DgTachoP_IdZlec,
            this.DgTachoP_IdKli,
            this.DgTachoP_CzasZlecenia,
            this.DgTachoP_CzasUtcStart,
            this.DgTachoP_CzasUtcStop,
            this.DgTachoP_Nazwa,
            this.DgTachoP_Status,
            this.DgTachoP_PamiecOd,
            this.DgTachoP_PamiecDo,
            this.DgTachoP_Pamiec,
            this.DgTachoP_K1,
            this.DgTachoP_K2});
            this.TachoZlezPobraneDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TachoZlezPobraneDataGridView.Location = new System.Drawing.Point(3, 3);
            this.TachoZlezPobraneDataGridView.MultiSelect = false;
            this.TachoZlezPobraneDataGridView.Name = "TachoZlezPobraneDataGridView";
            this.TachoZlezPobraneDataGridView.ReadOnly = true;
            this.TachoZlezPobraneDataGridView.RowHeadersVisible = false;
            this.TachoZlezPobraneDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TachoZlezPobraneDataGridView.Size = new System.Drawing.Size(778, 405);
            this.TachoZlezPobraneDataGridView.TabIndex = 0;
            this.TachoZlezPobraneDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObiektyHistRaportdataGridView_CellClick);
            this.TachoZlezPobraneDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ObiektyHistRaportdataGridView_CellPainting);
            this.TachoZlezPobraneDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.ObiektyHistRaportdataGridView_CurrentCellDirtyStateChanged);
            this.DgTachoP_Check.HeaderText = "";
            this.DgTachoP_Check.Name = "DgTachoP_Check";
            this.DgTachoP_Check.Width = 20;
            this.DgTachoP_IdZlec.HeaderText = "Id zlec.";
            this.DgTachoP_IdZlec.Name = "DgTachoP_IdZlec";
            this.DgTachoP_IdKli.HeaderText = "IdKli";
            this.DgTachoP_IdKli.Name = "DgTachoP_IdKli";
            this.DgTachoP_CzasZlecenia.HeaderText = "Czas zlecenia";
            this.DgTachoP_CzasZlecenia.Name = "DgTachoP_CzasZlecenia";
            this.DgTachoP_CzasUtcStart.HeaderText = "Start";
            this.DgTachoP_CzasUtcStart.Name = "DgTachoP_CzasUtcStart";
            this.DgTachoP_CzasUtcStop.HeaderText = "Stop";
            this.DgTachoP_CzasUtcStop.Name = "DgTachoP_CzasUtcStop";
            this.DgTachoP_Nazwa.HeaderText = "Obiekt";
            this.DgTachoP_Nazwa.Name = "DgTachoP_Nazwa";
            this.DgTachoP_Status.HeaderText = "Status";
            this.DgTachoP_Status.Name = "DgTachoP_Status";
            this.DgTachoP_PamiecOd.HeaderText = "Pamięć od";
            this.DgTachoP_PamiecOd.Name = "DgTachoP_PamiecOd";
            this.DgTachoP_PamiecDo.HeaderText = "Pamięć do";
            this.DgTachoP_PamiecDo.Name = "DgTachoP_PamiecDo";
            this.DgTachoP_Pamiec.HeaderText = "Pamięć";
            this.DgTachoP_Pamiec.Name = "DgTachoP_Pamiec";
            this.DgTachoP_K1.HeaderText = "Karta 1";
            this.DgTachoP_K1.Name = "DgTachoP_K1";
            this.DgTachoP_K2.HeaderText = "Karta 2";
            this.DgTachoP_K2.Name = "DgTachoP_K2";
            // groupBox12
            this.groupBox12.Controls.Add(this.SciezkaDDDTextBox);
            this.groupBox12.Controls.Add(this.SciezkaDDDButton);
            this.groupBox12.Controls.Add(this.PobierzPlikiTachoButton);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox12.Location = new System.Drawing.Point(3, 408);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(778, 75);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = " katalog plików .DDD ";
            // SciezkaDDDTextBox
            this.SciezkaDDDTextBox.Location = new System.Drawing.Point(6, 19);
            this.SciezkaDDDTextBox.Name = "SciezkaDDDTextBox";
            this.SciezkaDDDTextBox.ReadOnly = true;
            this.SciezkaDDDTextBox.Size = new System.Drawing.Size(500, 20);
            this.SciezkaDDDTextBox.TabIndex = 0;
            // SciezkaDDDButton
            this.SciezkaDDDButton.Location = new System.Drawing.Point(512, 17);
            this.SciezkaDDDButton.Name = "SciezkaDDDButton";
            this.SciezkaDDDButton.Size = new System.Drawing.Size(30, 23);
            this.SciezkaDDDButton.TabIndex = 1;
            this.SciezkaDDDButton.Text = "...";
            this.SciezkaDDDButton.UseVisualStyleBackColor = true;
            this.SciezkaDDDButton.Click += new System.EventHandler(this.SciezkaDDDButton_Click);
            // PobierzPlikiTachoButton
            this.PobierzPlikiTachoButton.Location = new System.Drawing.Point(6, 45);
            this.PobierzPlikiTachoButton.Name = "PobierzPlikiTachoButton";
            this.PobierzPlikiTachoButton.Size = new System.Drawing.Size(120, 23);
            this.PobierzPlikiTachoButton.TabIndex = 2;
            this.PobierzPlikiTachoButton.Text = "Pobierz pliki";
            this.PobierzPlikiTachoButton.UseVisualStyleBackColor = true;
            this.PobierzPlikiTachoButton.Click += new System.EventHandler(this.PobierzPlikiTachoButton_Click);
            // panel12
            this.panel12.Controls.Add(this.button7);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1020, 25);
            this.panel12.TabIndex = 1;
            // button7
            this.button7.Dock = System.Windows.Forms.DockStyle.Right;
            this.button7.Location = new System.Drawing.Point(911, 0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(109, 25);
            this.button7.TabIndex = 3;
            this.button7.Text = "Koniec pracy";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.KoniecPracybutton_Click);
            // tabPage_Garmin
            this.tabPage_Garmin.Controls.Add(this.groupBox2);
            this.tabPage_Garmin.Controls.Add(this.groupBox1);
            this.tabPage_Garmin.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Garmin.Name = "tabPage_Garmin";
            this.tabPage_Garmin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Garmin.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Garmin.TabIndex = 5;
            this.tabPage_Garmin.Text = "Garmin";
            this.tabPage_Garmin.UseVisualStyleBackColor = true;
            // groupBox2
            this.groupBox2.Controls.Add(this.Codec12richTextBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(503, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(514, 563);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Codec12 ";
            // Codec12richTextBox
            this.Codec12richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Codec12richTextBox.Location = new System.Drawing.Point(3, 16);
            this.Codec12richTextBox.Name = "Codec12richTextBox";
            this.Codec12richTextBox.Size = new System.Drawing.Size(508, 544);
            this.Codec12richTextBox.TabIndex = 0;
            this.Codec12richTextBox.Text = "";
            // groupBox1
            this.groupBox1.Controls.Add(this.Wiadomosci_dataGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 563);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " wiadomości ";
            // Wiadomosci_dataGridView
            this.Wiadomosci_dataGridView.AllowUserToAddRows = false;
            this.Wiadomosci_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wiadomosci_dataGridView.Location = new System.Drawing.Point(3, 16);
            this.Wiadomosci_dataGridView.Name = "Wiadomosci_dataGridView";
            this.Wiadomosci_dataGridView.Size = new System.Drawing.Size(494, 544);
            this.Wiadomosci_dataGridView.TabIndex = 0;
            // tabPage_Udostępnianie
            this.tabPage_Udostępnianie.Controls.Add(this.splitContainerUdostepnijLink);
            this.tabPage_Udostępnianie.Controls.Add(this.panel6);
            this.tabPage_Udostępnianie.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Udostępnianie.Name = "tabPage_Udostępnianie";
            this.tabPage_Udostępnianie.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_Udostępnianie.TabIndex = 6;
            this.tabPage_Udostępnianie.Text = "Udostępnianie";
            this.tabPage_Udostępnianie.UseVisualStyleBackColor = true;
            // splitContainerUdostepnijLink
            this.splitContainerUdostepnijLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerUdostepnijLink.Location = new System.Drawing.Point(0, 25);
            this.splitContainerUdostepnijLink.Name = "splitContainerUdostepnijLink";
            this.splitContainerUdostepnijLink.Panel1.Controls.Add(this.UdostepnijDataGridView);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.label7);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.OdDatyUdostepnijDateTimePicker);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.OdGodzinyUdostepnijDateTimePicker);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.label8);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.DoDatyUdostepnijDateTimePicker);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.DoGodzinyUdostepnijDateTimePicker);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.label9);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.OpisLinkTextBox);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.PokazOpisCheckBox);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.EdycjaLinkCheckBox);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.ZapisLinkButton);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.UsunLinkButton);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.KlientLinkLinkLabel);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.WybreneObiektyDoLinkDataGridView);
            this.splitContainerUdostepnijLink.Panel2.Controls.Add(this.LinkUzytkownikaDataGridView);
            this.splitContainerUdostepnijLink.Size = new System.Drawing.Size(1020, 544);
            this.splitContainerUdostepnijLink.SplitterDistance = 210;
            this.splitContainerUdostepnijLink.TabIndex = 0;
            // UdostepnijDataGridView
            this.UdostepnijDataGridView.AllowUserToAddRows = false;
            this.UdostepnijDataGridView.AllowUserToDeleteRows = false;
            this.UdostepnijDataGridView.AllowUserToResizeRows = false;
            this.UdostepnijDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UdostepnijDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheckButtonUdostepnij,
            this.dataGridViewNazwaUdostepnij,
            this.dataGridViewIdObiUdostepnij,
            this.dataGridViewSzybkoscUdostepnij,
            this.dataGridViewIconUdostepnij});
            this.UdostepnijDataGridView.ContextMenuStrip = this.ObiektyOnLineContextMenuStrip;
            this.UdostepnijDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UdostepnijDataGridView.Location = new System.Drawing.Point(0, 0);
            this.UdostepnijDataGridView.MultiSelect = false;
            this.UdostepnijDataGridView.Name = "UdostepnijDataGridView";
            this.UdostepnijDataGridView.Size = new System.Drawing.Size(210, 544);
            this.UdostepnijDataGridView.TabIndex = 0;
            this.UdostepnijDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UdostepnijDataGridView_CellContentClick);
            // colCheckButtonUdostepnij
            this.colCheckButtonUdostepnij.HeaderText = "Check";
            this.colCheckButtonUdostepnij.Name = "colCheckButtonUdostepnij";
            this.colCheckButtonUdostepnij.Width = 20;
            // dataGridViewNazwaUdostepnij
            this.dataGridViewNazwaUdostepnij.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewNazwaUdostepnij.HeaderText = "Nazwa";
            this.dataGridViewNazwaUdostepnij.Name = "dataGridViewNazwaUdostepnij";
            this.dataGridViewNazwaUdostepnij.ReadOnly = true;
            // dataGridViewIdObiUdostepnij
            this.dataGridViewIdObiUdostepnij.HeaderText = "IdObi";
            this.dataGridViewIdObiUdostepnij.Name = "dataGridViewIdObiUdostepnij";
            this.dataGridViewIdObiUdostepnij.ReadOnly = true;
            this.dataGridViewIdObiUdostepnij.Width = 30;
            // dataGridViewSzybkoscUdostepnij
            this.dataGridViewSzybkoscUdostepnij.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewSzybkoscUdostepnij.HeaderText = "Szybkosc";
            this.dataGridViewSzybkoscUdostepnij.Name = "dataGridViewSzybkoscUdostepnij";
            this.dataGridViewSzybkoscUdostepnij.ReadOnly = true;
            // dataGridViewIconUdostepnij
            this.dataGridViewIconUdostepnij.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewIconUdostepnij.HeaderText = "Icon";
            this.dataGridViewIconUdostepnij.Name = "dataGridViewIconUdostepnij";
            this.dataGridViewIconUdostepnij.ReadOnly = true;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "od:";
            // OdDatyUdostepnijDateTimePicker
            this.OdDatyUdostepnijDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDatyUdostepnijDateTimePicker.Location = new System.Drawing.Point(40, 10);
            this.OdDatyUdostepnijDateTimePicker.Name = "OdDatyUdostepnijDateTimePicker";
            this.OdDatyUdostepnijDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.OdDatyUdostepnijDateTimePicker.TabIndex = 1;
            // OdGodzinyUdostepnijDateTimePicker
            this.OdGodzinyUdostepnijDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.OdGodzinyUdostepnijDateTimePicker.Location = new System.Drawing.Point(148, 10);
            this.OdGodzinyUdostepnijDateTimePicker.Name = "OdGodzinyUdostepnijDateTimePicker";
            this.OdGodzinyUdostepnijDateTimePicker.ShowUpDown = true;
            this.OdGodzinyUdostepnijDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.OdGodzinyUdostepnijDateTimePicker.TabIndex = 2;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "do:";
            // DoDatyUdostepnijDateTimePicker
            this.DoDatyUdostepnijDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDatyUdostepnijDateTimePicker.Location = new System.Drawing.Point(280, 10);
            this.DoDatyUdostepnijDateTimePicker.Name = "DoDatyUdostepnijDateTimePicker";
            this.DoDatyUdostepnijDateTimePicker.Size = new System.Drawing.Size(102, 20);
            this.DoDatyUdostepnijDateTimePicker.TabIndex = 4;
            // DoGodzinyUdostepnijDateTimePicker
            this.DoGodzinyUdostepnijDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DoGodzinyUdostepnijDateTimePicker.Location = new System.Drawing.Point(388, 10);
            this.DoGodzinyUdostepnijDateTimePicker.Name = "DoGodzinyUdostepnijDateTimePicker";
            this.DoGodzinyUdostepnijDateTimePicker.ShowUpDown = true;
            this.DoGodzinyUdostepnijDateTimePicker.Size = new System.Drawing.Size(87, 20);
            this.DoGodzinyUdostepnijDateTimePicker.TabIndex = 5;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "opis:";
            // OpisLinkTextBox
            this.OpisLinkTextBox.Location = new System.Drawing.Point(40, 38);
            this.OpisLinkTextBox.Name = "OpisLinkTextBox";
            this.OpisLinkTextBox.Size = new System.Drawing.Size(435, 20);
            this.OpisLinkTextBox.TabIndex = 7;
            // PokazOpisCheckBox
            this.PokazOpisCheckBox.AutoSize = true;
            this.PokazOpisCheckBox.Location = new System.Drawing.Point(485, 40);
            this.PokazOpisCheckBox.Name = "PokazOpisCheckBox";
            this.PokazOpisCheckBox.Size = new System.Drawing.Size(77, 17);
            this.PokazOpisCheckBox.TabIndex = 8;
            this.PokazOpisCheckBox.Text = "pokaż opis";
            this.PokazOpisCheckBox.UseVisualStyleBackColor = true;
            // EdycjaLinkCheckBox
            this.EdycjaLinkCheckBox.AutoSize = true;
            this.EdycjaLinkCheckBox.Location = new System.Drawing.Point(8, 68);
            this.EdycjaLinkCheckBox.Name = "EdycjaLinkCheckBox";
            this.EdycjaLinkCheckBox.Size = new System.Drawing.Size(135, 17);
            this.EdycjaLinkCheckBox.TabIndex = 9;
            this.EdycjaLinkCheckBox.Text = "edycja wybranego linku";
            this.EdycjaLinkCheckBox.UseVisualStyleBackColor = true;
            this.EdycjaLinkCheckBox.CheckedChanged += new System.EventHandler(this.PokazWybranyLink);
            // ZapisLinkButton
            this.ZapisLinkButton.Location = new System.Drawing.Point(160, 64);
            this.ZapisLinkButton.Name = "ZapisLinkButton";
            this.ZapisLinkButton.Size = new System.Drawing.Size(150, 23);
            this.ZapisLinkButton.TabIndex = 10;
            this.ZapisLinkButton.Text = "Zapisz – nowy link";
            this.ZapisLinkButton.UseVisualStyleBackColor = true;
            this.ZapisLinkButton.Click += new System.EventHandler(this.ZapisLinkButton_Click);
            // UsunLinkButton
            this.UsunLinkButton.Location = new System.Drawing.Point(320, 64);
            this.UsunLinkButton.Name = "UsunLinkButton";
            this.UsunLinkButton.Size = new System.Drawing.Size(100, 23);
            this.UsunLinkButton.TabIndex = 11;
            this.UsunLinkButton.Text = "Usuń link";
            this.UsunLinkButton.UseVisualStyleBackColor = true;
            this.UsunLinkButton.Click += new System.EventHandler(this.UsunLinkButton_Click);
            // KlientLinkLinkLabel
            this.KlientLinkLinkLabel.AutoSize = true;
            this.KlientLinkLinkLabel.Location = new System.Drawing.Point(8, 95);
            this.KlientLinkLinkLabel.Name = "KlientLinkLinkLabel";
            this.KlientLinkLinkLabel.Size = new System.Drawing.Size(0, 13);
            this.KlientLinkLinkLabel.TabIndex = 12;
            this.KlientLinkLinkLabel.UseMnemonic = false;
            this.KlientLinkLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.KlientLinkLinkLabel_LinkClicked);
            // WybreneObiektyDoLinkDataGridView
            this.WybreneObiektyDoLinkDataGridView.AllowUserToAddRows = false;
            this.WybreneObiektyDoLinkDataGridView.AllowUserToDeleteRows = false;
            this.WybreneObiektyDoLinkDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WybreneObiektyDoLinkDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WybreneObiektyDoLinkDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WybreneObiektyDoLinkDataGridViewObiekt,
            this.WybreneObiektyDoLinkDataGridViewIdObi,
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck,
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna});
            this.WybreneObiektyDoLinkDataGridView.Location = new System.Drawing.Point(8, 115);
            this.WybreneObiektyDoLinkDataGridView.Name = "WybreneObiektyDoLinkDataGridView";
            this.WybreneObiektyDoLinkDataGridView.RowHeadersVisible = false;
            this.WybreneObiektyDoLinkDataGridView.Size = new System.Drawing.Size(790, 130);
            this.WybreneObiektyDoLinkDataGridView.TabIndex = 13;
            this.WybreneObiektyDoLinkDataGridViewObiekt.HeaderText = "Obiekt";
            this.WybreneObiektyDoLinkDataGridViewObiekt.Name = "WybreneObiektyDoLinkDataGridViewObiekt";
            this.WybreneObiektyDoLinkDataGridViewObiekt.ReadOnly = true;
            this.WybreneObiektyDoLinkDataGridViewIdObi.HeaderText = "IdObi";
            this.WybreneObiektyDoLinkDataGridViewIdObi.Name = "WybreneObiektyDoLinkDataGridViewIdObi";
            this.WybreneObiektyDoLinkDataGridViewIdObi.ReadOnly = true;
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck.HeaderText = "własna nazwa";
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck.Name = "WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck";
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck.ReadOnly = true;
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna.HeaderText = "Nazwa własna";
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna.Name = "WybreneObiektyDoLinkDataGridViewNazwaWlasna";
            this.WybreneObiektyDoLinkDataGridViewNazwaWlasna.ReadOnly = true;
            // LinkUzytkownikaDataGridView
            this.LinkUzytkownikaDataGridView.AllowUserToAddRows = false;
            this.LinkUzytkownikaDataGridView.AllowUserToDeleteRows = false;
            this.LinkUzytkownikaDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkUzytkownikaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LinkUzytkownikaDataGridView.Location = new System.Drawing.Point(8, 255);
            this.LinkUzytkownikaDataGridView.MultiSelect = false;
            this.LinkUzytkownikaDataGridView.Name = "LinkUzytkownikaDataGridView";
            this.LinkUzytkownikaDataGridView.ReadOnly = true;
            this.LinkUzytkownikaDataGridView.RowHeadersVisible = false;
            this.LinkUzytkownikaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LinkUzytkownikaDataGridView.Size = new System.Drawing.Size(790, 280);
            this.LinkUzytkownikaDataGridView.TabIndex = 14;
            this.LinkUzytkownikaDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PokazWybranyLink);
            this.LinkUzytkownikaDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.LinkUzytkownikaDataGridView_DataBindingComplete);
            // panel6
            this.panel6.Controls.Add(this.IloscWybranychObiektowLinkUdostepnienieLabel);
            this.panel6.Controls.Add(this.button8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1020, 25);
            this.panel6.TabIndex = 1;
            // IloscWybranychObiektowLinkUdostepnienieLabel
            this.IloscWybranychObiektowLinkUdostepnienieLabel.AutoSize = true;
            this.IloscWybranychObiektowLinkUdostepnienieLabel.Location = new System.Drawing.Point(5, 6);
            this.IloscWybranychObiektowLinkUdostepnienieLabel.Name = "IloscWybranychObiektowLinkUdostepnienieLabel";
            this.IloscWybranychObiektowLinkUdostepnienieLabel.Size = new System.Drawing.Size(0, 13);
            this.IloscWybranychObiektowLinkUdostepnienieLabel.TabIndex = 0;
            // button8
            this.button8.Dock = System.Windows.Forms.DockStyle.Right;
            this.button8.Location = new System.Drawing.Point(911, 0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(109, 25);
            this.button8.TabIndex = 3;
            this.button8.Text = "Koniec pracy";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.KoniecPracybutton_Click);
            // tabPage_log
            this.tabPage_log.Controls.Add(this.tabControl2);
            this.tabPage_log.Controls.Add(this.panel7);
            this.tabPage_log.Location = new System.Drawing.Point(4, 22);
            this.tabPage_log.Name = "tabPage_log";
            this.tabPage_log.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_log.Size = new System.Drawing.Size(1020, 569);
            this.tabPage_log.TabIndex = 3;
            this.tabPage_log.Text = "log";
            this.tabPage_log.UseVisualStyleBackColor = true;
            // tabControl2
            this.tabControl2.Controls.Add(this.tabPage_LogUser);
            this.tabControl2.Controls.Add(this.tabPage_Loglink);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 28);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1014, 538);
            this.tabControl2.TabIndex = 8;
            // tabPage_LogUser
            this.tabPage_LogUser.Controls.Add(this.dataGridViewLogKlient);
            this.tabPage_LogUser.Controls.Add(this.panel8);
            this.tabPage_LogUser.Location = new System.Drawing.Point(4, 22);
            this.tabPage_LogUser.Name = "tabPage_LogUser";
            this.tabPage_LogUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_LogUser.Size = new System.Drawing.Size(1006, 512);
            this.tabPage_LogUser.TabIndex = 0;
            this.tabPage_LogUser.Text = "Log użytkownika";
            this.tabPage_LogUser.UseVisualStyleBackColor = true;
            // dataGridViewLogKlient
            this.dataGridViewLogKlient.AllowUserToAddRows = false;
            this.dataGridViewLogKlient.AllowUserToDeleteRows = false;
            this.dataGridViewLogKlient.AllowUserToResizeColumns = false;
            this.dataGridViewLogKlient.AllowUserToResizeRows = false;
            this.dataGridViewLogKlient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewLogKlient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLogKlient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLogKlientLpUser,
            this.dataGridViewLogKlientNazwaUser,
            this.dataGridViewLogKlientNazwaLogin,
            this.dataGridViewLogKlientLogIDUser,
            this.dataGridViewLogKlientCzasLogUser,
            this.dataGridViewLogKlientLogStanUser,
            this.dataGridViewLogKlientHostUser,
            this.dataGridViewLogKlientReConUser,
            this.dataGridViewLogKlientVerKliUser,
            this.dataGridViewLogKlientSystemUser});
            this.dataGridViewLogKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLogKlient.Location = new System.Drawing.Point(3, 28);
            this.dataGridViewLogKlient.MultiSelect = false;
            this.dataGridViewLogKlient.Name = "dataGridViewLogKlient";
            this.dataGridViewLogKlient.ReadOnly = true;
            this.dataGridViewLogKlient.RowHeadersVisible = false;
        }

        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPage_OnLine;
        internal System.Windows.Forms.SplitContainer splitContainerOnLine;
        internal System.Windows.Forms.DataGridView ObiektyOnLinedataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colCheckButtonOnLine;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewNazwaOnLine;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdObiOnLine;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSzybkoscOnLine;
        internal System.Windows.Forms.DataGridViewImageColumn dataGridViewIconOnLine;
        internal System.Windows.Forms.ContextMenuStrip ObiektyOnLineContextMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem SortujWedlugToolStripMenuItem;
        internal System.Windows.Forms.GroupBox groupBoxPrzyciskiOnLine;
        internal System.Windows.Forms.Button ZazWszystkiebutton;
        internal System.Windows.Forms.GroupBox TachoInfioOnLineGroupBox;
        internal System.Windows.Forms.Label KierownaTachoOnLineLabel;
        internal GMap.NET.WindowsForms.GMapControl OnLine_gMap;
        internal System.Windows.Forms.TrackBar SkalaMapyOnLine_trackBar;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.RadioButton NieCentMap_radioButton;
        internal System.Windows.Forms.RadioButton CentrujMap_radioButton;
        internal System.Windows.Forms.RadioButton CentrujZazMap_radioButton;
        internal System.Windows.Forms.Label IloscWybranychObiektowOnLinebLabel;
        internal System.Windows.Forms.ComboBox AdminFiltrComboBox;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox DaneZazOnLineTextBox;
        internal System.Windows.Forms.DataVisualization.Charting.Chart onLineChart;
        internal System.Windows.Forms.TabPage tabPage_Historia;
        internal System.Windows.Forms.SplitContainer splitContainerHist;
        internal System.Windows.Forms.DataGridView ObiektyHistdataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colRadioButtonHist;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewNazwaHist;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdObiHist;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSzybkoscHist;
        internal System.Windows.Forms.DataGridViewImageColumn dataGridViewIconHist;
        internal System.Windows.Forms.GroupBox groupBoxPrzyciskiHist;
        internal System.Windows.Forms.Button googleLinkHist_button;
        internal System.Windows.Forms.Button UsunKursorButton;
        internal System.Windows.Forms.Button GenerujRaportTrasyHistButton;
        internal System.Windows.Forms.DateTimePicker DoGodzinyHistdateTimePicker;
        internal System.Windows.Forms.DateTimePicker OdGodzinyHistdateTimePicker;
        internal System.Windows.Forms.Button CzyscMapeHist_button;
        internal System.Windows.Forms.DateTimePicker OdDatyHistdateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoDatyHistdateTimePicker;
        internal System.Windows.Forms.Button sukajHistorii_button;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.DataGridView HistoriadataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn HistoriadataGridView_CzasPostuj;
        internal System.Windows.Forms.DataGridViewTextBoxColumn HistoriadataGridView_Szybkosc;
        internal System.Windows.Forms.DataGridViewTextBoxColumn HistoriadataGridView_IdBazy;
        internal System.Windows.Forms.GroupBox TachoInfioHistGroupBox;
        internal System.Windows.Forms.Label KierownaTachoHistLabel;
        internal GMap.NET.WindowsForms.GMapControl Hist_gMap;
        internal System.Windows.Forms.ContextMenuStrip KlmCcontextMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem OtworzPlikKmlToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem CzyscLinieKmlToolStripMenuItem;
        internal System.Windows.Forms.TrackBar SkalaMapyHistoria_trackBar;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Button UstawieniaHistButton;
        internal System.Windows.Forms.Label historiaDla_label;
        internal System.Windows.Forms.Button KoniecPracyButton1;
        internal System.Windows.Forms.TextBox DaneZazHistTextBox;
        internal System.Windows.Forms.DataVisualization.Charting.Chart historiaChart;
        internal System.Windows.Forms.TabPage tabPage_Raport;
        internal System.Windows.Forms.SplitContainer splitContainerRaport;
        internal System.Windows.Forms.ProgressBar raport_progressBar;
        internal System.Windows.Forms.DataGridView ObiektyRaportdataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colRadioButtonRaport;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdNazwaRaport;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdObiRaport;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSzybkoscRaport;
        internal System.Windows.Forms.DataGridViewImageColumn dataGridViewIconRaport;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.CheckBox oznaczPrzekroczeniaGranic_checkBox;
        internal System.Windows.Forms.DateTimePicker DoGodzinyRaportdateTimePicker;
        internal System.Windows.Forms.DateTimePicker OdGodzinyRaportdateTimePicker;
        internal System.Windows.Forms.Button CzyscRaportbutton;
        internal System.Windows.Forms.DateTimePicker OdDatyRaportdateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoDatyRaportdateTimePicker;
        internal System.Windows.Forms.Button raport_button;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.Label PodsumowanieRaporyPrzebiegCzasLabel;
        internal System.Windows.Forms.Button pdfRaport_button;
        internal System.Windows.Forms.DataGridView RaportdataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LpRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CzasRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DzienRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DystansRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn StartPracyDnia;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CzasPracyRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CzasPostojuRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn KrajRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CzasWyjazduRap;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CzasPobytuRap;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Label raportDla_label;
        internal System.Windows.Forms.Button button4;
        internal System.Windows.Forms.TabPage tabPage_eTOLL;
        internal System.Windows.Forms.SplitContainer splitContainerETOLL;
        internal System.Windows.Forms.DataGridView ETOLLdataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn ETOLLdataGridViewRadioButton;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewNazwa;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewIdObi;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewSzybkosc;
        internal System.Windows.Forms.DataGridViewImageColumn ETOLLdataGridViewIcon;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewLCzas;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewRapDaySendInc;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewIleCzasuTemu;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewStrefa;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewCzasOstOplaty;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewRapSendInc;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewRapSendLast;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ETOLLdataGridViewCzasInit;
        internal System.Windows.Forms.DataGridView EtollHistoriadataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EtollHistoriadataGridView_IdBazy;
        internal System.Windows.Forms.GroupBox groupBox10;
        internal System.Windows.Forms.DataGridView EtollSaldaDataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EtollSaldaDataGridViewIdKli;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EtollSaldaDataGridViewNrKonta;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EtollSaldaDataGridViewCzas;
        internal System.Windows.Forms.DataGridViewTextBoxColumn EtollSaldaDataGridViewSaldo;
        internal System.Windows.Forms.Button szukaj10MinEtollHistorii_button;
        internal System.Windows.Forms.DateTimePicker DoGodzinyETOLLDateTimePicker;
        internal System.Windows.Forms.DateTimePicker OdGodzinyETOLLDateTimePicker;
        internal System.Windows.Forms.Button CzyscMepeEtollButton;
        internal System.Windows.Forms.DateTimePicker OdDatyETOLLDateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoDatyETOLLDateTimePicker;
        internal System.Windows.Forms.Button szukajEtollHistorii_button;
        internal GMap.NET.WindowsForms.GMapControl ETOLL_gMap;
        internal System.Windows.Forms.TrackBar SkalaMapyEtoll_trackBar;
        internal System.Windows.Forms.Panel panel11;
        internal System.Windows.Forms.CheckBox EtollKontoTestCheckBox;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.TabPage tabPage_Techo;
        internal System.Windows.Forms.TabControl tabControl3;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.SplitContainer splitContainerTacho;
        internal System.Windows.Forms.DataGridView TachoDataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colRadioButtonTacho;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewNazwaTacho;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdObiTacho;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSzybkoscTacho;
        internal System.Windows.Forms.DataGridViewImageColumn dataGridViewIconTacho;
        internal System.Windows.Forms.GroupBox groupBox11;
        internal System.Windows.Forms.DateTimePicker OdDatyTachoDateTimePicker;
        internal System.Windows.Forms.DateTimePicker OdGodzinyTachoDateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoDatyTachoDateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoGodzinyTachoDateTimePicker;
        internal System.Windows.Forms.CheckBox PamTechoCheckBox;
        internal System.Windows.Forms.CheckBox K1TechoCheckBox;
        internal System.Windows.Forms.CheckBox K2TechoCheckBox;
        internal System.Windows.Forms.Button ZapiszZlecenieTachoButton;
        internal System.Windows.Forms.TabControl tabControl4;
        internal System.Windows.Forms.TabPage tabPage5;
        internal System.Windows.Forms.DataGridView CzytnikiTachoDataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgCzynikiTachoLp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgCzynikiTachoNazwa;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgCzynikiTachoNumKarty;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgCzynikiTachoVer;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgCzynikiTachoUpdateAt;
        internal System.Windows.Forms.TabPage tabPage3;
        internal System.Windows.Forms.DataGridView TachoZlezKolejkaDataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn DgTachoK_Check;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_IdZlec;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_IdKli;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_CzasZlecenia;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_CzasUtcStart;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_CzasUtcStop;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_Nazwa;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_Status;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_PamiecOd;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_PamiecDo;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_Pamiec;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_K1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoK_K2;
        internal System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.TextBox TachoErrorTextBox;
        internal System.Windows.Forms.GroupBox groupBox13;
        internal System.Windows.Forms.Button PokazBledyTachoButton;
        internal System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.DataGridView TachoZlezPobraneDataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn DgTachoP_Check;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_IdZlec;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_IdKli;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_CzasZlecenia;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_CzasUtcStart;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_CzasUtcStop;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_Nazwa;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_Status;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_PamiecOd;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_PamiecDo;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_Pamiec;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_K1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DgTachoP_K2;
        internal System.Windows.Forms.GroupBox groupBox12;
        internal System.Windows.Forms.TextBox SciezkaDDDTextBox;
        internal System.Windows.Forms.Button SciezkaDDDButton;
        internal System.Windows.Forms.Button PobierzPlikiTachoButton;
        internal System.Windows.Forms.Panel panel12;
        internal System.Windows.Forms.Button button7;
        internal System.Windows.Forms.TabPage tabPage_Garmin;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.RichTextBox Codec12richTextBox;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.DataGridView Wiadomosci_dataGridView;
        internal System.Windows.Forms.TabPage tabPage_Udostępnianie;
        internal System.Windows.Forms.SplitContainer splitContainerUdostepnijLink;
        internal System.Windows.Forms.DataGridView UdostepnijDataGridView;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colCheckButtonUdostepnij;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewNazwaUdostepnij;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewIdObiUdostepnij;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSzybkoscUdostepnij;
        internal System.Windows.Forms.DataGridViewImageColumn dataGridViewIconUdostepnij;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.DateTimePicker OdDatyUdostepnijDateTimePicker;
        internal System.Windows.Forms.DateTimePicker OdGodzinyUdostepnijDateTimePicker;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.DateTimePicker DoDatyUdostepnijDateTimePicker;
        internal System.Windows.Forms.DateTimePicker DoGodzinyUdostepnijDateTimePicker;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox OpisLinkTextBox;
        internal System.Windows.Forms.CheckBox PokazOpisCheckBox;
        internal System.Windows.Forms.CheckBox EdycjaLinkCheckBox;
        internal System.Windows.Forms.Button ZapisLinkButton;
        internal System.Windows.Forms.Button UsunLinkButton;
        internal System.Windows.Forms.LinkLabel KlientLinkLinkLabel;
        internal System.Windows.Forms.DataGridView WybreneObiektyDoLinkDataGridView;
        internal System.Windows.Forms.DataGridViewTextBoxColumn WybreneObiektyDoLinkDataGridViewObiekt;
        internal System.Windows.Forms.DataGridViewTextBoxColumn WybreneObiektyDoLinkDataGridViewIdObi;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn WybreneObiektyDoLinkDataGridViewNazwaWlasnaCheck;
        internal System.Windows.Forms.DataGridViewTextBoxColumn WybreneObiektyDoLinkDataGridViewNazwaWlasna;
        internal System.Windows.Forms.DataGridView LinkUzytkownikaDataGridView;
        internal System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.Label IloscWybranychObiektowLinkUdostepnienieLabel;
        internal System.Windows.Forms.Button button8;
        internal System.Windows.Forms.TabPage tabPage_log;
        internal System.Windows.Forms.TabControl tabControl2;
        internal System.Windows.Forms.TabPage tabPage_LogUser;
        internal System.Windows.Forms.DataGridView dataGridViewLogKlient;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientLpUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientNazwaUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientNazwaLogin;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientLogIDUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientCzasLogUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientLogStanUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientHostUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientReConUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientVerKliUser;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogKlientSystemUser;
        internal System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox textBox_IleDniWstecPokazLogUser;
        internal System.Windows.Forms.Button buttonPokazLogUser;
        internal System.Windows.Forms.TabPage tabPage_Loglink;
        internal System.Windows.Forms.DataGridView dataGridViewLogLinkKlient;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientLpLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientNazwaLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientLogIDLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientCzasLogLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientLogStanLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientHostLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientOdCzasLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientDoCzasLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientOpisLink;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLogLinkKlientStanLink;
        internal System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox textBox_IleDniWstecPokazLogLink;
        internal System.Windows.Forms.Button buttonPokazLogLinkUser;
        internal System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.Button button5;
        internal System.Windows.Forms.TabPage tabPage_Ustawienia;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Button SprawdzAktualizacjeButton;
        internal System.Windows.Forms.GroupBox groupBox9;
        internal System.Windows.Forms.GroupBox UstawieniaLokalneAdminaGroupBox;
        internal System.Windows.Forms.CheckBox PokazujNieaktywneObiCheckBox;
        internal System.Windows.Forms.Button ZapiszKonfAdminaLokalButton;
        internal System.Windows.Forms.CheckBox IdObiNazwaCheckBox;
        internal System.Windows.Forms.CheckBox NieWyswInfOBrRapCheckBox;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox GlobalMaxBrekKli_textBox;
        internal System.Windows.Forms.CheckBox PoNazUzcheckBox;
        internal System.Windows.Forms.CheckBox PoNazcheckBox;
        internal System.Windows.Forms.CheckBox KonfProgWybranePrzyStarcieCheckBox;
        internal System.Windows.Forms.Button ZapiszKonfiguracjeProgramyButton;
        internal System.Windows.Forms.CheckBox KonfProgWszystkiePrzyStarcieCheckBox;
        internal System.Windows.Forms.GroupBox groupBox8;
        internal System.Windows.Forms.Button ZabpszNazwyUzytkownikowButton;
        internal System.Windows.Forms.DataGridView NazwyObiektUzytkownikaDataGridView;
        internal System.Windows.Forms.GroupBox groupBox5;
        internal System.Windows.Forms.GroupBox groupBox7;
        internal System.Windows.Forms.Button ZmienLogin_button;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox NowyLogin2_textBox;
        internal System.Windows.Forms.TextBox NowyLogin1_textBox;
        internal System.Windows.Forms.TextBox StaryLogin_textBox;
        internal System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.Button ZmienHaslo_button;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox NoweHaslo2_textBox;
        internal System.Windows.Forms.TextBox NoweHaslo1_textBox;
        internal System.Windows.Forms.TextBox StareHaslo_textBox;
        internal System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.TabPage tabPage_Admin;
        internal System.Windows.Forms.GroupBox DiagnostSesjiGroupBox;
        internal System.Windows.Forms.Button CzyscListySerweraDiagSesjiButton;
        internal System.Windows.Forms.Button ZalaczDiagSesjiButton;
        internal System.Windows.Forms.DataGridView GiagnozaSesjiDataGridView;
        internal System.Windows.Forms.ContextMenuStrip AdminContextMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem wylaczaApKliToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem wylaczKomputerToolStripMenuItem;
        internal System.Windows.Forms.Button PoikaDiagSesjiButton;
        internal System.Windows.Forms.Panel panel10;
        internal System.Windows.Forms.Button button6;
        internal System.Windows.Forms.GroupBox ZalogowaniGroupBox;
        internal System.Windows.Forms.DataGridView ZalogowaniUzytkownicyDataGridView;
        internal System.Windows.Forms.Button OdswierzZalogowaniButton;
        internal System.Windows.Forms.ImageList StanIO_ImageList;
        internal System.Windows.Forms.ImageList Systemowe_ImageList;
        internal System.Windows.Forms.ImageList HistoriaImageList;
    }
}
