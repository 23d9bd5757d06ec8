namespace GPS
{
    public partial class KliForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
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
    }
}
