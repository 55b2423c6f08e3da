namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class BearbeiteG26
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.CheckBox cbBestanden;
        private System.Windows.Forms.TextBox tbRemarks;
        private System.Windows.Forms.DateTimePicker dtFristDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtFristTime;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.cbBestanden = new System.Windows.Forms.CheckBox();
            this.tbRemarks = new System.Windows.Forms.TextBox();
            this.dtFristDate = new System.Windows.Forms.DateTimePicker();
            this.dtFristTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Anmerkungen:";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSpeichern.Location = new System.Drawing.Point(168, 120);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(88, 23);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "&Änderungen übernehmen";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbbrechen.Location = new System.Drawing.Point(264, 120);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 23);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "&Verwerfen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // cbBestanden
            // 
            this.cbBestanden.Checked = true;
            this.cbBestanden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBestanden.Location = new System.Drawing.Point(8, 40);
            this.cbBestanden.Name = "cbBestanden";
            this.cbBestanden.Size = new System.Drawing.Size(168, 20);
            this.cbBestanden.TabIndex = 4;
            this.cbBestanden.Text = "Bestanden";
            this.cbBestanden.CheckedChanged += new System.EventHandler(this.cbBestanden_CheckedChanged);
            // 
            // tbRemarks
            // 
            this.tbRemarks.Location = new System.Drawing.Point(88, 88);
            this.tbRemarks.MaxLength = 200;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(264, 20);
            this.tbRemarks.TabIndex = 5;
            this.tbRemarks.Text = "";
            // 
            // dtFristDate
            // 
            this.dtFristDate.Location = new System.Drawing.Point(88, 16);
            this.dtFristDate.Name = "dtFristDate";
            this.dtFristDate.Size = new System.Drawing.Size(264, 20);
            this.dtFristDate.TabIndex = 6;
            // 
            // dtFristTime
            // 
            this.dtFristTime.Location = new System.Drawing.Point(88, 64);
            this.dtFristTime.Name = "dtFristTime";
            this.dtFristTime.Size = new System.Drawing.Size(264, 20);
            this.dtFristTime.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Nächste:";
            // 
            // BearbeiteG26
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(362, 152);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtFristTime);
            this.Controls.Add(this.tbRemarks);
            this.Controls.Add(this.cbBestanden);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFristDate);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BearbeiteG26";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bearbeiten";
            this.Load += new System.EventHandler(this.BearbeiteG26_Load);
            this.ResumeLayout(false);

        }
    }
}
