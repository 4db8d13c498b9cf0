namespace SOLRETOR.LObject.API.Config
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miStartStopService = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSave = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbAPI = new System.Windows.Forms.GroupBox();
            this.BtnApiKeyKopyala = new System.Windows.Forms.Button();
            this.BtnApiKeyUret = new System.Windows.Forms.Button();
            this.TbApiKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.lblPort = new System.Windows.Forms.Label();
            this.gbLogo = new System.Windows.Forms.GroupBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.gbTest = new System.Windows.Forms.GroupBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.nudDonemNo = new System.Windows.Forms.NumericUpDown();
            this.nudFirmaNo = new System.Windows.Forms.NumericUpDown();
            this.lblDonemNo = new System.Windows.Forms.Label();
            this.lblFirmaNo = new System.Windows.Forms.Label();
            this.gbLogoDb = new System.Windows.Forms.GroupBox();
            this.tbDbPassword = new System.Windows.Forms.TextBox();
            this.lblDbPassword = new System.Windows.Forms.Label();
            this.tbDbUserId = new System.Windows.Forms.TextBox();
            this.lblDbUserId = new System.Windows.Forms.Label();
            this.btnDbListele = new System.Windows.Forms.Button();
            this.cbInitialCatalog = new System.Windows.Forms.ComboBox();
            this.lblInitialCatalog = new System.Windows.Forms.Label();
            this.tbDataSource = new System.Windows.Forms.TextBox();
            this.lblDataSource = new System.Windows.Forms.Label();
            this.pbLogoBilgi = new System.Windows.Forms.PictureBox();
            this.pbLogoDbBilgi = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbAPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.gbLogo.SuspendLayout();
            this.gbTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDonemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFirmaNo)).BeginInit();
            this.gbLogoDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoDbBilgi)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(393, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // miMenu
            // 
            this.miMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOpen,
            this.toolStripSeparator2,
            this.miStartStopService,
            this.toolStripSeparator1,
            this.miSave});
            this.miMenu.Name = "miMenu";
            this.miMenu.Size = new System.Drawing.Size(50, 20);
            this.miMenu.Text = "Menü";
            // 
            // miOpen
            // 
            this.miOpen.Name = "miOpen";
            this.miOpen.Size = new System.Drawing.Size(141, 22);
            this.miOpen.Text = "Aç";
            this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // miStartStopService
            // 
            this.miStartStopService.Enabled = false;
            this.miStartStopService.Name = "miStartStopService";
            this.miStartStopService.Size = new System.Drawing.Size(141, 22);
            this.miStartStopService.Text = "Servisi Başlat";
            this.miStartStopService.Click += new System.EventHandler(this.miStartStopService_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // miSave
            // 
            this.miSave.Name = "miSave";
            this.miSave.Size = new System.Drawing.Size(141, 22);
            this.miSave.Text = "Kaydet";
            this.miSave.Click += new System.EventHandler(this.miSave_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(393, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(12, 17);
            this.lblInfo.Text = "-";
            // 
            // gbAPI
            // 
            this.gbAPI.Controls.Add(this.BtnApiKeyKopyala);
            this.gbAPI.Controls.Add(this.BtnApiKeyUret);
            this.gbAPI.Controls.Add(this.TbApiKey);
            this.gbAPI.Controls.Add(this.label1);
            this.gbAPI.Controls.Add(this.nudPort);
            this.gbAPI.Controls.Add(this.lblPort);
            this.gbAPI.Enabled = false;
            this.gbAPI.Location = new System.Drawing.Point(14, 33);
            this.gbAPI.Name = "gbAPI";
            this.gbAPI.Size = new System.Drawing.Size(367, 113);
            this.gbAPI.TabIndex = 2;
            this.gbAPI.TabStop = false;
            this.gbAPI.Text = "API";
            // 
            // BtnApiKeyKopyala
            // 
            this.BtnApiKeyKopyala.Location = new System.Drawing.Point(268, 79);
            this.BtnApiKeyKopyala.Name = "BtnApiKeyKopyala";
            this.BtnApiKeyKopyala.Size = new System.Drawing.Size(75, 23);
            this.BtnApiKeyKopyala.TabIndex = 5;
            this.BtnApiKeyKopyala.Text = "Kopyala";
            this.BtnApiKeyKopyala.UseVisualStyleBackColor = true;
            this.BtnApiKeyKopyala.Click += new System.EventHandler(this.BtnApiKeyKopyala_Click);
            // 
            // BtnApiKeyUret
            // 
            this.BtnApiKeyUret.Location = new System.Drawing.Point(190, 79);
            this.BtnApiKeyUret.Name = "BtnApiKeyUret";
            this.BtnApiKeyUret.Size = new System.Drawing.Size(72, 23);
            this.BtnApiKeyUret.TabIndex = 4;
            this.BtnApiKeyUret.Text = "Üret";
            this.BtnApiKeyUret.UseVisualStyleBackColor = true;
            this.BtnApiKeyUret.Click += new System.EventHandler(this.BtnApiKeyUret_Click);
            // 
            // TbApiKey
            // 
            this.TbApiKey.Location = new System.Drawing.Point(117, 53);
            this.TbApiKey.Name = "TbApiKey";
            this.TbApiKey.Size = new System.Drawing.Size(226, 20);
            this.TbApiKey.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Key:";
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(117, 27);
            this.nudPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPort.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(71, 20);
            this.nudPort.TabIndex = 1;
            this.nudPort.Value = new decimal(new int[] {
            37078,
            0,
            0,
            0});
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(19, 29);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 13);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port:";
            // 
            // gbLogo
            // 
            this.gbLogo.Controls.Add(this.tbPassword);
            this.gbLogo.Controls.Add(this.lblPassword);
            this.gbLogo.Controls.Add(this.tbUsername);
            this.gbLogo.Controls.Add(this.lblUsername);
            this.gbLogo.Enabled = false;
            this.gbLogo.Location = new System.Drawing.Point(14, 152);
            this.gbLogo.Name = "gbLogo";
            this.gbLogo.Size = new System.Drawing.Size(367, 103);
            this.gbLogo.TabIndex = 3;
            this.gbLogo.TabStop = false;
            this.gbLogo.Text = "Logo Object";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(117, 57);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(228, 20);
            this.tbPassword.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(19, 60);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(40, 13);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Parola:";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(117, 31);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(228, 20);
            this.tbUsername.TabIndex = 3;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(19, 34);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(67, 13);
            this.lblUsername.TabIndex = 2;
            this.lblUsername.Text = "Kullanıcı Adı:";
            // 
            // gbTest
            // 
            this.gbTest.Controls.Add(this.btnTest);
            this.gbTest.Controls.Add(this.nudDonemNo);
            this.gbTest.Controls.Add(this.nudFirmaNo);
            this.gbTest.Controls.Add(this.lblDonemNo);
            this.gbTest.Controls.Add(this.lblFirmaNo);
            this.gbTest.Enabled = false;
            this.gbTest.Location = new System.Drawing.Point(14, 261);
            this.gbTest.Name = "gbTest";
            this.gbTest.Size = new System.Drawing.Size(367, 72);
            this.gbTest.TabIndex = 4;
            this.gbTest.TabStop = false;
            this.gbTest.Text = "Test";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(280, 27);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 27);
            this.btnTest.TabIndex = 4;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // nudDonemNo
            // 
            this.nudDonemNo.Location = new System.Drawing.Point(202, 30);
            this.nudDonemNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudDonemNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDonemNo.Name = "nudDonemNo";
            this.nudDonemNo.Size = new System.Drawing.Size(60, 20);
            this.nudDonemNo.TabIndex = 3;
            this.nudDonemNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudFirmaNo
            // 
            this.nudFirmaNo.Location = new System.Drawing.Point(77, 30);
            this.nudFirmaNo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudFirmaNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFirmaNo.Name = "nudFirmaNo";
            this.nudFirmaNo.Size = new System.Drawing.Size(53, 20);
            this.nudFirmaNo.TabIndex = 2;
            this.nudFirmaNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDonemNo
            // 
            this.lblDonemNo.AutoSize = true;
            this.lblDonemNo.Location = new System.Drawing.Point(135, 32);
            this.lblDonemNo.Name = "lblDonemNo";
            this.lblDonemNo.Size = new System.Drawing.Size(61, 13);
            this.lblDonemNo.TabIndex = 1;
            this.lblDonemNo.Text = "Dönem No:";
            // 
            // lblFirmaNo
            // 
            this.lblFirmaNo.AutoSize = true;
            this.lblFirmaNo.Location = new System.Drawing.Point(19, 34);
            this.lblFirmaNo.Name = "lblFirmaNo";
            this.lblFirmaNo.Size = new System.Drawing.Size(52, 13);
            this.lblFirmaNo.TabIndex = 0;
            this.lblFirmaNo.Text = "Firma No:";
            // 
            // gbLogoDb
            // 
            this.gbLogoDb.Controls.Add(this.tbDbPassword);
            this.gbLogoDb.Controls.Add(this.lblDbPassword);
            this.gbLogoDb.Controls.Add(this.tbDbUserId);
            this.gbLogoDb.Controls.Add(this.lblDbUserId);
            this.gbLogoDb.Controls.Add(this.btnDbListele);
            this.gbLogoDb.Controls.Add(this.cbInitialCatalog);
            this.gbLogoDb.Controls.Add(this.lblInitialCatalog);
            this.gbLogoDb.Controls.Add(this.tbDataSource);
            this.gbLogoDb.Controls.Add(this.lblDataSource);
            this.gbLogoDb.Enabled = false;
            this.gbLogoDb.Location = new System.Drawing.Point(14, 339);
            this.gbLogoDb.Name = "gbLogoDb";
            this.gbLogoDb.Size = new System.Drawing.Size(367, 138);
            this.gbLogoDb.TabIndex = 5;
            this.gbLogoDb.TabStop = false;
            this.gbLogoDb.Text = "Logo Veritabanı";
            // 
            // tbDbPassword
            // 
            this.tbDbPassword.Location = new System.Drawing.Point(117, 78);
            this.tbDbPassword.Name = "tbDbPassword";
            this.tbDbPassword.PasswordChar = '*';
            this.tbDbPassword.Size = new System.Drawing.Size(228, 20);
            this.tbDbPassword.TabIndex = 7;
            // 
            // lblDbPassword
            // 
            this.lblDbPassword.AutoSize = true;
            this.lblDbPassword.Location = new System.Drawing.Point(19, 81);
            this.lblDbPassword.Name = "lblDbPassword";
            this.lblDbPassword.Size = new System.Drawing.Size(40, 13);
            this.lblDbPassword.TabIndex = 6;
            this.lblDbPassword.Text = "Parola:";
            // 
            // tbDbUserId
            // 
            this.tbDbUserId.Location = new System.Drawing.Point(117, 52);
            this.tbDbUserId.Name = "tbDbUserId";
            this.tbDbUserId.Size = new System.Drawing.Size(228, 20);
            this.tbDbUserId.TabIndex = 5;
            // 
            // lblDbUserId
            // 
            this.lblDbUserId.AutoSize = true;
            this.lblDbUserId.Location = new System.Drawing.Point(19, 55);
            this.lblDbUserId.Name = "lblDbUserId";
            this.lblDbUserId.Size = new System.Drawing.Size(67, 13);
            this.lblDbUserId.TabIndex = 4;
            this.lblDbUserId.Text = "Kullanıcı Adı:";
            // 
            // btnDbListele
            // 
            this.btnDbListele.Location = new System.Drawing.Point(318, 104);
            this.btnDbListele.Name = "btnDbListele";
            this.btnDbListele.Size = new System.Drawing.Size(27, 23);
            this.btnDbListele.TabIndex = 10;
            this.btnDbListele.Text = "...";
            this.btnDbListele.UseVisualStyleBackColor = true;
            this.btnDbListele.Click += new System.EventHandler(this.btnDbListele_Click);
            // 
            // cbInitialCatalog
            // 
            this.cbInitialCatalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInitialCatalog.FormattingEnabled = true;
            this.cbInitialCatalog.Location = new System.Drawing.Point(117, 105);
            this.cbInitialCatalog.Name = "cbInitialCatalog";
            this.cbInitialCatalog.Size = new System.Drawing.Size(195, 21);
            this.cbInitialCatalog.TabIndex = 9;
            // 
            // lblInitialCatalog
            // 
            this.lblInitialCatalog.AutoSize = true;
            this.lblInitialCatalog.Location = new System.Drawing.Point(19, 108);
            this.lblInitialCatalog.Name = "lblInitialCatalog";
            this.lblInitialCatalog.Size = new System.Drawing.Size(57, 13);
            this.lblInitialCatalog.TabIndex = 8;
            this.lblInitialCatalog.Text = "Veritabanı:";
            // 
            // tbDataSource
            // 
            this.tbDataSource.Location = new System.Drawing.Point(117, 26);
            this.tbDataSource.Name = "tbDataSource";
            this.tbDataSource.Size = new System.Drawing.Size(228, 20);
            this.tbDataSource.TabIndex = 3;
            // 
            // lblDataSource
            // 
            this.lblDataSource.AutoSize = true;
            this.lblDataSource.Location = new System.Drawing.Point(19, 29);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(47, 13);
            this.lblDataSource.TabIndex = 2;
            this.lblDataSource.Text = "Sunucu:";
            // 
            // pbLogoBilgi
            // 
            this.pbLogoBilgi.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbLogoBilgi.Location = new System.Drawing.Point(357, 150);
            this.pbLogoBilgi.Name = "pbLogoBilgi";
            this.pbLogoBilgi.Size = new System.Drawing.Size(16, 16);
            this.pbLogoBilgi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoBilgi.TabStop = false;
            this.toolTip1.SetToolTip(this.pbLogoBilgi, "Logo Object ayarları, Object kullananlar için zorunludur.");
            // 
            // pbLogoDbBilgi
            // 
            this.pbLogoDbBilgi.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbLogoDbBilgi.Location = new System.Drawing.Point(357, 337);
            this.pbLogoDbBilgi.Name = "pbLogoDbBilgi";
            this.pbLogoDbBilgi.Size = new System.Drawing.Size(16, 16);
            this.pbLogoDbBilgi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoDbBilgi.TabStop = false;
            this.toolTip1.SetToolTip(this.pbLogoDbBilgi, "Logo Veritabanı ayarları, Object kullananlar için zorunlu değildir.");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 511);
            this.Controls.Add(this.pbLogoBilgi);
            this.Controls.Add(this.pbLogoDbBilgi);
            this.Controls.Add(this.gbTest);
            this.Controls.Add(this.gbLogoDb);
            this.Controls.Add(this.gbLogo);
            this.Controls.Add(this.gbAPI);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar - SOLRETOR LObject API";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbAPI.ResumeLayout(false);
            this.gbAPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.gbLogo.ResumeLayout(false);
            this.gbLogo.PerformLayout();
            this.gbTest.ResumeLayout(false);
            this.gbTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDonemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFirmaNo)).EndInit();
            this.gbLogoDb.ResumeLayout(false);
            this.gbLogoDb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoDbBilgi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblInfo;
        private System.Windows.Forms.GroupBox gbAPI;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.GroupBox gbLogo;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.GroupBox gbLogoDb;
        private System.Windows.Forms.TextBox tbDbPassword;
        private System.Windows.Forms.Label lblDbPassword;
        private System.Windows.Forms.TextBox tbDbUserId;
        private System.Windows.Forms.Label lblDbUserId;
        private System.Windows.Forms.ComboBox cbInitialCatalog;
        private System.Windows.Forms.Button btnDbListele;
        private System.Windows.Forms.Label lblInitialCatalog;
        private System.Windows.Forms.TextBox tbDataSource;
        private System.Windows.Forms.Label lblDataSource;
        private System.Windows.Forms.ToolStripMenuItem miStartStopService;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miSave;
        private System.Windows.Forms.ToolStripMenuItem miOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox gbTest;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.NumericUpDown nudDonemNo;
        private System.Windows.Forms.NumericUpDown nudFirmaNo;
        private System.Windows.Forms.Label lblDonemNo;
        private System.Windows.Forms.Label lblFirmaNo;
        private System.Windows.Forms.TextBox TbApiKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnApiKeyKopyala;
        private System.Windows.Forms.Button BtnApiKeyUret;
        private System.Windows.Forms.PictureBox pbLogoBilgi;
        private System.Windows.Forms.PictureBox pbLogoDbBilgi;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
