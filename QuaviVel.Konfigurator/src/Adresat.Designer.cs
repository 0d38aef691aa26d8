namespace QuaviVel.Konfigurator
{
	public partial class Adresat : global::System.Windows.Forms.Form
	{
		#region Components

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtAdresatJmeno;
        private System.Windows.Forms.TextBox txtAdresatId;
        private System.Windows.Forms.TextBox txtAdresatCertSn;
        private System.Windows.Forms.TextBox txtAdresatSign;
        private System.Windows.Forms.TextBox txtAdresatEncrypt;
        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;

		#endregion Components

		#region Designer Initialization

		private void InitializeComponent()
		{
            this.txtAdresatJmeno = new System.Windows.Forms.TextBox();
            this.txtAdresatId = new System.Windows.Forms.TextBox();
            this.txtAdresatCertSn = new System.Windows.Forms.TextBox();
            this.txtAdresatSign = new System.Windows.Forms.TextBox();
            this.txtAdresatEncrypt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnUlozit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAdresatJmeno
            // 
            this.txtAdresatJmeno.Location = new System.Drawing.Point(147, 74);
            this.txtAdresatJmeno.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdresatJmeno.Name = "txtAdresatJmeno";
            this.txtAdresatJmeno.Size = new System.Drawing.Size(239, 27);
            this.txtAdresatJmeno.TabIndex = 0;
            // 
            // txtAdresatId
            // 
            this.txtAdresatId.Location = new System.Drawing.Point(147, 109);
            this.txtAdresatId.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdresatId.Name = "txtAdresatId";
            this.txtAdresatId.Size = new System.Drawing.Size(239, 27);
            this.txtAdresatId.TabIndex = 1;
            // 
            // txtAdresatCertSn
            // 
            this.txtAdresatCertSn.Location = new System.Drawing.Point(147, 144);
            this.txtAdresatCertSn.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdresatCertSn.Name = "txtAdresatCertSn";
            this.txtAdresatCertSn.Size = new System.Drawing.Size(239, 27);
            this.txtAdresatCertSn.TabIndex = 2;
            // 
            // txtAdresatSign
            // 
            this.txtAdresatSign.Location = new System.Drawing.Point(147, 179);
            this.txtAdresatSign.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdresatSign.Name = "txtAdresatSign";
            this.txtAdresatSign.Size = new System.Drawing.Size(239, 27);
            this.txtAdresatSign.TabIndex = 3;
            // 
            // txtAdresatEncrypt
            // 
            this.txtAdresatEncrypt.Location = new System.Drawing.Point(147, 214);
            this.txtAdresatEncrypt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdresatEncrypt.Name = "txtAdresatEncrypt";
            this.txtAdresatEncrypt.Size = new System.Drawing.Size(239, 27);
            this.txtAdresatEncrypt.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "Jméno";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 19);
            this.label2.TabIndex = 8;
            this.label2.Text = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 19);
            this.label3.TabIndex = 9;
            this.label3.Text = "Cert SN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 19);
            this.label4.TabIndex = 10;
            this.label4.Text = "Sign";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 19);
            this.label5.TabIndex = 11;
            this.label5.Text = "Encrypt";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuaviVel.Konfigurator.Properties.Resources.adresar;
            this.pictureBox1.Location = new System.Drawing.Point(339, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnStorno
            // 
            this.btnStorno.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.btnStorno.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(210, 273);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(177, 69);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "&Zrušit";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.btnUlozit.Image = global::QuaviVel.Konfigurator.Properties.Resources.FloppyDisk;
            this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUlozit.Location = new System.Drawing.Point(12, 273);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(177, 69);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "&Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // Adresát
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 352);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtAdresatEncrypt);
            this.Controls.Add(this.txtAdresatSign);
            this.Controls.Add(this.txtAdresatCertSn);
            this.Controls.Add(this.txtAdresatId);
            this.Controls.Add(this.txtAdresatJmeno);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Adresát";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresát";
            this.Load += new System.EventHandler(this.Adresát_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
	}
}
