namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class BearbeiteKontakte
    {
        private System.Windows.Forms.ListView lvFunktionen;
        private System.Windows.Forms.ColumnHeader chFunktion;
        private System.Windows.Forms.ColumnHeader chAktiv;
        private System.Windows.Forms.ColumnHeader chBemerkung;
        private System.Windows.Forms.ComboBox cbArt;
        private System.Windows.Forms.CheckBox cbAktiv;
        private System.Windows.Forms.TextBox tbBemerkung;
        private System.Windows.Forms.Button btnHinzufuegen;
        private System.Windows.Forms.Button btnEntfernen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnAbbrechen;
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
            this.lvFunktionen = new System.Windows.Forms.ListView();
            this.chFunktion = new System.Windows.Forms.ColumnHeader();
            this.chAktiv = new System.Windows.Forms.ColumnHeader();
            this.chBemerkung = new System.Windows.Forms.ColumnHeader();
            this.cbArt = new System.Windows.Forms.ComboBox();
            this.cbAktiv = new System.Windows.Forms.CheckBox();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.btnHinzufuegen = new System.Windows.Forms.Button();
            this.btnEntfernen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvFunktionen
            // 
            this.lvFunktionen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFunktion,
            this.chAktiv,
            this.chBemerkung});
            this.lvFunktionen.FullRowSelect = true;
            this.lvFunktionen.HideSelection = false;
            this.lvFunktionen.Location = new System.Drawing.Point(8, 8);
            this.lvFunktionen.MultiSelect = false;
            this.lvFunktionen.Name = "lvFunktionen";
            this.lvFunktionen.Size = new System.Drawing.Size(392, 160);
            this.lvFunktionen.TabIndex = 0;
            this.lvFunktionen.View = System.Windows.Forms.View.Details;
            this.lvFunktionen.SelectedIndexChanged += new System.EventHandler(this.lvFunktionen_SelectedIndexChanged);
            // 
            // chFunktion
            // 
            this.chFunktion.Text = "Funktion";
            this.chFunktion.Width = 90;
            // 
            // chAktiv
            // 
            this.chAktiv.Text = "Aktiv";
            this.chAktiv.Width = 50;
            // 
            // chBemerkung
            // 
            this.chBemerkung.Text = "Bemerkung";
            this.chBemerkung.Width = 230;
            // 
            // cbArt
            // 
            this.cbArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArt.Location = new System.Drawing.Point(8, 176);
            this.cbArt.Name = "cbArt";
            this.cbArt.Size = new System.Drawing.Size(96, 21);
            this.cbArt.TabIndex = 1;
            // 
            // cbAktiv
            // 
            this.cbAktiv.Checked = true;
            this.cbAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAktiv.Location = new System.Drawing.Point(112, 176);
            this.cbAktiv.Name = "cbAktiv";
            this.cbAktiv.Size = new System.Drawing.Size(56, 21);
            this.cbAktiv.TabIndex = 2;
            this.cbAktiv.Text = "aktiv";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.Location = new System.Drawing.Point(176, 176);
            this.tbBemerkung.MaxLength = 200;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.Size = new System.Drawing.Size(224, 20);
            this.tbBemerkung.TabIndex = 3;
            this.tbBemerkung.Text = "";
            // 
            // btnHinzufuegen
            // 
            this.btnHinzufuegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnHinzufuegen.Location = new System.Drawing.Point(216, 204);
            this.btnHinzufuegen.Name = "btnHinzufuegen";
            this.btnHinzufuegen.Size = new System.Drawing.Size(88, 23);
            this.btnHinzufuegen.TabIndex = 4;
            this.btnHinzufuegen.Text = "Hinzufügen";
            this.btnHinzufuegen.Click += new System.EventHandler(this.btnHinzufuegen_Click);
            // 
            // btnEntfernen
            // 
            this.btnEntfernen.Enabled = false;
            this.btnEntfernen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEntfernen.Location = new System.Drawing.Point(312, 204);
            this.btnEntfernen.Name = "btnEntfernen";
            this.btnEntfernen.Size = new System.Drawing.Size(88, 23);
            this.btnEntfernen.TabIndex = 5;
            this.btnEntfernen.Text = "Entfernen";
            this.btnEntfernen.Click += new System.EventHandler(this.btnEntfernen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSpeichern.Location = new System.Drawing.Point(144, 244);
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
            this.btnAbbrechen.Location = new System.Drawing.Point(312, 244);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 23);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "&Verwerfen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // BearbeiteKontakte
            // 
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(408, 276);
            this.ControlBox = false;
            this.Controls.Add(this.lvFunktionen);
            this.Controls.Add(this.cbArt);
            this.Controls.Add(this.cbAktiv);
            this.Controls.Add(this.tbBemerkung);
            this.Controls.Add(this.btnHinzufuegen);
            this.Controls.Add(this.btnEntfernen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BearbeiteKontakte";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Funktionen bearbeiten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
