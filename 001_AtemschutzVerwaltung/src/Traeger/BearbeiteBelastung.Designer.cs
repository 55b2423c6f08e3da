namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class BearbeiteBelastung
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.CheckBox cbBestanden;
        private System.Windows.Forms.TextBox tbRemarks;
        private System.Windows.Forms.DateTimePicker dtDatum;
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
            this.dtDatum = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Bemerkung:";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSpeichern.Location = new System.Drawing.Point(88, 96);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(160, 23);
            this.btnSpeichern.TabIndex = 6;
            this.btnSpeichern.Text = "&Änderungen übernehmen";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbbrechen.Location = new System.Drawing.Point(256, 96);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 23);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "&Verwerfen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // cbBestanden
            // 
            this.cbBestanden.Checked = true;
            this.cbBestanden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBestanden.Location = new System.Drawing.Point(88, 34);
            this.cbBestanden.Name = "cbBestanden";
            this.cbBestanden.Size = new System.Drawing.Size(160, 24);
            this.cbBestanden.TabIndex = 2;
            this.cbBestanden.Text = "Bestanden";
            // 
            // tbRemarks
            // 
            this.tbRemarks.Location = new System.Drawing.Point(88, 64);
            this.tbRemarks.MaxLength = 200;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(256, 20);
            this.tbRemarks.TabIndex = 5;
            this.tbRemarks.Text = "";
            // 
            // dtDatum
            // 
            this.dtDatum.Location = new System.Drawing.Point(88, 8);
            this.dtDatum.Name = "dtDatum";
            this.dtDatum.Size = new System.Drawing.Size(256, 20);
            this.dtDatum.TabIndex = 1;
            // 
            // BearbeiteBelastung
            // 
            this.AcceptButton = this.btnSpeichern;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(354, 128);
            this.ControlBox = false;
            this.Controls.Add(this.tbRemarks);
            this.Controls.Add(this.cbBestanden);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtDatum);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BearbeiteBelastung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bearbeiten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
