namespace GPS
{
    partial class UstawieniaHistoriiForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.NumericUpDown PostujOdNumericUpDown;
        private System.Windows.Forms.Button ZamknijNieZapisujButton;
        internal System.Windows.Forms.CheckBox IkTopSpOpCheckBox;
        internal System.Windows.Forms.CheckBox IkTopSpCheckBox;
        internal System.Windows.Forms.CheckBox IkStartStopOpCheckBox;
        internal System.Windows.Forms.CheckBox IkStartStopCheckBox;
        internal System.Windows.Forms.CheckBox IkPostOpCheckBox;
        internal System.Windows.Forms.CheckBox IkPostCheckBox;
        private System.Windows.Forms.Button ZapiszZamknijButton;
        internal System.Windows.Forms.CheckBox WykresNapiecieCheckBox;
        internal System.Windows.Forms.CheckBox WykresPaliwoCheckBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WykresNapiecieCheckBox = new System.Windows.Forms.CheckBox();
            this.WykresPaliwoCheckBox = new System.Windows.Forms.CheckBox();
            this.ZapiszZamknijButton = new System.Windows.Forms.Button();
            this.ZamknijNieZapisujButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.PostujOdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.IkTopSpOpCheckBox = new System.Windows.Forms.CheckBox();
            this.IkTopSpCheckBox = new System.Windows.Forms.CheckBox();
            this.IkStartStopOpCheckBox = new System.Windows.Forms.CheckBox();
            this.IkStartStopCheckBox = new System.Windows.Forms.CheckBox();
            this.IkPostOpCheckBox = new System.Windows.Forms.CheckBox();
            this.IkPostCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PostujOdNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WykresNapiecieCheckBox);
            this.groupBox1.Controls.Add(this.WykresPaliwoCheckBox);
            this.groupBox1.Controls.Add(this.ZapiszZamknijButton);
            this.groupBox1.Controls.Add(this.ZamknijNieZapisujButton);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.PostujOdNumericUpDown);
            this.groupBox1.Controls.Add(this.IkTopSpOpCheckBox);
            this.groupBox1.Controls.Add(this.IkTopSpCheckBox);
            this.groupBox1.Controls.Add(this.IkStartStopOpCheckBox);
            this.groupBox1.Controls.Add(this.IkStartStopCheckBox);
            this.groupBox1.Controls.Add(this.IkPostOpCheckBox);
            this.groupBox1.Controls.Add(this.IkPostCheckBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Ustawienia historii ";
            // 
            // WykresNapiecieCheckBox
            // 
            this.WykresNapiecieCheckBox.AutoSize = true;
            this.WykresNapiecieCheckBox.Location = new System.Drawing.Point(6, 145);
            this.WykresNapiecieCheckBox.Name = "WykresNapiecieCheckBox";
            this.WykresNapiecieCheckBox.Size = new System.Drawing.Size(105, 17);
            this.WykresNapiecieCheckBox.TabIndex = 20;
            this.WykresNapiecieCheckBox.Text = "Wykres napięcie";
            this.WykresNapiecieCheckBox.UseVisualStyleBackColor = true;
            this.WykresNapiecieCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // WykresPaliwoCheckBox
            // 
            this.WykresPaliwoCheckBox.AutoSize = true;
            this.WykresPaliwoCheckBox.Location = new System.Drawing.Point(6, 122);
            this.WykresPaliwoCheckBox.Name = "WykresPaliwoCheckBox";
            this.WykresPaliwoCheckBox.Size = new System.Drawing.Size(95, 17);
            this.WykresPaliwoCheckBox.TabIndex = 19;
            this.WykresPaliwoCheckBox.Text = "Wykres paliwo";
            this.WykresPaliwoCheckBox.UseVisualStyleBackColor = true;
            this.WykresPaliwoCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // ZapiszZamknijButton
            // 
            this.ZapiszZamknijButton.Location = new System.Drawing.Point(6, 170);
            this.ZapiszZamknijButton.Name = "ZapiszZamknijButton";
            this.ZapiszZamknijButton.Size = new System.Drawing.Size(122, 23);
            this.ZapiszZamknijButton.TabIndex = 18;
            this.ZapiszZamknijButton.Text = "Zamknij i zapisz";
            this.ZapiszZamknijButton.UseVisualStyleBackColor = true;
            this.ZapiszZamknijButton.Click += new System.EventHandler(this.ZapiszZamknijButton_Click);
            // 
            // ZamknijNieZapisujButton
            // 
            this.ZamknijNieZapisujButton.Location = new System.Drawing.Point(161, 170);
            this.ZamknijNieZapisujButton.Name = "ZamknijNieZapisujButton";
            this.ZamknijNieZapisujButton.Size = new System.Drawing.Size(128, 23);
            this.ZamknijNieZapisujButton.TabIndex = 17;
            this.ZamknijNieZapisujButton.Text = "Zamknij i nie zapisuj";
            this.ZamknijNieZapisujButton.UseVisualStyleBackColor = true;
            this.ZamknijNieZapisujButton.Click += new System.EventHandler(this.ZamknijNieZapisujButton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(117, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Postoje powyżej (min.) :";
            // 
            // PostujOdNumericUpDown
            // 
            this.PostujOdNumericUpDown.Location = new System.Drawing.Point(117, 12);
            this.PostujOdNumericUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.PostujOdNumericUpDown.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.PostujOdNumericUpDown.Name = "PostujOdNumericUpDown";
            this.PostujOdNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.PostujOdNumericUpDown.TabIndex = 15;
            this.PostujOdNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // IkTopSpOpCheckBox
            // 
            this.IkTopSpOpCheckBox.AutoSize = true;
            this.IkTopSpOpCheckBox.Location = new System.Drawing.Point(152, 89);
            this.IkTopSpOpCheckBox.Name = "IkTopSpOpCheckBox";
            this.IkTopSpOpCheckBox.Size = new System.Drawing.Size(145, 17);
            this.IkTopSpOpCheckBox.TabIndex = 5;
            this.IkTopSpOpCheckBox.Text = "Opis Ikony szybkość max";
            this.IkTopSpOpCheckBox.UseVisualStyleBackColor = true;
            this.IkTopSpOpCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // IkTopSpCheckBox
            // 
            this.IkTopSpCheckBox.AutoSize = true;
            this.IkTopSpCheckBox.Checked = true;
            this.IkTopSpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IkTopSpCheckBox.Location = new System.Drawing.Point(6, 89);
            this.IkTopSpCheckBox.Name = "IkTopSpCheckBox";
            this.IkTopSpCheckBox.Size = new System.Drawing.Size(122, 17);
            this.IkTopSpCheckBox.TabIndex = 4;
            this.IkTopSpCheckBox.Text = "Ikona szybkość max";
            this.IkTopSpCheckBox.UseVisualStyleBackColor = true;
            this.IkTopSpCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // IkStartStopOpCheckBox
            // 
            this.IkStartStopOpCheckBox.AutoSize = true;
            this.IkStartStopOpCheckBox.Location = new System.Drawing.Point(152, 66);
            this.IkStartStopOpCheckBox.Name = "IkStartStopOpCheckBox";
            this.IkStartStopOpCheckBox.Size = new System.Drawing.Size(128, 17);
            this.IkStartStopOpCheckBox.TabIndex = 3;
            this.IkStartStopOpCheckBox.Text = "Opis Ikony Start/Stop";
            this.IkStartStopOpCheckBox.UseVisualStyleBackColor = true;
            this.IkStartStopOpCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // IkStartStopCheckBox
            // 
            this.IkStartStopCheckBox.AutoSize = true;
            this.IkStartStopCheckBox.Checked = true;
            this.IkStartStopCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IkStartStopCheckBox.Location = new System.Drawing.Point(6, 66);
            this.IkStartStopCheckBox.Name = "IkStartStopCheckBox";
            this.IkStartStopCheckBox.Size = new System.Drawing.Size(105, 17);
            this.IkStartStopCheckBox.TabIndex = 2;
            this.IkStartStopCheckBox.Text = "Ikona Start/Stop";
            this.IkStartStopCheckBox.UseVisualStyleBackColor = true;
            this.IkStartStopCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // IkPostOpCheckBox
            // 
            this.IkPostOpCheckBox.AutoSize = true;
            this.IkPostOpCheckBox.Checked = true;
            this.IkPostOpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IkPostOpCheckBox.Location = new System.Drawing.Point(152, 43);
            this.IkPostOpCheckBox.Name = "IkPostOpCheckBox";
            this.IkPostOpCheckBox.Size = new System.Drawing.Size(113, 17);
            this.IkPostOpCheckBox.TabIndex = 1;
            this.IkPostOpCheckBox.Text = "Opis Ikony postoju";
            this.IkPostOpCheckBox.UseVisualStyleBackColor = true;
            this.IkPostOpCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // IkPostCheckBox
            // 
            this.IkPostCheckBox.AutoSize = true;
            this.IkPostCheckBox.Checked = true;
            this.IkPostCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IkPostCheckBox.Location = new System.Drawing.Point(6, 43);
            this.IkPostCheckBox.Name = "IkPostCheckBox";
            this.IkPostCheckBox.Size = new System.Drawing.Size(90, 17);
            this.IkPostCheckBox.TabIndex = 0;
            this.IkPostCheckBox.Text = "Ikona postoju";
            this.IkPostCheckBox.UseVisualStyleBackColor = true;
            this.IkPostCheckBox.Click += new System.EventHandler(this.SetHistCheckBox_Click);
            // 
            // UstawieniaHistoriiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 200);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UstawieniaHistoriiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UstawieniaHistoriiForm_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.UstawieniaHistoriiForm_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PostujOdNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
