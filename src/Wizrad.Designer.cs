namespace zensatia
{
    partial class Wizrad
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.checkBoxEkspZdjecia = new System.Windows.Forms.CheckBox();
            this.groupBoxZdjecia = new System.Windows.Forms.GroupBox();
            this.textBoxSciezka = new System.Windows.Forms.TextBox();
            this.buttonWybierzFolder = new System.Windows.Forms.Button();
            this.checkBoxKodyDostaw = new System.Windows.Forms.CheckBox();
            this.checkBoxEksportujPolaRozszerzone = new System.Windows.Forms.CheckBox();
            this.checkBoxEksportujSkladniki = new System.Windows.Forms.CheckBox();
            this.buttonEksportuj = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.labelZglosBlad = new System.Windows.Forms.Label();
            this.labelWyslijSugestie = new System.Windows.Forms.Label();
            this.buttonKopiuj = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelKup = new System.Windows.Forms.LinkLabel();
            this.labelWersja = new System.Windows.Forms.LinkLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBoxZdjecia.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxEkspZdjecia
            // 
            this.checkBoxEkspZdjecia.Location = new System.Drawing.Point(12, 12);
            this.checkBoxEkspZdjecia.Name = "checkBoxEkspZdjecia";
            this.checkBoxEkspZdjecia.Size = new System.Drawing.Size(200, 24);
            this.checkBoxEkspZdjecia.TabIndex = 0;
            this.checkBoxEkspZdjecia.Text = "Eksportuj zdjęcia";
            this.checkBoxEkspZdjecia.CheckedChanged += new System.EventHandler(this.checkBoxEkspZdjecia_CheckedChanged);
            // 
            // groupBoxZdjecia
            // 
            this.groupBoxZdjecia.Controls.Add(this.textBoxSciezka);
            this.groupBoxZdjecia.Controls.Add(this.buttonWybierzFolder);
            this.groupBoxZdjecia.Enabled = false;
            this.groupBoxZdjecia.Location = new System.Drawing.Point(12, 38);
            this.groupBoxZdjecia.Name = "groupBoxZdjecia";
            this.groupBoxZdjecia.Size = new System.Drawing.Size(530, 56);
            this.groupBoxZdjecia.TabIndex = 1;
            this.groupBoxZdjecia.Text = "Folder zdjęć";
            // 
            // textBoxSciezka
            // 
            this.textBoxSciezka.Location = new System.Drawing.Point(8, 22);
            this.textBoxSciezka.Name = "textBoxSciezka";
            this.textBoxSciezka.Size = new System.Drawing.Size(420, 22);
            this.textBoxSciezka.TabIndex = 2;
            // 
            // buttonWybierzFolder
            // 
            this.buttonWybierzFolder.Location = new System.Drawing.Point(436, 20);
            this.buttonWybierzFolder.Name = "buttonWybierzFolder";
            this.buttonWybierzFolder.Size = new System.Drawing.Size(86, 26);
            this.buttonWybierzFolder.TabIndex = 3;
            this.buttonWybierzFolder.Text = "Wybierz...";
            this.buttonWybierzFolder.Click += new System.EventHandler(this.buttonWybierzFolder_Click);
            // 
            // checkBoxKodyDostaw
            // 
            this.checkBoxKodyDostaw.Location = new System.Drawing.Point(12, 102);
            this.checkBoxKodyDostaw.Name = "checkBoxKodyDostaw";
            this.checkBoxKodyDostaw.Size = new System.Drawing.Size(300, 24);
            this.checkBoxKodyDostaw.TabIndex = 4;
            this.checkBoxKodyDostaw.Text = "Eksportuj kody dostaw";
            // 
            // checkBoxEksportujPolaRozszerzone
            // 
            this.checkBoxEksportujPolaRozszerzone.Location = new System.Drawing.Point(12, 126);
            this.checkBoxEksportujPolaRozszerzone.Name = "checkBoxEksportujPolaRozszerzone";
            this.checkBoxEksportujPolaRozszerzone.Size = new System.Drawing.Size(300, 24);
            this.checkBoxEksportujPolaRozszerzone.TabIndex = 5;
            this.checkBoxEksportujPolaRozszerzone.Text = "Eksportuj pola rozszerzone";
            // 
            // checkBoxEksportujSkladniki
            // 
            this.checkBoxEksportujSkladniki.Location = new System.Drawing.Point(12, 150);
            this.checkBoxEksportujSkladniki.Name = "checkBoxEksportujSkladniki";
            this.checkBoxEksportujSkladniki.Size = new System.Drawing.Size(400, 24);
            this.checkBoxEksportujSkladniki.TabIndex = 6;
            this.checkBoxEksportujSkladniki.Text = "Eksportuj składniki kompletów (osobny plik)";
            // 
            // buttonEksportuj
            // 
            this.buttonEksportuj.Location = new System.Drawing.Point(12, 180);
            this.buttonEksportuj.Name = "buttonEksportuj";
            this.buttonEksportuj.Size = new System.Drawing.Size(120, 30);
            this.buttonEksportuj.TabIndex = 7;
            this.buttonEksportuj.Text = "Eksportuj";
            this.buttonEksportuj.Click += new System.EventHandler(this.buttonEksportuj_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(140, 184);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(402, 22);
            this.progressBar1.TabIndex = 8;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 218);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(530, 18);
            this.statusLabel.TabIndex = 9;
            this.statusLabel.Text = "";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 240);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(530, 140);
            this.listBox1.TabIndex = 10;
            // 
            // labelZglosBlad
            // 
            this.labelZglosBlad.AutoSize = true;
            this.labelZglosBlad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelZglosBlad.ForeColor = System.Drawing.Color.Blue;
            this.labelZglosBlad.Location = new System.Drawing.Point(12, 392);
            this.labelZglosBlad.Name = "labelZglosBlad";
            this.labelZglosBlad.Size = new System.Drawing.Size(90, 18);
            this.labelZglosBlad.TabIndex = 11;
            this.labelZglosBlad.Text = "Zgłoś błąd";
            this.labelZglosBlad.Click += new System.EventHandler(this.labelZglosBlad_Click);
            // 
            // labelWyslijSugestie
            // 
            this.labelWyslijSugestie.AutoSize = true;
            this.labelWyslijSugestie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelWyslijSugestie.ForeColor = System.Drawing.Color.Blue;
            this.labelWyslijSugestie.Location = new System.Drawing.Point(110, 392);
            this.labelWyslijSugestie.Name = "labelWyslijSugestie";
            this.labelWyslijSugestie.Size = new System.Drawing.Size(120, 18);
            this.labelWyslijSugestie.TabIndex = 12;
            this.labelWyslijSugestie.Text = "Wyślij sugestię";
            this.labelWyslijSugestie.Click += new System.EventHandler(this.labelWyslijSugestie_Click);
            // 
            // buttonKopiuj
            // 
            this.buttonKopiuj.Location = new System.Drawing.Point(452, 386);
            this.buttonKopiuj.Name = "buttonKopiuj";
            this.buttonKopiuj.Size = new System.Drawing.Size(90, 26);
            this.buttonKopiuj.TabIndex = 13;
            this.buttonKopiuj.Text = "Kopiuj";
            this.buttonKopiuj.Click += new System.EventHandler(this.buttonKopiuj_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(12, 422);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(140, 18);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(160, 422);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(150, 18);
            this.linkLabel2.TabIndex = 15;
            this.linkLabel2.Text = "info@vendor.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabelKup
            // 
            this.linkLabelKup.AutoSize = true;
            this.linkLabelKup.Location = new System.Drawing.Point(318, 422);
            this.linkLabelKup.Name = "linkLabelKup";
            this.linkLabelKup.Size = new System.Drawing.Size(120, 18);
            this.linkLabelKup.TabIndex = 16;
            this.linkLabelKup.Text = "Kup pełną wersję";
            this.linkLabelKup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelKup_LinkClicked);
            // 
            // labelWersja
            // 
            this.labelWersja.AutoSize = true;
            this.labelWersja.Location = new System.Drawing.Point(446, 422);
            this.labelWersja.Name = "labelWersja";
            this.labelWersja.Size = new System.Drawing.Size(96, 18);
            this.labelWersja.TabIndex = 17;
            this.labelWersja.Text = "Wersja";
            this.labelWersja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelWersja_LinkClicked);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Wizrad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 450);
            this.Controls.Add(this.checkBoxEkspZdjecia);
            this.Controls.Add(this.groupBoxZdjecia);
            this.Controls.Add(this.checkBoxKodyDostaw);
            this.Controls.Add(this.checkBoxEksportujPolaRozszerzone);
            this.Controls.Add(this.checkBoxEksportujSkladniki);
            this.Controls.Add(this.buttonEksportuj);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelZglosBlad);
            this.Controls.Add(this.labelWyslijSugestie);
            this.Controls.Add(this.buttonKopiuj);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabelKup);
            this.Controls.Add(this.labelWersja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Wizrad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eksporter Towarów - Subiekt GT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Wizrad_FormClosing);
            this.groupBoxZdjecia.ResumeLayout(false);
            this.groupBoxZdjecia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxEkspZdjecia;
        private System.Windows.Forms.GroupBox groupBoxZdjecia;
        private System.Windows.Forms.TextBox textBoxSciezka;
        private System.Windows.Forms.Button buttonWybierzFolder;
        private System.Windows.Forms.CheckBox checkBoxKodyDostaw;
        private System.Windows.Forms.CheckBox checkBoxEksportujPolaRozszerzone;
        private System.Windows.Forms.CheckBox checkBoxEksportujSkladniki;
        private System.Windows.Forms.Button buttonEksportuj;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label labelZglosBlad;
        private System.Windows.Forms.Label labelWyslijSugestie;
        private System.Windows.Forms.Button buttonKopiuj;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabelKup;
        private System.Windows.Forms.LinkLabel labelWersja;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
