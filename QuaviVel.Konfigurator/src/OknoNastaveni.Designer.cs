namespace QuaviVel.Konfigurator
{
	partial class OknoNastaveni
	{
		#region Components

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPripojeni;
        private System.Windows.Forms.TabPage tabProxy;
        private System.Windows.Forms.TabPage tabOdeslani;
        private System.Windows.Forms.TabPage tabPrijem;
        private System.Windows.Forms.TabPage tabLogy;
        private System.Windows.Forms.TabPage tabAdresati;
        private System.Windows.Forms.TabPage tabSluzba;
        private System.Windows.Forms.Label lblAdresaServeru;
        private System.Windows.Forms.TextBox txtAdresaServeru;
        private System.Windows.Forms.Label lblUzivatelskeJmeno;
        private System.Windows.Forms.TextBox txtUzivatelskeJmeno;
        private System.Windows.Forms.Label lblIdUzivatele;
        private System.Windows.Forms.TextBox txtIdUzivatele;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.TextBox txtHeslo;
        private System.Windows.Forms.Label lblIntervalPripojeni;
        private System.Windows.Forms.TextBox txtIntervalPripojeni;
        private System.Windows.Forms.CheckBox chkVyberPripojeni;
        private System.Windows.Forms.Button btnOveritPripojeni;
        private System.Windows.Forms.Label lblDobaPoslani;
        private System.Windows.Forms.NumericUpDown nudDobaPoslani;
        private System.Windows.Forms.CheckBox chkNastavitProxy;
        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.NumericUpDown nudProxyPort;
        private System.Windows.Forms.Label lblProxyUzivatelskeJmeno;
        private System.Windows.Forms.TextBox txtProxyUzivatelskeJmeno;
        private System.Windows.Forms.Label lblProxyHeslo;
        private System.Windows.Forms.TextBox txtProxyHeslo;
        private System.Windows.Forms.Label lblOdeslaniSlozkaOdeslani;
        private System.Windows.Forms.TextBox txtOdeslaniSlozkaOdeslani;
        private System.Windows.Forms.CheckBox chkOdeslaniPouzitPripony;
        private System.Windows.Forms.Label lblOdeslaniPripony;
        private System.Windows.Forms.TextBox txtOdeslaniPripony;
        private System.Windows.Forms.CheckBox chkOdeslaniPouzitArchovat;
        private System.Windows.Forms.Label lblOdeslaniSlozkaArchivace;
        private System.Windows.Forms.TextBox txtOdeslaniSlozkaArchivace;
        private System.Windows.Forms.CheckBox chkOdeslaniIndexovatArchiv;
        private System.Windows.Forms.Label lblPrijemSlozkaPrijem;
        private System.Windows.Forms.TextBox txtPrijemSlozkaPrijem;
        private System.Windows.Forms.CheckBox chkPrijemNevytvaretPodslozku;
        private System.Windows.Forms.CheckBox chkPrijemUkladatSouboryDlePripony;
        private System.Windows.Forms.CheckBox chkPrijemPouzitPrioritu;
        private System.Windows.Forms.Label lblPrijemPripony;
        private System.Windows.Forms.TextBox txtPrijemPripony;
        private System.Windows.Forms.CheckBox chkPrijemIndexovat;
        private System.Windows.Forms.CheckBox chkLogVytvaretLogProvozu;
        private System.Windows.Forms.CheckBox chkLogVytvaretLogPripojeni;
        private System.Windows.Forms.CheckBox chkLogVytvaretDebugLog;
        private System.Windows.Forms.Label lblLogSlozkaLogu;
        private System.Windows.Forms.TextBox txtLogSlozkaLogu;
        private System.Windows.Forms.CheckBox chkLogMazatStareSoubory;
        private System.Windows.Forms.Label lblLogMazatPoDnech;
        private System.Windows.Forms.NumericUpDown nudLogMazatPoDnech;
        private System.Windows.Forms.ListView lvAdresati;
        private System.Windows.Forms.ColumnHeader chJmeno;
        private System.Windows.Forms.ColumnHeader chId;
        private System.Windows.Forms.Button btnPridat;
        private System.Windows.Forms.Button btnUpravit;
        private System.Windows.Forms.Label lblSluzba;
        private System.Windows.Forms.Button btnSluzba;
        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.Button btnZrusit;

		#endregion Components

		#region Designer Initialization

		private void InitializeComponent()
		{
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPripojeni = new System.Windows.Forms.TabPage();
            this.tabProxy = new System.Windows.Forms.TabPage();
            this.tabOdeslani = new System.Windows.Forms.TabPage();
            this.tabPrijem = new System.Windows.Forms.TabPage();
            this.tabLogy = new System.Windows.Forms.TabPage();
            this.tabAdresati = new System.Windows.Forms.TabPage();
            this.tabSluzba = new System.Windows.Forms.TabPage();
            this.lblAdresaServeru = new System.Windows.Forms.Label();
            this.txtAdresaServeru = new System.Windows.Forms.TextBox();
            this.lblUzivatelskeJmeno = new System.Windows.Forms.Label();
            this.txtUzivatelskeJmeno = new System.Windows.Forms.TextBox();
            this.lblIdUzivatele = new System.Windows.Forms.Label();
            this.txtIdUzivatele = new System.Windows.Forms.TextBox();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.txtHeslo = new System.Windows.Forms.TextBox();
            this.lblIntervalPripojeni = new System.Windows.Forms.Label();
            this.txtIntervalPripojeni = new System.Windows.Forms.TextBox();
            this.chkVyberPripojeni = new System.Windows.Forms.CheckBox();
            this.btnOveritPripojeni = new System.Windows.Forms.Button();
            this.lblDobaPoslani = new System.Windows.Forms.Label();
            this.nudDobaPoslani = new System.Windows.Forms.NumericUpDown();
            this.chkNastavitProxy = new System.Windows.Forms.CheckBox();
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.nudProxyPort = new System.Windows.Forms.NumericUpDown();
            this.lblProxyUzivatelskeJmeno = new System.Windows.Forms.Label();
            this.txtProxyUzivatelskeJmeno = new System.Windows.Forms.TextBox();
            this.lblProxyHeslo = new System.Windows.Forms.Label();
            this.txtProxyHeslo = new System.Windows.Forms.TextBox();
            this.lblOdeslaniSlozkaOdeslani = new System.Windows.Forms.Label();
            this.txtOdeslaniSlozkaOdeslani = new System.Windows.Forms.TextBox();
            this.chkOdeslaniPouzitPripony = new System.Windows.Forms.CheckBox();
            this.lblOdeslaniPripony = new System.Windows.Forms.Label();
            this.txtOdeslaniPripony = new System.Windows.Forms.TextBox();
            this.chkOdeslaniPouzitArchovat = new System.Windows.Forms.CheckBox();
            this.lblOdeslaniSlozkaArchivace = new System.Windows.Forms.Label();
            this.txtOdeslaniSlozkaArchivace = new System.Windows.Forms.TextBox();
            this.chkOdeslaniIndexovatArchiv = new System.Windows.Forms.CheckBox();
            this.lblPrijemSlozkaPrijem = new System.Windows.Forms.Label();
            this.txtPrijemSlozkaPrijem = new System.Windows.Forms.TextBox();
            this.chkPrijemNevytvaretPodslozku = new System.Windows.Forms.CheckBox();
            this.chkPrijemUkladatSouboryDlePripony = new System.Windows.Forms.CheckBox();
            this.chkPrijemPouzitPrioritu = new System.Windows.Forms.CheckBox();
            this.lblPrijemPripony = new System.Windows.Forms.Label();
            this.txtPrijemPripony = new System.Windows.Forms.TextBox();
            this.chkPrijemIndexovat = new System.Windows.Forms.CheckBox();
            this.chkLogVytvaretLogProvozu = new System.Windows.Forms.CheckBox();
            this.chkLogVytvaretLogPripojeni = new System.Windows.Forms.CheckBox();
            this.chkLogVytvaretDebugLog = new System.Windows.Forms.CheckBox();
            this.lblLogSlozkaLogu = new System.Windows.Forms.Label();
            this.txtLogSlozkaLogu = new System.Windows.Forms.TextBox();
            this.chkLogMazatStareSoubory = new System.Windows.Forms.CheckBox();
            this.lblLogMazatPoDnech = new System.Windows.Forms.Label();
            this.nudLogMazatPoDnech = new System.Windows.Forms.NumericUpDown();
            this.lvAdresati = new System.Windows.Forms.ListView();
            this.chJmeno = new System.Windows.Forms.ColumnHeader();
            this.chId = new System.Windows.Forms.ColumnHeader();
            this.btnPridat = new System.Windows.Forms.Button();
            this.btnUpravit = new System.Windows.Forms.Button();
            this.lblSluzba = new System.Windows.Forms.Label();
            this.btnSluzba = new System.Windows.Forms.Button();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.btnZrusit = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPripojeni.SuspendLayout();
            this.tabProxy.SuspendLayout();
            this.tabOdeslani.SuspendLayout();
            this.tabPrijem.SuspendLayout();
            this.tabLogy.SuspendLayout();
            this.tabAdresati.SuspendLayout();
            this.tabSluzba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDobaPoslani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProxyPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogMazatPoDnech)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPripojeni);
            this.tabControl1.Controls.Add(this.tabProxy);
            this.tabControl1.Controls.Add(this.tabOdeslani);
            this.tabControl1.Controls.Add(this.tabPrijem);
            this.tabControl1.Controls.Add(this.tabLogy);
            this.tabControl1.Controls.Add(this.tabAdresati);
            this.tabControl1.Controls.Add(this.tabSluzba);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 310);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPripojeni
            // 
            this.tabPripojeni.Controls.Add(this.lblAdresaServeru);
            this.tabPripojeni.Controls.Add(this.txtAdresaServeru);
            this.tabPripojeni.Controls.Add(this.lblUzivatelskeJmeno);
            this.tabPripojeni.Controls.Add(this.txtUzivatelskeJmeno);
            this.tabPripojeni.Controls.Add(this.lblIdUzivatele);
            this.tabPripojeni.Controls.Add(this.txtIdUzivatele);
            this.tabPripojeni.Controls.Add(this.lblHeslo);
            this.tabPripojeni.Controls.Add(this.txtHeslo);
            this.tabPripojeni.Controls.Add(this.lblIntervalPripojeni);
            this.tabPripojeni.Controls.Add(this.txtIntervalPripojeni);
            this.tabPripojeni.Controls.Add(this.chkVyberPripojeni);
            this.tabPripojeni.Controls.Add(this.btnOveritPripojeni);
            this.tabPripojeni.Controls.Add(this.lblDobaPoslani);
            this.tabPripojeni.Controls.Add(this.nudDobaPoslani);
            this.tabPripojeni.Location = new System.Drawing.Point(4, 22);
            this.tabPripojeni.Name = "tabPripojeni";
            this.tabPripojeni.Padding = new System.Windows.Forms.Padding(3);
            this.tabPripojeni.Size = new System.Drawing.Size(488, 284);
            this.tabPripojeni.TabIndex = 0;
            this.tabPripojeni.Text = "Připojení";
            this.tabPripojeni.UseVisualStyleBackColor = true;
            // 
            // tabProxy
            // 
            this.tabProxy.Controls.Add(this.chkNastavitProxy);
            this.tabProxy.Controls.Add(this.lblProxyServer);
            this.tabProxy.Controls.Add(this.txtProxyServer);
            this.tabProxy.Controls.Add(this.lblProxyPort);
            this.tabProxy.Controls.Add(this.nudProxyPort);
            this.tabProxy.Controls.Add(this.lblProxyUzivatelskeJmeno);
            this.tabProxy.Controls.Add(this.txtProxyUzivatelskeJmeno);
            this.tabProxy.Controls.Add(this.lblProxyHeslo);
            this.tabProxy.Controls.Add(this.txtProxyHeslo);
            this.tabProxy.Location = new System.Drawing.Point(4, 22);
            this.tabProxy.Name = "tabProxy";
            this.tabProxy.Padding = new System.Windows.Forms.Padding(3);
            this.tabProxy.Size = new System.Drawing.Size(488, 284);
            this.tabProxy.TabIndex = 1;
            this.tabProxy.Text = "Proxy";
            this.tabProxy.UseVisualStyleBackColor = true;
            // 
            // tabOdeslani
            // 
            this.tabOdeslani.Controls.Add(this.lblOdeslaniSlozkaOdeslani);
            this.tabOdeslani.Controls.Add(this.txtOdeslaniSlozkaOdeslani);
            this.tabOdeslani.Controls.Add(this.chkOdeslaniPouzitPripony);
            this.tabOdeslani.Controls.Add(this.lblOdeslaniPripony);
            this.tabOdeslani.Controls.Add(this.txtOdeslaniPripony);
            this.tabOdeslani.Controls.Add(this.chkOdeslaniPouzitArchovat);
            this.tabOdeslani.Controls.Add(this.lblOdeslaniSlozkaArchivace);
            this.tabOdeslani.Controls.Add(this.txtOdeslaniSlozkaArchivace);
            this.tabOdeslani.Controls.Add(this.chkOdeslaniIndexovatArchiv);
            this.tabOdeslani.Location = new System.Drawing.Point(4, 22);
            this.tabOdeslani.Name = "tabOdeslani";
            this.tabOdeslani.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdeslani.Size = new System.Drawing.Size(488, 284);
            this.tabOdeslani.TabIndex = 2;
            this.tabOdeslani.Text = "Odesílání";
            this.tabOdeslani.UseVisualStyleBackColor = true;
            // 
            // tabPrijem
            // 
            this.tabPrijem.Controls.Add(this.lblPrijemSlozkaPrijem);
            this.tabPrijem.Controls.Add(this.txtPrijemSlozkaPrijem);
            this.tabPrijem.Controls.Add(this.chkPrijemNevytvaretPodslozku);
            this.tabPrijem.Controls.Add(this.chkPrijemUkladatSouboryDlePripony);
            this.tabPrijem.Controls.Add(this.chkPrijemPouzitPrioritu);
            this.tabPrijem.Controls.Add(this.lblPrijemPripony);
            this.tabPrijem.Controls.Add(this.txtPrijemPripony);
            this.tabPrijem.Controls.Add(this.chkPrijemIndexovat);
            this.tabPrijem.Location = new System.Drawing.Point(4, 22);
            this.tabPrijem.Name = "tabPrijem";
            this.tabPrijem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrijem.Size = new System.Drawing.Size(488, 284);
            this.tabPrijem.TabIndex = 3;
            this.tabPrijem.Text = "Příjem";
            this.tabPrijem.UseVisualStyleBackColor = true;
            // 
            // tabLogy
            // 
            this.tabLogy.Controls.Add(this.chkLogVytvaretLogProvozu);
            this.tabLogy.Controls.Add(this.chkLogVytvaretLogPripojeni);
            this.tabLogy.Controls.Add(this.chkLogVytvaretDebugLog);
            this.tabLogy.Controls.Add(this.lblLogSlozkaLogu);
            this.tabLogy.Controls.Add(this.txtLogSlozkaLogu);
            this.tabLogy.Controls.Add(this.chkLogMazatStareSoubory);
            this.tabLogy.Controls.Add(this.lblLogMazatPoDnech);
            this.tabLogy.Controls.Add(this.nudLogMazatPoDnech);
            this.tabLogy.Location = new System.Drawing.Point(4, 22);
            this.tabLogy.Name = "tabLogy";
            this.tabLogy.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogy.Size = new System.Drawing.Size(488, 284);
            this.tabLogy.TabIndex = 4;
            this.tabLogy.Text = "Logy";
            this.tabLogy.UseVisualStyleBackColor = true;
            // 
            // tabAdresati
            // 
            this.tabAdresati.Controls.Add(this.lvAdresati);
            this.tabAdresati.Controls.Add(this.btnPridat);
            this.tabAdresati.Controls.Add(this.btnUpravit);
            this.tabAdresati.Location = new System.Drawing.Point(4, 22);
            this.tabAdresati.Name = "tabAdresati";
            this.tabAdresati.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdresati.Size = new System.Drawing.Size(488, 284);
            this.tabAdresati.TabIndex = 5;
            this.tabAdresati.Text = "Adresáti";
            this.tabAdresati.UseVisualStyleBackColor = true;
            // 
            // tabSluzba
            // 
            this.tabSluzba.Controls.Add(this.lblSluzba);
            this.tabSluzba.Controls.Add(this.btnSluzba);
            this.tabSluzba.Location = new System.Drawing.Point(4, 22);
            this.tabSluzba.Name = "tabSluzba";
            this.tabSluzba.Padding = new System.Windows.Forms.Padding(3);
            this.tabSluzba.Size = new System.Drawing.Size(488, 284);
            this.tabSluzba.TabIndex = 6;
            this.tabSluzba.Text = "Služba";
            this.tabSluzba.UseVisualStyleBackColor = true;
            // 
            // lblAdresaServeru
            // 
            this.lblAdresaServeru.AutoSize = true;
            this.lblAdresaServeru.Location = new System.Drawing.Point(10, 18);
            this.lblAdresaServeru.Name = "lblAdresaServeru";
            this.lblAdresaServeru.TabIndex = 0;
            this.lblAdresaServeru.Text = "Adresa serveru";
            // 
            // txtAdresaServeru
            // 
            this.txtAdresaServeru.Location = new System.Drawing.Point(200, 15);
            this.txtAdresaServeru.Name = "txtAdresaServeru";
            this.txtAdresaServeru.Size = new System.Drawing.Size(270, 20);
            this.txtAdresaServeru.TabIndex = 1;
            // 
            // lblUzivatelskeJmeno
            // 
            this.lblUzivatelskeJmeno.AutoSize = true;
            this.lblUzivatelskeJmeno.Location = new System.Drawing.Point(10, 51);
            this.lblUzivatelskeJmeno.Name = "lblUzivatelskeJmeno";
            this.lblUzivatelskeJmeno.TabIndex = 2;
            this.lblUzivatelskeJmeno.Text = "Uživatelské jméno";
            // 
            // txtUzivatelskeJmeno
            // 
            this.txtUzivatelskeJmeno.Location = new System.Drawing.Point(200, 48);
            this.txtUzivatelskeJmeno.Name = "txtUzivatelskeJmeno";
            this.txtUzivatelskeJmeno.Size = new System.Drawing.Size(270, 20);
            this.txtUzivatelskeJmeno.TabIndex = 3;
            // 
            // lblIdUzivatele
            // 
            this.lblIdUzivatele.AutoSize = true;
            this.lblIdUzivatele.Location = new System.Drawing.Point(10, 84);
            this.lblIdUzivatele.Name = "lblIdUzivatele";
            this.lblIdUzivatele.TabIndex = 4;
            this.lblIdUzivatele.Text = "ID uživatele";
            // 
            // txtIdUzivatele
            // 
            this.txtIdUzivatele.Location = new System.Drawing.Point(200, 81);
            this.txtIdUzivatele.Name = "txtIdUzivatele";
            this.txtIdUzivatele.Size = new System.Drawing.Size(270, 20);
            this.txtIdUzivatele.TabIndex = 5;
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(10, 117);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.TabIndex = 6;
            this.lblHeslo.Text = "Heslo";
            // 
            // txtHeslo
            // 
            this.txtHeslo.Location = new System.Drawing.Point(200, 114);
            this.txtHeslo.Name = "txtHeslo";
            this.txtHeslo.PasswordChar = '*';
            this.txtHeslo.Size = new System.Drawing.Size(270, 20);
            this.txtHeslo.TabIndex = 7;
            // 
            // lblIntervalPripojeni
            // 
            this.lblIntervalPripojeni.AutoSize = true;
            this.lblIntervalPripojeni.Location = new System.Drawing.Point(10, 150);
            this.lblIntervalPripojeni.Name = "lblIntervalPripojeni";
            this.lblIntervalPripojeni.TabIndex = 8;
            this.lblIntervalPripojeni.Text = "Interval připojení (min)";
            // 
            // txtIntervalPripojeni
            // 
            this.txtIntervalPripojeni.Location = new System.Drawing.Point(200, 147);
            this.txtIntervalPripojeni.Name = "txtIntervalPripojeni";
            this.txtIntervalPripojeni.Size = new System.Drawing.Size(270, 20);
            this.txtIntervalPripojeni.TabIndex = 9;
            // 
            // chkVyberPripojeni
            // 
            this.chkVyberPripojeni.AutoSize = true;
            this.chkVyberPripojeni.Location = new System.Drawing.Point(10, 180);
            this.chkVyberPripojeni.Name = "chkVyberPripojeni";
            this.chkVyberPripojeni.TabIndex = 10;
            this.chkVyberPripojeni.Text = "Výběr připojení";
            this.chkVyberPripojeni.UseVisualStyleBackColor = true;
            // 
            // btnOveritPripojeni
            // 
            this.btnOveritPripojeni.Location = new System.Drawing.Point(200, 213);
            this.btnOveritPripojeni.Name = "btnOveritPripojeni";
            this.btnOveritPripojeni.Size = new System.Drawing.Size(150, 25);
            this.btnOveritPripojeni.TabIndex = 11;
            this.btnOveritPripojeni.Text = "Ověřit připojení";
            this.btnOveritPripojeni.UseVisualStyleBackColor = true;
            this.btnOveritPripojeni.Click += new System.EventHandler(this.btnOveritPripojeni_Click);
            // 
            // lblDobaPoslani
            // 
            this.lblDobaPoslani.AutoSize = true;
            this.lblDobaPoslani.Location = new System.Drawing.Point(10, 249);
            this.lblDobaPoslani.Name = "lblDobaPoslani";
            this.lblDobaPoslani.TabIndex = 12;
            this.lblDobaPoslani.Text = "Doba poslání";
            // 
            // nudDobaPoslani
            // 
            this.nudDobaPoslani.Enabled = false;
            this.nudDobaPoslani.Location = new System.Drawing.Point(200, 246);
            this.nudDobaPoslani.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDobaPoslani.Name = "nudDobaPoslani";
            this.nudDobaPoslani.Size = new System.Drawing.Size(120, 20);
            this.nudDobaPoslani.TabIndex = 13;
            // 
            // chkNastavitProxy
            // 
            this.chkNastavitProxy.AutoSize = true;
            this.chkNastavitProxy.Location = new System.Drawing.Point(10, 15);
            this.chkNastavitProxy.Name = "chkNastavitProxy";
            this.chkNastavitProxy.TabIndex = 0;
            this.chkNastavitProxy.Text = "Použít proxy server";
            this.chkNastavitProxy.UseVisualStyleBackColor = true;
            // 
            // lblProxyServer
            // 
            this.lblProxyServer.AutoSize = true;
            this.lblProxyServer.Location = new System.Drawing.Point(10, 51);
            this.lblProxyServer.Name = "lblProxyServer";
            this.lblProxyServer.TabIndex = 1;
            this.lblProxyServer.Text = "Proxy server";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(200, 48);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(270, 20);
            this.txtProxyServer.TabIndex = 2;
            // 
            // lblProxyPort
            // 
            this.lblProxyPort.AutoSize = true;
            this.lblProxyPort.Location = new System.Drawing.Point(10, 84);
            this.lblProxyPort.Name = "lblProxyPort";
            this.lblProxyPort.TabIndex = 3;
            this.lblProxyPort.Text = "Port";
            // 
            // nudProxyPort
            // 
            this.nudProxyPort.Location = new System.Drawing.Point(200, 81);
            this.nudProxyPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudProxyPort.Name = "nudProxyPort";
            this.nudProxyPort.Size = new System.Drawing.Size(120, 20);
            this.nudProxyPort.TabIndex = 4;
            // 
            // lblProxyUzivatelskeJmeno
            // 
            this.lblProxyUzivatelskeJmeno.AutoSize = true;
            this.lblProxyUzivatelskeJmeno.Location = new System.Drawing.Point(10, 117);
            this.lblProxyUzivatelskeJmeno.Name = "lblProxyUzivatelskeJmeno";
            this.lblProxyUzivatelskeJmeno.TabIndex = 5;
            this.lblProxyUzivatelskeJmeno.Text = "Uživatelské jméno";
            // 
            // txtProxyUzivatelskeJmeno
            // 
            this.txtProxyUzivatelskeJmeno.Location = new System.Drawing.Point(200, 114);
            this.txtProxyUzivatelskeJmeno.Name = "txtProxyUzivatelskeJmeno";
            this.txtProxyUzivatelskeJmeno.Size = new System.Drawing.Size(270, 20);
            this.txtProxyUzivatelskeJmeno.TabIndex = 6;
            // 
            // lblProxyHeslo
            // 
            this.lblProxyHeslo.AutoSize = true;
            this.lblProxyHeslo.Location = new System.Drawing.Point(10, 150);
            this.lblProxyHeslo.Name = "lblProxyHeslo";
            this.lblProxyHeslo.TabIndex = 7;
            this.lblProxyHeslo.Text = "Heslo";
            // 
            // txtProxyHeslo
            // 
            this.txtProxyHeslo.Location = new System.Drawing.Point(200, 147);
            this.txtProxyHeslo.Name = "txtProxyHeslo";
            this.txtProxyHeslo.PasswordChar = '*';
            this.txtProxyHeslo.Size = new System.Drawing.Size(270, 20);
            this.txtProxyHeslo.TabIndex = 8;
            // 
            // lblOdeslaniSlozkaOdeslani
            // 
            this.lblOdeslaniSlozkaOdeslani.AutoSize = true;
            this.lblOdeslaniSlozkaOdeslani.Location = new System.Drawing.Point(10, 18);
            this.lblOdeslaniSlozkaOdeslani.Name = "lblOdeslaniSlozkaOdeslani";
            this.lblOdeslaniSlozkaOdeslani.TabIndex = 0;
            this.lblOdeslaniSlozkaOdeslani.Text = "Složka k odeslání";
            // 
            // txtOdeslaniSlozkaOdeslani
            // 
            this.txtOdeslaniSlozkaOdeslani.Location = new System.Drawing.Point(200, 15);
            this.txtOdeslaniSlozkaOdeslani.Name = "txtOdeslaniSlozkaOdeslani";
            this.txtOdeslaniSlozkaOdeslani.Size = new System.Drawing.Size(270, 20);
            this.txtOdeslaniSlozkaOdeslani.TabIndex = 1;
            // 
            // chkOdeslaniPouzitPripony
            // 
            this.chkOdeslaniPouzitPripony.AutoSize = true;
            this.chkOdeslaniPouzitPripony.Location = new System.Drawing.Point(10, 48);
            this.chkOdeslaniPouzitPripony.Name = "chkOdeslaniPouzitPripony";
            this.chkOdeslaniPouzitPripony.TabIndex = 2;
            this.chkOdeslaniPouzitPripony.Text = "Použít přípony";
            this.chkOdeslaniPouzitPripony.UseVisualStyleBackColor = true;
            // 
            // lblOdeslaniPripony
            // 
            this.lblOdeslaniPripony.AutoSize = true;
            this.lblOdeslaniPripony.Location = new System.Drawing.Point(10, 84);
            this.lblOdeslaniPripony.Name = "lblOdeslaniPripony";
            this.lblOdeslaniPripony.TabIndex = 3;
            this.lblOdeslaniPripony.Text = "Přípony";
            // 
            // txtOdeslaniPripony
            // 
            this.txtOdeslaniPripony.Location = new System.Drawing.Point(200, 81);
            this.txtOdeslaniPripony.Name = "txtOdeslaniPripony";
            this.txtOdeslaniPripony.Size = new System.Drawing.Size(270, 20);
            this.txtOdeslaniPripony.TabIndex = 4;
            // 
            // chkOdeslaniPouzitArchovat
            // 
            this.chkOdeslaniPouzitArchovat.AutoSize = true;
            this.chkOdeslaniPouzitArchovat.Location = new System.Drawing.Point(10, 114);
            this.chkOdeslaniPouzitArchovat.Name = "chkOdeslaniPouzitArchovat";
            this.chkOdeslaniPouzitArchovat.TabIndex = 5;
            this.chkOdeslaniPouzitArchovat.Text = "Archivovat odeslané soubory";
            this.chkOdeslaniPouzitArchovat.UseVisualStyleBackColor = true;
            // 
            // lblOdeslaniSlozkaArchivace
            // 
            this.lblOdeslaniSlozkaArchivace.AutoSize = true;
            this.lblOdeslaniSlozkaArchivace.Location = new System.Drawing.Point(10, 150);
            this.lblOdeslaniSlozkaArchivace.Name = "lblOdeslaniSlozkaArchivace";
            this.lblOdeslaniSlozkaArchivace.TabIndex = 6;
            this.lblOdeslaniSlozkaArchivace.Text = "Složka archivu";
            // 
            // txtOdeslaniSlozkaArchivace
            // 
            this.txtOdeslaniSlozkaArchivace.Location = new System.Drawing.Point(200, 147);
            this.txtOdeslaniSlozkaArchivace.Name = "txtOdeslaniSlozkaArchivace";
            this.txtOdeslaniSlozkaArchivace.Size = new System.Drawing.Size(270, 20);
            this.txtOdeslaniSlozkaArchivace.TabIndex = 7;
            // 
            // chkOdeslaniIndexovatArchiv
            // 
            this.chkOdeslaniIndexovatArchiv.AutoSize = true;
            this.chkOdeslaniIndexovatArchiv.Location = new System.Drawing.Point(10, 180);
            this.chkOdeslaniIndexovatArchiv.Name = "chkOdeslaniIndexovatArchiv";
            this.chkOdeslaniIndexovatArchiv.TabIndex = 8;
            this.chkOdeslaniIndexovatArchiv.Text = "Indexovat soubory v archivu";
            this.chkOdeslaniIndexovatArchiv.UseVisualStyleBackColor = true;
            // 
            // lblPrijemSlozkaPrijem
            // 
            this.lblPrijemSlozkaPrijem.AutoSize = true;
            this.lblPrijemSlozkaPrijem.Location = new System.Drawing.Point(10, 18);
            this.lblPrijemSlozkaPrijem.Name = "lblPrijemSlozkaPrijem";
            this.lblPrijemSlozkaPrijem.TabIndex = 0;
            this.lblPrijemSlozkaPrijem.Text = "Složka pro příjem";
            // 
            // txtPrijemSlozkaPrijem
            // 
            this.txtPrijemSlozkaPrijem.Location = new System.Drawing.Point(200, 15);
            this.txtPrijemSlozkaPrijem.Name = "txtPrijemSlozkaPrijem";
            this.txtPrijemSlozkaPrijem.Size = new System.Drawing.Size(270, 20);
            this.txtPrijemSlozkaPrijem.TabIndex = 1;
            // 
            // chkPrijemNevytvaretPodslozku
            // 
            this.chkPrijemNevytvaretPodslozku.AutoSize = true;
            this.chkPrijemNevytvaretPodslozku.Location = new System.Drawing.Point(10, 48);
            this.chkPrijemNevytvaretPodslozku.Name = "chkPrijemNevytvaretPodslozku";
            this.chkPrijemNevytvaretPodslozku.TabIndex = 2;
            this.chkPrijemNevytvaretPodslozku.Text = "Nevytvářet podsložku odesílatele";
            this.chkPrijemNevytvaretPodslozku.UseVisualStyleBackColor = true;
            // 
            // chkPrijemUkladatSouboryDlePripony
            // 
            this.chkPrijemUkladatSouboryDlePripony.AutoSize = true;
            this.chkPrijemUkladatSouboryDlePripony.Location = new System.Drawing.Point(10, 81);
            this.chkPrijemUkladatSouboryDlePripony.Name = "chkPrijemUkladatSouboryDlePripony";
            this.chkPrijemUkladatSouboryDlePripony.TabIndex = 3;
            this.chkPrijemUkladatSouboryDlePripony.Text = "Ukládat soubory do složek dle přípony";
            this.chkPrijemUkladatSouboryDlePripony.UseVisualStyleBackColor = true;
            // 
            // chkPrijemPouzitPrioritu
            // 
            this.chkPrijemPouzitPrioritu.AutoSize = true;
            this.chkPrijemPouzitPrioritu.Location = new System.Drawing.Point(10, 114);
            this.chkPrijemPouzitPrioritu.Name = "chkPrijemPouzitPrioritu";
            this.chkPrijemPouzitPrioritu.TabIndex = 4;
            this.chkPrijemPouzitPrioritu.Text = "Stahovat dle priority přípon";
            this.chkPrijemPouzitPrioritu.UseVisualStyleBackColor = true;
            // 
            // lblPrijemPripony
            // 
            this.lblPrijemPripony.AutoSize = true;
            this.lblPrijemPripony.Location = new System.Drawing.Point(10, 150);
            this.lblPrijemPripony.Name = "lblPrijemPripony";
            this.lblPrijemPripony.TabIndex = 5;
            this.lblPrijemPripony.Text = "Přípony dle priority (;)";
            // 
            // txtPrijemPripony
            // 
            this.txtPrijemPripony.Location = new System.Drawing.Point(200, 147);
            this.txtPrijemPripony.Name = "txtPrijemPripony";
            this.txtPrijemPripony.Size = new System.Drawing.Size(270, 20);
            this.txtPrijemPripony.TabIndex = 6;
            // 
            // chkPrijemIndexovat
            // 
            this.chkPrijemIndexovat.AutoSize = true;
            this.chkPrijemIndexovat.Location = new System.Drawing.Point(10, 180);
            this.chkPrijemIndexovat.Name = "chkPrijemIndexovat";
            this.chkPrijemIndexovat.TabIndex = 7;
            this.chkPrijemIndexovat.Text = "Indexovat soubory se stejným jménem";
            this.chkPrijemIndexovat.UseVisualStyleBackColor = true;
            // 
            // chkLogVytvaretLogProvozu
            // 
            this.chkLogVytvaretLogProvozu.AutoSize = true;
            this.chkLogVytvaretLogProvozu.Location = new System.Drawing.Point(10, 15);
            this.chkLogVytvaretLogProvozu.Name = "chkLogVytvaretLogProvozu";
            this.chkLogVytvaretLogProvozu.TabIndex = 0;
            this.chkLogVytvaretLogProvozu.Text = "Vytvářet log provozu";
            this.chkLogVytvaretLogProvozu.UseVisualStyleBackColor = true;
            // 
            // chkLogVytvaretLogPripojeni
            // 
            this.chkLogVytvaretLogPripojeni.AutoSize = true;
            this.chkLogVytvaretLogPripojeni.Location = new System.Drawing.Point(10, 48);
            this.chkLogVytvaretLogPripojeni.Name = "chkLogVytvaretLogPripojeni";
            this.chkLogVytvaretLogPripojeni.TabIndex = 1;
            this.chkLogVytvaretLogPripojeni.Text = "Vytvářet log připojení";
            this.chkLogVytvaretLogPripojeni.UseVisualStyleBackColor = true;
            // 
            // chkLogVytvaretDebugLog
            // 
            this.chkLogVytvaretDebugLog.AutoSize = true;
            this.chkLogVytvaretDebugLog.Location = new System.Drawing.Point(10, 81);
            this.chkLogVytvaretDebugLog.Name = "chkLogVytvaretDebugLog";
            this.chkLogVytvaretDebugLog.TabIndex = 2;
            this.chkLogVytvaretDebugLog.Text = "Vytvářet log chyb";
            this.chkLogVytvaretDebugLog.UseVisualStyleBackColor = true;
            // 
            // lblLogSlozkaLogu
            // 
            this.lblLogSlozkaLogu.AutoSize = true;
            this.lblLogSlozkaLogu.Location = new System.Drawing.Point(10, 117);
            this.lblLogSlozkaLogu.Name = "lblLogSlozkaLogu";
            this.lblLogSlozkaLogu.TabIndex = 3;
            this.lblLogSlozkaLogu.Text = "Složka logů";
            // 
            // txtLogSlozkaLogu
            // 
            this.txtLogSlozkaLogu.Location = new System.Drawing.Point(200, 114);
            this.txtLogSlozkaLogu.Name = "txtLogSlozkaLogu";
            this.txtLogSlozkaLogu.Size = new System.Drawing.Size(270, 20);
            this.txtLogSlozkaLogu.TabIndex = 4;
            // 
            // chkLogMazatStareSoubory
            // 
            this.chkLogMazatStareSoubory.AutoSize = true;
            this.chkLogMazatStareSoubory.Location = new System.Drawing.Point(10, 147);
            this.chkLogMazatStareSoubory.Name = "chkLogMazatStareSoubory";
            this.chkLogMazatStareSoubory.TabIndex = 5;
            this.chkLogMazatStareSoubory.Text = "Mazat staré logy";
            this.chkLogMazatStareSoubory.UseVisualStyleBackColor = true;
            // 
            // lblLogMazatPoDnech
            // 
            this.lblLogMazatPoDnech.AutoSize = true;
            this.lblLogMazatPoDnech.Location = new System.Drawing.Point(10, 183);
            this.lblLogMazatPoDnech.Name = "lblLogMazatPoDnech";
            this.lblLogMazatPoDnech.TabIndex = 6;
            this.lblLogMazatPoDnech.Text = "Mazat po dnech";
            // 
            // nudLogMazatPoDnech
            // 
            this.nudLogMazatPoDnech.Location = new System.Drawing.Point(200, 180);
            this.nudLogMazatPoDnech.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudLogMazatPoDnech.Name = "nudLogMazatPoDnech";
            this.nudLogMazatPoDnech.Size = new System.Drawing.Size(120, 20);
            this.nudLogMazatPoDnech.TabIndex = 7;
            // 
            // lvAdresati
            // 
            this.lvAdresati.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chJmeno,
            this.chId});
            this.lvAdresati.FullRowSelect = true;
            this.lvAdresati.HideSelection = false;
            this.lvAdresati.Location = new System.Drawing.Point(10, 15);
            this.lvAdresati.MultiSelect = false;
            this.lvAdresati.Name = "lvAdresati";
            this.lvAdresati.Size = new System.Drawing.Size(460, 200);
            this.lvAdresati.TabIndex = 0;
            this.lvAdresati.UseCompatibleStateImageBehavior = false;
            this.lvAdresati.View = System.Windows.Forms.View.Details;
            // 
            // chJmeno
            // 
            this.chJmeno.Text = "Jméno";
            this.chJmeno.Width = 280;
            // 
            // chId
            // 
            this.chId.Text = "ID";
            this.chId.Width = 150;
            // 
            // btnPridat
            // 
            this.btnPridat.Location = new System.Drawing.Point(10, 225);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.Size = new System.Drawing.Size(150, 25);
            this.btnPridat.TabIndex = 1;
            this.btnPridat.Text = "&Přidat";
            this.btnPridat.UseVisualStyleBackColor = true;
            this.btnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Location = new System.Drawing.Point(170, 225);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.Size = new System.Drawing.Size(150, 25);
            this.btnUpravit.TabIndex = 2;
            this.btnUpravit.Text = "U&pravit";
            this.btnUpravit.UseVisualStyleBackColor = true;
            this.btnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
            // 
            // lblSluzba
            // 
            this.lblSluzba.AutoSize = true;
            this.lblSluzba.Location = new System.Drawing.Point(10, 18);
            this.lblSluzba.Name = "lblSluzba";
            this.lblSluzba.TabIndex = 0;
            // 
            // btnSluzba
            // 
            this.btnSluzba.Location = new System.Drawing.Point(10, 48);
            this.btnSluzba.Name = "btnSluzba";
            this.btnSluzba.Size = new System.Drawing.Size(150, 25);
            this.btnSluzba.TabIndex = 1;
            this.btnSluzba.UseVisualStyleBackColor = true;
            this.btnSluzba.Click += new System.EventHandler(this.btnSluzba_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Image = global::QuaviVel.Konfigurator.Properties.Resources.FloppyDisk;
            this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUlozit.Location = new System.Drawing.Point(12, 332);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(177, 45);
            this.btnUlozit.TabIndex = 1;
            this.btnUlozit.Text = "&Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnZrusit
            // 
            this.btnZrusit.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZrusit.Location = new System.Drawing.Point(331, 332);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Size = new System.Drawing.Size(177, 45);
            this.btnZrusit.TabIndex = 2;
            this.btnZrusit.Text = "&Zrušit";
            this.btnZrusit.UseVisualStyleBackColor = true;
            this.btnZrusit.Click += new System.EventHandler(this.btnZrusit_Click);
            // 
            // OknoNastaveni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 389);
            this.Controls.Add(this.btnZrusit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OknoNastaveni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MediDat klient - Nastavení";
            this.Load += new System.EventHandler(this.OknoNastaveni_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPripojeni.ResumeLayout(false);
            this.tabPripojeni.PerformLayout();
            this.tabProxy.ResumeLayout(false);
            this.tabProxy.PerformLayout();
            this.tabOdeslani.ResumeLayout(false);
            this.tabOdeslani.PerformLayout();
            this.tabPrijem.ResumeLayout(false);
            this.tabPrijem.PerformLayout();
            this.tabLogy.ResumeLayout(false);
            this.tabLogy.PerformLayout();
            this.tabAdresati.ResumeLayout(false);
            this.tabAdresati.PerformLayout();
            this.tabSluzba.ResumeLayout(false);
            this.tabSluzba.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDobaPoslani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProxyPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogMazatPoDnech)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion
	}
}
