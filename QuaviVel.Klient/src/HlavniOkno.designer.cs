namespace QuaviVel.Klient
{
    partial class HlavniOkno
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře systému Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HlavniOkno));
            this.btnStahnout = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbxKomunikace = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCasOdeslani = new System.Windows.Forms.Label();
            this.lblNazevOdeslanehoSouboru = new System.Windows.Forms.Label();
            this.lblPocetOdeslanych = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCasPrijeti = new System.Windows.Forms.Label();
            this.lblNazevPrijatehoSouboru = new System.Windows.Forms.Label();
            this.lblPocetPrijatych = new System.Windows.Forms.Label();
            this.lblČasOdeslani = new System.Windows.Forms.Label();
            this.lblSoubor = new System.Windows.Forms.Label();
            this.lblPocetSouboru = new System.Windows.Forms.Label();
            this.btnOdeslat = new System.Windows.Forms.Button();
            this.btnLogPripojeni = new System.Windows.Forms.Button();
            this.btnLogProvozu = new System.Windows.Forms.Button();
            this.pbPocitac = new System.Windows.Forms.PictureBox();
            this.pbGlobePripojeno = new System.Windows.Forms.PictureBox();
            this.tmrAutomatickyKontrolovat = new System.Windows.Forms.Timer(this.components);
            this.pbGlobeNepripojeno = new System.Windows.Forms.PictureBox();
            this.notifyIkona = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsIkonMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMaximalizovat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrijmout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOdeslat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiNastaveni = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPripojeni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProvoz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChyby = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUkoncit = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwPrijem = new System.ComponentModel.BackgroundWorker();
            this.btnPrerusit = new System.Windows.Forms.Button();
            this.bgwOdeslani = new System.ComponentModel.BackgroundWorker();
            this.btnErrorLog = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnNastaveni = new System.Windows.Forms.Button();
            this.gbxKomunikace.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPocitac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlobePripojeno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlobeNepripojeno)).BeginInit();
            this.cmsIkonMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStahnout
            // 
            this.btnStahnout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStahnout.ImageKey = "download2.png";
            this.btnStahnout.ImageList = this.imageList1;
            this.btnStahnout.Location = new System.Drawing.Point(8, 144);
            this.btnStahnout.Margin = new System.Windows.Forms.Padding(4);
            this.btnStahnout.Name = "btnStahnout";
            this.btnStahnout.Size = new System.Drawing.Size(140, 50);
            this.btnStahnout.TabIndex = 1;
            this.btnStahnout.Text = "&Přijmout";
            this.btnStahnout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStahnout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStahnout.UseVisualStyleBackColor = true;
            this.btnStahnout.Click += new System.EventHandler(this.btnStahnout_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1403_Globe.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "logError.png");
            this.imageList1.Images.SetKeyName(3, "logPripojeni.png");
            this.imageList1.Images.SetKeyName(4, "logProvozu.png");
            this.imageList1.Images.SetKeyName(5, "upload3.png");
            this.imageList1.Images.SetKeyName(6, "download2.png");
            // 
            // gbxKomunikace
            // 
            this.gbxKomunikace.Controls.Add(this.groupBox2);
            this.gbxKomunikace.Controls.Add(this.groupBox1);
            this.gbxKomunikace.Controls.Add(this.btnStahnout);
            this.gbxKomunikace.Controls.Add(this.btnOdeslat);
            this.gbxKomunikace.Location = new System.Drawing.Point(6, 112);
            this.gbxKomunikace.Margin = new System.Windows.Forms.Padding(4);
            this.gbxKomunikace.Name = "gbxKomunikace";
            this.gbxKomunikace.Padding = new System.Windows.Forms.Padding(4);
            this.gbxKomunikace.Size = new System.Drawing.Size(502, 255);
            this.gbxKomunikace.TabIndex = 3;
            this.gbxKomunikace.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCasOdeslani);
            this.groupBox2.Controls.Add(this.lblNazevOdeslanehoSouboru);
            this.groupBox2.Controls.Add(this.lblPocetOdeslanych);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(156, 16);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(338, 113);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Odeslané soubory";
            // 
            // lblCasOdeslani
            // 
            this.lblCasOdeslani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCasOdeslani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCasOdeslani.Location = new System.Drawing.Point(183, 85);
            this.lblCasOdeslani.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCasOdeslani.Name = "lblCasOdeslani";
            this.lblCasOdeslani.Size = new System.Drawing.Size(147, 19);
            this.lblCasOdeslani.TabIndex = 5;
            this.lblCasOdeslani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNazevOdeslanehoSouboru
            // 
            this.lblNazevOdeslanehoSouboru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazevOdeslanehoSouboru.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazevOdeslanehoSouboru.Location = new System.Drawing.Point(104, 55);
            this.lblNazevOdeslanehoSouboru.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazevOdeslanehoSouboru.Name = "lblNazevOdeslanehoSouboru";
            this.lblNazevOdeslanehoSouboru.Size = new System.Drawing.Size(229, 19);
            this.lblNazevOdeslanehoSouboru.TabIndex = 4;
            this.lblNazevOdeslanehoSouboru.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPocetOdeslanych
            // 
            this.lblPocetOdeslanych.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPocetOdeslanych.Location = new System.Drawing.Point(222, 27);
            this.lblPocetOdeslanych.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPocetOdeslanych.Name = "lblPocetOdeslanych";
            this.lblPocetOdeslanych.Size = new System.Drawing.Size(107, 19);
            this.lblPocetOdeslanych.TabIndex = 3;
            this.lblPocetOdeslanych.Text = "0";
            this.lblPocetOdeslanych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 85);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Čas odeslání";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(8, 55);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Soubor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Počet souborů";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCasPrijeti);
            this.groupBox1.Controls.Add(this.lblNazevPrijatehoSouboru);
            this.groupBox1.Controls.Add(this.lblPocetPrijatych);
            this.groupBox1.Controls.Add(this.lblČasOdeslani);
            this.groupBox1.Controls.Add(this.lblSoubor);
            this.groupBox1.Controls.Add(this.lblPocetSouboru);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(156, 137);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(338, 111);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stažené soubory";
            // 
            // lblCasPrijeti
            // 
            this.lblCasPrijeti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCasPrijeti.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCasPrijeti.Location = new System.Drawing.Point(182, 82);
            this.lblCasPrijeti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCasPrijeti.Name = "lblCasPrijeti";
            this.lblCasPrijeti.Size = new System.Drawing.Size(147, 19);
            this.lblCasPrijeti.TabIndex = 6;
            this.lblCasPrijeti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNazevPrijatehoSouboru
            // 
            this.lblNazevPrijatehoSouboru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazevPrijatehoSouboru.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazevPrijatehoSouboru.Location = new System.Drawing.Point(107, 52);
            this.lblNazevPrijatehoSouboru.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazevPrijatehoSouboru.Name = "lblNazevPrijatehoSouboru";
            this.lblNazevPrijatehoSouboru.Size = new System.Drawing.Size(222, 19);
            this.lblNazevPrijatehoSouboru.TabIndex = 5;
            this.lblNazevPrijatehoSouboru.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPocetPrijatych
            // 
            this.lblPocetPrijatych.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPocetPrijatych.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPocetPrijatych.Location = new System.Drawing.Point(222, 23);
            this.lblPocetPrijatych.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPocetPrijatych.Name = "lblPocetPrijatych";
            this.lblPocetPrijatych.Size = new System.Drawing.Size(107, 19);
            this.lblPocetPrijatych.TabIndex = 4;
            this.lblPocetPrijatych.Text = "0";
            this.lblPocetPrijatych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblČasOdeslani
            // 
            this.lblČasOdeslani.AutoSize = true;
            this.lblČasOdeslani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblČasOdeslani.Location = new System.Drawing.Point(8, 85);
            this.lblČasOdeslani.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblČasOdeslani.Name = "lblČasOdeslani";
            this.lblČasOdeslani.Size = new System.Drawing.Size(80, 16);
            this.lblČasOdeslani.TabIndex = 2;
            this.lblČasOdeslani.Text = "Čas odeslání";
            // 
            // lblSoubor
            // 
            this.lblSoubor.AutoSize = true;
            this.lblSoubor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSoubor.Location = new System.Drawing.Point(8, 53);
            this.lblSoubor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSoubor.Name = "lblSoubor";
            this.lblSoubor.Size = new System.Drawing.Size(49, 16);
            this.lblSoubor.TabIndex = 1;
            this.lblSoubor.Text = "Soubor";
            // 
            // lblPocetSouboru
            // 
            this.lblPocetSouboru.AutoSize = true;
            this.lblPocetSouboru.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPocetSouboru.Location = new System.Drawing.Point(8, 24);
            this.lblPocetSouboru.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPocetSouboru.Name = "lblPocetSouboru";
            this.lblPocetSouboru.Size = new System.Drawing.Size(89, 16);
            this.lblPocetSouboru.TabIndex = 0;
            this.lblPocetSouboru.Text = "Počet souborů";
            // 
            // btnOdeslat
            // 
            this.btnOdeslat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOdeslat.ImageKey = "upload3.png";
            this.btnOdeslat.ImageList = this.imageList1;
            this.btnOdeslat.Location = new System.Drawing.Point(8, 16);
            this.btnOdeslat.Margin = new System.Windows.Forms.Padding(4);
            this.btnOdeslat.Name = "btnOdeslat";
            this.btnOdeslat.Size = new System.Drawing.Size(140, 50);
            this.btnOdeslat.TabIndex = 0;
            this.btnOdeslat.Text = "&Odeslat";
            this.btnOdeslat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdeslat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOdeslat.UseVisualStyleBackColor = true;
            this.btnOdeslat.Click += new System.EventHandler(this.btnOdeslat_Click);
            // 
            // btnLogPripojeni
            // 
            this.btnLogPripojeni.Enabled = false;
            this.btnLogPripojeni.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLogPripojeni.ImageKey = "logPripojeni.png";
            this.btnLogPripojeni.ImageList = this.imageList1;
            this.btnLogPripojeni.Location = new System.Drawing.Point(516, 318);
            this.btnLogPripojeni.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogPripojeni.Name = "btnLogPripojeni";
            this.btnLogPripojeni.Size = new System.Drawing.Size(140, 50);
            this.btnLogPripojeni.TabIndex = 4;
            this.btnLogPripojeni.Text = "Lo&g připojení";
            this.btnLogPripojeni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogPripojeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogPripojeni.UseVisualStyleBackColor = true;
            this.btnLogPripojeni.Click += new System.EventHandler(this.btnLogPripojeni_Click);
            // 
            // btnLogProvozu
            // 
            this.btnLogProvozu.Enabled = false;
            this.btnLogProvozu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLogProvozu.ImageKey = "logProvozu.png";
            this.btnLogProvozu.ImageList = this.imageList1;
            this.btnLogProvozu.Location = new System.Drawing.Point(516, 260);
            this.btnLogProvozu.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogProvozu.Name = "btnLogProvozu";
            this.btnLogProvozu.Size = new System.Drawing.Size(140, 50);
            this.btnLogProvozu.TabIndex = 6;
            this.btnLogProvozu.Text = "&Log provozu";
            this.btnLogProvozu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogProvozu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogProvozu.UseVisualStyleBackColor = true;
            this.btnLogProvozu.Click += new System.EventHandler(this.btnLogProvozu_Click);
            // 
            // pbPocitac
            // 
            this.pbPocitac.Image = global::QuaviVel.Klient.Properties.Resources.Computer;
            this.pbPocitac.Location = new System.Drawing.Point(60, 22);
            this.pbPocitac.Name = "pbPocitac";
            this.pbPocitac.Size = new System.Drawing.Size(48, 48);
            this.pbPocitac.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPocitac.TabIndex = 7;
            this.pbPocitac.TabStop = false;
            // 
            // pbGlobePripojeno
            // 
            this.pbGlobePripojeno.Image = global::QuaviVel.Klient.Properties.Resources.Globe;
            this.pbGlobePripojeno.Location = new System.Drawing.Point(393, 22);
            this.pbGlobePripojeno.Name = "pbGlobePripojeno";
            this.pbGlobePripojeno.Size = new System.Drawing.Size(48, 48);
            this.pbGlobePripojeno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbGlobePripojeno.TabIndex = 8;
            this.pbGlobePripojeno.TabStop = false;
            this.pbGlobePripojeno.Visible = false;
            // 
            // tmrAutomatickyKontrolovat
            // 
            this.tmrAutomatickyKontrolovat.Tick += new System.EventHandler(this.tmrAutomatickyKontrolovat_Tick);
            // 
            // pbGlobeNepripojeno
            // 
            this.pbGlobeNepripojeno.Image = global::QuaviVel.Klient.Properties.Resources.Nepripojeno;
            this.pbGlobeNepripojeno.Location = new System.Drawing.Point(393, 22);
            this.pbGlobeNepripojeno.Name = "pbGlobeNepripojeno";
            this.pbGlobeNepripojeno.Size = new System.Drawing.Size(48, 48);
            this.pbGlobeNepripojeno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbGlobeNepripojeno.TabIndex = 9;
            this.pbGlobeNepripojeno.TabStop = false;
            // 
            // notifyIkona
            // 
            this.notifyIkona.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIkona.BalloonTipText = "Testovací TipText";
            this.notifyIkona.BalloonTipTitle = "Test";
            this.notifyIkona.ContextMenuStrip = this.cmsIkonMenu;
            this.notifyIkona.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIkona.Icon")));
            this.notifyIkona.Visible = true;
            this.notifyIkona.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIkona_MouseDoubleClick);
            // 
            // cmsIkonMenu
            // 
            this.cmsIkonMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMaximalizovat,
            this.toolStripMenuItem2,
            this.tsmiPrijmout,
            this.tsmiOdeslat,
            this.toolStripSeparator2,
            this.tsmiNastaveni,
            this.toolStripSeparator1,
            this.tsmiPripojeni,
            this.tsmiProvoz,
            this.tsmiChyby,
            this.toolStripMenuItem1,
            this.tsmiUkoncit});
            this.cmsIkonMenu.Name = "cmsIkonMenu";
            this.cmsIkonMenu.Size = new System.Drawing.Size(145, 204);
            this.cmsIkonMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsIkonMenu_Opening);
            // 
            // tsmiMaximalizovat
            // 
            this.tsmiMaximalizovat.Name = "tsmiMaximalizovat";
            this.tsmiMaximalizovat.Size = new System.Drawing.Size(144, 22);
            this.tsmiMaximalizovat.Text = "Obnovit";
            this.tsmiMaximalizovat.Click += new System.EventHandler(this.tsmiMaximalizovat_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(141, 6);
            // 
            // tsmiPrijmout
            // 
            this.tsmiPrijmout.Name = "tsmiPrijmout";
            this.tsmiPrijmout.Size = new System.Drawing.Size(144, 22);
            this.tsmiPrijmout.Text = "Příjmout";
            this.tsmiPrijmout.Click += new System.EventHandler(this.tsmiPrijmout_Click);
            // 
            // tsmiOdeslat
            // 
            this.tsmiOdeslat.Name = "tsmiOdeslat";
            this.tsmiOdeslat.Size = new System.Drawing.Size(144, 22);
            this.tsmiOdeslat.Text = "Odeslat";
            this.tsmiOdeslat.Click += new System.EventHandler(this.tsmiOdeslat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(141, 6);
            // 
            // tsmiNastaveni
            // 
            this.tsmiNastaveni.Name = "tsmiNastaveni";
            this.tsmiNastaveni.Size = new System.Drawing.Size(144, 22);
            this.tsmiNastaveni.Text = "Nastavení";
            this.tsmiNastaveni.Click += new System.EventHandler(this.tsmiNastaveni_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // tsmiPripojeni
            // 
            this.tsmiPripojeni.Enabled = false;
            this.tsmiPripojeni.Name = "tsmiPripojeni";
            this.tsmiPripojeni.Size = new System.Drawing.Size(144, 22);
            this.tsmiPripojeni.Text = "Log Připojení";
            this.tsmiPripojeni.Click += new System.EventHandler(this.tsmiPripojeni_Click);
            // 
            // tsmiProvoz
            // 
            this.tsmiProvoz.Enabled = false;
            this.tsmiProvoz.Name = "tsmiProvoz";
            this.tsmiProvoz.Size = new System.Drawing.Size(144, 22);
            this.tsmiProvoz.Text = "Log Provozu";
            this.tsmiProvoz.Click += new System.EventHandler(this.tsmiProvoz_Click);
            // 
            // tsmiChyby
            // 
            this.tsmiChyby.Enabled = false;
            this.tsmiChyby.Name = "tsmiChyby";
            this.tsmiChyby.Size = new System.Drawing.Size(144, 22);
            this.tsmiChyby.Text = "Log Chyb";
            this.tsmiChyby.Click += new System.EventHandler(this.tsmiChyby_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 6);
            // 
            // tsmiUkoncit
            // 
            this.tsmiUkoncit.Name = "tsmiUkoncit";
            this.tsmiUkoncit.Size = new System.Drawing.Size(144, 22);
            this.tsmiUkoncit.Text = "Ukončit";
            this.tsmiUkoncit.Click += new System.EventHandler(this.tsmiUkoncit_Click);
            // 
            // bgwPrijem
            // 
            this.bgwPrijem.WorkerReportsProgress = true;
            this.bgwPrijem.WorkerSupportsCancellation = true;
            this.bgwPrijem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrijem_DoWork);
            this.bgwPrijem.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrijem_RunWorkerCompleted);
            this.bgwPrijem.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPrijem_ProgressChanged);
            // 
            // btnPrerusit
            // 
            this.btnPrerusit.Enabled = false;
            this.btnPrerusit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrerusit.ImageKey = "delete.png";
            this.btnPrerusit.ImageList = this.imageList1;
            this.btnPrerusit.Location = new System.Drawing.Point(516, 13);
            this.btnPrerusit.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrerusit.Name = "btnPrerusit";
            this.btnPrerusit.Size = new System.Drawing.Size(140, 50);
            this.btnPrerusit.TabIndex = 11;
            this.btnPrerusit.Text = "Pře&rušit";
            this.btnPrerusit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrerusit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrerusit.UseVisualStyleBackColor = true;
            this.btnPrerusit.Click += new System.EventHandler(this.btnPrerusit_Click);
            // 
            // bgwOdeslani
            // 
            this.bgwOdeslani.WorkerReportsProgress = true;
            this.bgwOdeslani.WorkerSupportsCancellation = true;
            this.bgwOdeslani.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwOdeslani_DoWork);
            this.bgwOdeslani.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwOdeslani_RunWorkerCompleted);
            this.bgwOdeslani.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwOdeslani_ProgressChanged);
            // 
            // btnErrorLog
            // 
            this.btnErrorLog.Enabled = false;
            this.btnErrorLog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnErrorLog.ImageKey = "logError.png";
            this.btnErrorLog.ImageList = this.imageList1;
            this.btnErrorLog.Location = new System.Drawing.Point(516, 202);
            this.btnErrorLog.Margin = new System.Windows.Forms.Padding(4);
            this.btnErrorLog.Name = "btnErrorLog";
            this.btnErrorLog.Size = new System.Drawing.Size(140, 50);
            this.btnErrorLog.TabIndex = 12;
            this.btnErrorLog.Text = "&Error log";
            this.btnErrorLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnErrorLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnErrorLog.UseVisualStyleBackColor = true;
            this.btnErrorLog.Click += new System.EventHandler(this.btnErrorLog_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(127, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(251, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 13;
            this.progressBar1.Visible = false;
            // 
            // btnNastaveni
            // 
            this.btnNastaveni.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNastaveni.ImageKey = "1403_Globe.png";
            this.btnNastaveni.ImageList = this.imageList1;
            this.btnNastaveni.Location = new System.Drawing.Point(516, 122);
            this.btnNastaveni.Margin = new System.Windows.Forms.Padding(4);
            this.btnNastaveni.Name = "btnNastaveni";
            this.btnNastaveni.Size = new System.Drawing.Size(140, 50);
            this.btnNastaveni.TabIndex = 14;
            this.btnNastaveni.Text = "&Nastavení";
            this.btnNastaveni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNastaveni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNastaveni.UseVisualStyleBackColor = true;
            this.btnNastaveni.Click += new System.EventHandler(this.btnNastaveni_Click);
            // 
            // HlavniOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 379);
            this.Controls.Add(this.btnNastaveni);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pbGlobeNepripojeno);
            this.Controls.Add(this.pbPocitac);
            this.Controls.Add(this.pbGlobePripojeno);
            this.Controls.Add(this.btnErrorLog);
            this.Controls.Add(this.btnPrerusit);
            this.Controls.Add(this.gbxKomunikace);
            this.Controls.Add(this.btnLogPripojeni);
            this.Controls.Add(this.btnLogProvozu);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(680, 413);
            this.Name = "HlavniOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form";
            this.Load += new System.EventHandler(this.HlavniOkno_Load);
            this.SizeChanged += new System.EventHandler(this.HlavniOkno_SizeChanged);
            this.gbxKomunikace.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPocitac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlobePripojeno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlobeNepripojeno)).EndInit();
            this.cmsIkonMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStahnout;
        private System.Windows.Forms.GroupBox gbxKomunikace;
        private System.Windows.Forms.Button btnLogPripojeni;
        private System.Windows.Forms.Button btnOdeslat;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblČasOdeslani;
        private System.Windows.Forms.Label lblSoubor;
        private System.Windows.Forms.Label lblPocetSouboru;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnLogProvozu;
        private System.Windows.Forms.PictureBox pbPocitac;
        private System.Windows.Forms.PictureBox pbGlobePripojeno;
        private System.Windows.Forms.Timer tmrAutomatickyKontrolovat;
        private System.Windows.Forms.PictureBox pbGlobeNepripojeno;
        private System.Windows.Forms.NotifyIcon notifyIkona;
        private System.Windows.Forms.ContextMenuStrip cmsIkonMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiMaximalizovat;
        private System.Windows.Forms.ToolStripMenuItem tsmiUkoncit;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrijmout;
        private System.Windows.Forms.ToolStripMenuItem tsmiOdeslat;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Label lblPocetOdeslanych;
        private System.Windows.Forms.Label lblPocetPrijatych;
        private System.ComponentModel.BackgroundWorker bgwPrijem;
        private System.Windows.Forms.Button btnPrerusit;
        private System.ComponentModel.BackgroundWorker bgwOdeslani;
        private System.Windows.Forms.Label lblNazevOdeslanehoSouboru;
        private System.Windows.Forms.Label lblCasOdeslani;
        private System.Windows.Forms.Label lblCasPrijeti;
        private System.Windows.Forms.Label lblNazevPrijatehoSouboru;
        private System.Windows.Forms.Button btnErrorLog;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnNastaveni;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPripojeni;
        private System.Windows.Forms.ToolStripMenuItem tsmiProvoz;
        private System.Windows.Forms.ToolStripMenuItem tsmiChyby;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem tsmiNastaveni;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
