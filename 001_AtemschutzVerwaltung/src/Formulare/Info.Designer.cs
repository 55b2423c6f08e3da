namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	partial class Info
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.LinkLabel llblEmailAufnahme;
		private System.Windows.Forms.LinkLabel llblEmailSupport;
		private System.Windows.Forms.LinkLabel llblWebSite;
		private System.Windows.Forms.Label lblInfoVers;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.PictureBox pbBanner;
		private System.Windows.Forms.Label lblInfoKunde;
		private System.Windows.Forms.Button btnCldMakeToClip;
		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Info));
			this.lblTitle = new System.Windows.Forms.Label();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.lblInfoVers = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.llblEmailAufnahme = new System.Windows.Forms.LinkLabel();
			this.llblEmailSupport = new System.Windows.Forms.LinkLabel();
			this.llblWebSite = new System.Windows.Forms.LinkLabel();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblWeb = new System.Windows.Forms.Label();
			this.pbBanner = new System.Windows.Forms.PictureBox();
			this.lblInfoKunde = new System.Windows.Forms.Label();
			this.btnCldMakeToClip = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBanner)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(87, 181);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(3);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(195, 13);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "lblTitle";
			// 
			// pbIcon
			// 
			this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
			this.pbIcon.Location = new System.Drawing.Point(6, 175);
			this.pbIcon.Name = "pbIcon";
			this.pbIcon.Size = new System.Drawing.Size(75, 65);
			this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbIcon.TabIndex = 3;
			this.pbIcon.TabStop = false;
			// 
			// lblInfoVers
			// 
			this.lblInfoVers.AutoSize = true;
			this.lblInfoVers.Location = new System.Drawing.Point(12, 49);
			this.lblInfoVers.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoVers.Name = "lblInfoVers";
			this.lblInfoVers.Size = new System.Drawing.Size(42, 13);
			this.lblInfoVers.TabIndex = 4;
			this.lblInfoVers.Text = "lblInfoVers";
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOk.Location = new System.Drawing.Point(11, 246);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(315, 23);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// llblEmailAufnahme
			// 
			this.llblEmailAufnahme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.llblEmailAufnahme.LinkArea = new System.Windows.Forms.LinkArea(45, 24);
			this.llblEmailAufnahme.Location = new System.Drawing.Point(12, 129);
			this.llblEmailAufnahme.Margin = new System.Windows.Forms.Padding(3);
			this.llblEmailAufnahme.Name = "llblEmailAufnahme";
			this.llblEmailAufnahme.Size = new System.Drawing.Size(314, 40);
			this.llblEmailAufnahme.TabIndex = 6;
			this.llblEmailAufnahme.TabStop = true;
			this.llblEmailAufnahme.Text = "Aufnahme in die Referenzliste der Anwender:\r\naufnahme@product.example";
			this.llblEmailAufnahme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.llblEmailAufnahme.UseCompatibleTextRendering = true;
			this.llblEmailAufnahme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblEmailAufnahme_LinkClicked);
			// 
			// llblEmailSupport
			// 
			this.llblEmailSupport.AutoSize = true;
			this.llblEmailSupport.Location = new System.Drawing.Point(139, 200);
			this.llblEmailSupport.Name = "llblEmailSupport";
			this.llblEmailSupport.Size = new System.Drawing.Size(112, 13);
			this.llblEmailSupport.TabIndex = 8;
			this.llblEmailSupport.TabStop = true;
			this.llblEmailSupport.Text = "support@vendor.example";
			this.llblEmailSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblEmailSupport_LinkClicked);
			// 
			// llblWebSite
			// 
			this.llblWebSite.AutoSize = true;
			this.llblWebSite.Location = new System.Drawing.Point(139, 219);
			this.llblWebSite.Name = "llblWebSite";
			this.llblWebSite.Size = new System.Drawing.Size(111, 13);
			this.llblWebSite.TabIndex = 9;
			this.llblWebSite.TabStop = true;
			this.llblWebSite.Text = "www.product.example";
			this.llblWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWebSite_LinkClicked);
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(87, 200);
			this.lblEmail.Margin = new System.Windows.Forms.Padding(3);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(35, 13);
			this.lblEmail.TabIndex = 10;
			this.lblEmail.Text = "E-Mail:";
			// 
			// lblWeb
			// 
			this.lblWeb.AutoSize = true;
			this.lblWeb.Location = new System.Drawing.Point(87, 219);
			this.lblWeb.Margin = new System.Windows.Forms.Padding(3);
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.Size = new System.Drawing.Size(46, 13);
			this.lblWeb.TabIndex = 11;
			this.lblWeb.Text = "Internet:";
			// 
			// pbBanner
			// 
			this.pbBanner.Image = ((System.Drawing.Image)(resources.GetObject("pbBanner.Image")));
			this.pbBanner.Location = new System.Drawing.Point(0, 0);
			this.pbBanner.Name = "pbBanner";
			this.pbBanner.Size = new System.Drawing.Size(338, 55);
			this.pbBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbBanner.TabIndex = 12;
			this.pbBanner.TabStop = false;
			// 
			// lblInfoKunde
			// 
			this.lblInfoKunde.AutoSize = true;
			this.lblInfoKunde.Location = new System.Drawing.Point(12, 74);
			this.lblInfoKunde.Margin = new System.Windows.Forms.Padding(3);
			this.lblInfoKunde.Name = "lblInfoKunde";
			this.lblInfoKunde.Size = new System.Drawing.Size(69, 39);
			this.lblInfoKunde.TabIndex = 13;
			this.lblInfoKunde.Text = "lblInfoKunde";
			// 
			// btnCldMakeToClip
			// 
			this.btnCldMakeToClip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCldMakeToClip.Location = new System.Drawing.Point(241, 74);
			this.btnCldMakeToClip.Name = "btnCldMakeToClip";
			this.btnCldMakeToClip.Size = new System.Drawing.Size(85, 23);
			this.btnCldMakeToClip.TabIndex = 14;
			this.btnCldMakeToClip.Text = "Datenordner";
			this.btnCldMakeToClip.Click += new System.EventHandler(this.btnCldMakeToClip_Click);
			// 
			// Info
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(338, 278);
			this.ControlBox = false;
			this.Controls.Add(this.btnCldMakeToClip);
			this.Controls.Add(this.lblInfoKunde);
			this.Controls.Add(this.lblInfoVers);
			this.Controls.Add(this.pbBanner);
			this.Controls.Add(this.lblWeb);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.llblWebSite);
			this.Controls.Add(this.llblEmailSupport);
			this.Controls.Add(this.llblEmailAufnahme);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.pbIcon);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Info";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Info";
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBanner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
