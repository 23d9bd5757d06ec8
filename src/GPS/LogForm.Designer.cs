namespace GPS
{
    partial class LogForm
    {
        /// <summary>
        /// Wymagana zmienna projektant
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby
        /// </summary>
        /// <param name="disposing">wartość true, gdy zasoby zarządzalne powinny zostać zlikwidowane; w przeciwnym razie false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            this.Login_textBox = new System.Windows.Forms.TextBox();
            this.Pass_textBox = new System.Windows.Forms.TextBox();
            this.Zaloguj_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.zapLogin_checkBox = new System.Windows.Forms.CheckBox();
            this.zapPass_checkBox = new System.Windows.Forms.CheckBox();
            this.Wyloguj_button = new System.Windows.Forms.Button();
            this.Zamknij_button = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zalogujwylogujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KoniecPracybutton = new System.Windows.Forms.Button();
            this.UpDate_button = new System.Windows.Forms.Button();
            this.VerKli_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Login_textBox
            // 
            this.Login_textBox.Location = new System.Drawing.Point(72, 202);
            this.Login_textBox.Name = "Login_textBox";
            this.Login_textBox.Size = new System.Drawing.Size(177, 20);
            this.Login_textBox.TabIndex = 0;
            // 
            // Pass_textBox
            // 
            this.Pass_textBox.Location = new System.Drawing.Point(72, 228);
            this.Pass_textBox.Name = "Pass_textBox";
            this.Pass_textBox.PasswordChar = '#';
            this.Pass_textBox.Size = new System.Drawing.Size(177, 20);
            this.Pass_textBox.TabIndex = 1;
            // 
            // Zaloguj_button
            // 
            this.Zaloguj_button.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Zaloguj_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Zaloguj_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.Zaloguj_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.Zaloguj_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Zaloguj_button.Location = new System.Drawing.Point(72, 254);
            this.Zaloguj_button.Name = "Zaloguj_button";
            this.Zaloguj_button.Size = new System.Drawing.Size(83, 34);
            this.Zaloguj_button.TabIndex = 2;
            this.Zaloguj_button.Text = "Zaloguj";
            this.Zaloguj_button.UseVisualStyleBackColor = false;
            this.Zaloguj_button.Click += new System.EventHandler(this.Zaloguj_button_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Login:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Hasło:";
            // 
            // zapLogin_checkBox
            // 
            this.zapLogin_checkBox.AutoSize = true;
            this.zapLogin_checkBox.Location = new System.Drawing.Point(266, 204);
            this.zapLogin_checkBox.Name = "zapLogin_checkBox";
            this.zapLogin_checkBox.Size = new System.Drawing.Size(78, 17);
            this.zapLogin_checkBox.TabIndex = 11;
            this.zapLogin_checkBox.Text = "Zapamiętaj";
            this.zapLogin_checkBox.UseVisualStyleBackColor = true;
            // 
            // zapPass_checkBox
            // 
            this.zapPass_checkBox.AutoSize = true;
            this.zapPass_checkBox.Location = new System.Drawing.Point(266, 231);
            this.zapPass_checkBox.Name = "zapPass_checkBox";
            this.zapPass_checkBox.Size = new System.Drawing.Size(78, 17);
            this.zapPass_checkBox.TabIndex = 12;
            this.zapPass_checkBox.Text = "Zapamiętaj";
            this.zapPass_checkBox.UseVisualStyleBackColor = true;
            // 
            // Wyloguj_button
            // 
            this.Wyloguj_button.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Wyloguj_button.Enabled = false;
            this.Wyloguj_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Wyloguj_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.Wyloguj_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.Wyloguj_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wyloguj_button.Location = new System.Drawing.Point(166, 254);
            this.Wyloguj_button.Name = "Wyloguj_button";
            this.Wyloguj_button.Size = new System.Drawing.Size(83, 34);
            this.Wyloguj_button.TabIndex = 15;
            this.Wyloguj_button.Text = "Rozłącz";
            this.Wyloguj_button.UseVisualStyleBackColor = false;
            this.Wyloguj_button.Click += new System.EventHandler(this.Wyloguj_button_Click);
            // 
            // Zamknij_button
            // 
            this.Zamknij_button.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Zamknij_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Zamknij_button.BackgroundImage")));
            this.Zamknij_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Zamknij_button.FlatAppearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.Zamknij_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.Zamknij_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.Zamknij_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Zamknij_button.Location = new System.Drawing.Point(396, 12);
            this.Zamknij_button.Name = "Zamknij_button";
            this.Zamknij_button.Size = new System.Drawing.Size(30, 23);
            this.Zamknij_button.TabIndex = 16;
            this.Zamknij_button.UseVisualStyleBackColor = false;
            this.Zamknij_button.Click += new System.EventHandler(this.Zamknij_button_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = global::GPS.Properties.Resources.login;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(435, 159);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zalogujwylogujToolStripMenuItem,
            this.startToolStripMenuItem,
            this.koniecToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(162, 70);
            // 
            // zalogujwylogujToolStripMenuItem
            // 
            this.zalogujwylogujToolStripMenuItem.Name = "zalogujwylogujToolStripMenuItem";
            this.zalogujwylogujToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.zalogujwylogujToolStripMenuItem.Text = "Zaloguj\\wyloguj";
            this.zalogujwylogujToolStripMenuItem.Click += new System.EventHandler(this.ZalogujwylogujToolStripMenuItem_Click);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Enabled = false;
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // koniecToolStripMenuItem
            // 
            this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
            this.koniecToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.koniecToolStripMenuItem.Text = "Koniec";
            this.koniecToolStripMenuItem.Click += new System.EventHandler(this.KoniecToolStripMenuItem_Click);
            // 
            // KoniecPracybutton
            // 
            this.KoniecPracybutton.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.KoniecPracybutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.KoniecPracybutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.KoniecPracybutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.KoniecPracybutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KoniecPracybutton.Location = new System.Drawing.Point(343, 254);
            this.KoniecPracybutton.Name = "KoniecPracybutton";
            this.KoniecPracybutton.Size = new System.Drawing.Size(83, 34);
            this.KoniecPracybutton.TabIndex = 18;
            this.KoniecPracybutton.Text = "Koniec";
            this.KoniecPracybutton.UseVisualStyleBackColor = false;
            this.KoniecPracybutton.Click += new System.EventHandler(this.KoniecToolStripMenuItem_Click);
            // 
            // UpDate_button
            // 
            this.UpDate_button.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.UpDate_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.UpDate_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            this.UpDate_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            this.UpDate_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpDate_button.Location = new System.Drawing.Point(343, 165);
            this.UpDate_button.Name = "UpDate_button";
            this.UpDate_button.Size = new System.Drawing.Size(83, 36);
            this.UpDate_button.TabIndex = 19;
            this.UpDate_button.Text = "sprawdz\r\naktualizację\r\n";
            this.UpDate_button.UseVisualStyleBackColor = false;
            this.UpDate_button.Click += new System.EventHandler(this.UpDate_button_Click);
            // 
            // VerKli_label
            // 
            this.VerKli_label.AutoSize = true;
            this.VerKli_label.Location = new System.Drawing.Point(5, 140);
            this.VerKli_label.Name = "VerKli_label";
            this.VerKli_label.Size = new System.Drawing.Size(62, 13);
            this.VerKli_label.TabIndex = 20;
            this.VerKli_label.Text = "VerKli_label";
            this.VerKli_label.Click += new System.EventHandler(this.VerKli_label_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "vRest";
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 305);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VerKli_label);
            this.Controls.Add(this.UpDate_button);
            this.Controls.Add(this.KoniecPracybutton);
            this.Controls.Add(this.Zamknij_button);
            this.Controls.Add(this.Wyloguj_button);
            this.Controls.Add(this.zapPass_checkBox);
            this.Controls.Add(this.zapLogin_checkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Zaloguj_button);
            this.Controls.Add(this.Pass_textBox);
            this.Controls.Add(this.Login_textBox);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zaloguj się";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox Login_textBox;
        private System.Windows.Forms.TextBox Pass_textBox;
        private System.Windows.Forms.Button Zaloguj_button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox zapLogin_checkBox;
        private System.Windows.Forms.CheckBox zapPass_checkBox;
        internal System.Windows.Forms.Button Wyloguj_button;
        private System.Windows.Forms.Button Zamknij_button;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem zalogujwylogujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koniecToolStripMenuItem;
        internal System.Windows.Forms.Button KoniecPracybutton;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.Button UpDate_button;
        private System.Windows.Forms.Label VerKli_label;
        private System.Windows.Forms.Label label1;
    }
}
