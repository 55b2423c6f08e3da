namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class Einstellungen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBeispiel1 = new System.Windows.Forms.Label();
            this.lblBeispiel2 = new System.Windows.Forms.Label();
            this.txtAtemschutzListenPfad = new System.Windows.Forms.TextBox();
            this.txtBackupPfad = new System.Windows.Forms.TextBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.lblAtemschutzListenPfad = new System.Windows.Forms.Label();
            this.chkAutomatischesBackup = new System.Windows.Forms.CheckBox();
            this.chkVorDownloadBackup = new System.Windows.Forms.CheckBox();
            this.lblFilterVorlagen = new System.Windows.Forms.Label();
            this.tbcEinstellungen = new System.Windows.Forms.TabControl();
            this.tabListenpfade = new System.Windows.Forms.TabPage();
            this.lblAnnahmeInstalationVerzeichnis = new System.Windows.Forms.Label();
            this.tabEinstellungen = new System.Windows.Forms.TabPage();
            this.lblAnsichtVerzeichnis = new System.Windows.Forms.Label();
            this.rdoEmbededFilterVorlagen = new System.Windows.Forms.RadioButton();
            this.rdoEigeneFilterVorlagen = new System.Windows.Forms.RadioButton();
            this.tabEigeneFilterVorlagen = new System.Windows.Forms.TabPage();
            this.chkLehrgangDatAuslesen = new System.Windows.Forms.CheckBox();
            this.chkFixTauglichkeitenMoeglich = new System.Windows.Forms.CheckBox();
            this.chkHerzFilterVorlageAnlegen = new System.Windows.Forms.CheckBox();
            this.chkBestandenBelehrungFilterVorlageAnlegen = new System.Windows.Forms.CheckBox();
            this.tabFunktionen = new System.Windows.Forms.TabPage();
            this.btnTauglichkeitVerlaengernDaten = new System.Windows.Forms.Button();
            this.tabUpdate = new System.Windows.Forms.TabPage();
            this.pfcInstallationsVerzeichnis = new DevExpress.XtraEditors.ButtonEdit();
            this.lblInstallationsVerzeichnis = new System.Windows.Forms.Label();
            this.chkVorUpdateBackup = new System.Windows.Forms.CheckBox();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.chkVorEditierungBackup = new System.Windows.Forms.CheckBox();
            this.picHeaderImage = new DevExpress.XtraEditors.PictureEdit();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tbcEinstellungen.SuspendLayout();
            this.tabListenpfade.SuspendLayout();
            this.tabEinstellungen.SuspendLayout();
            this.tabEigeneFilterVorlagen.SuspendLayout();
            this.tabFunktionen.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pfcInstallationsVerzeichnis.Properties)).BeginInit();
            this.tabBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBeispiel1
            // 
            this.lblBeispiel1.AutoSize = true;
            this.lblBeispiel1.Location = new System.Drawing.Point(8, 16);
            this.lblBeispiel1.Name = "lblBeispiel1";
            this.lblBeispiel1.Size = new System.Drawing.Size(212, 13);
            this.lblBeispiel1.TabIndex = 1;
            this.lblBeispiel1.Text = "Beispiel: I:\\ATS_Rpt\\ \t\tSMB: \\\\NetBIOS\\ATS_Rpt\\ \t\tNFS: \\\\Servername\\ATS_Rpt\\";
            // 
            // lblBeispiel2
            // 
            this.lblBeispiel2.AutoSize = true;
            this.lblBeispiel2.Location = new System.Drawing.Point(8, 64);
            this.lblBeispiel2.Name = "lblBeispiel2";
            this.lblBeispiel2.Size = new System.Drawing.Size(176, 13);
            this.lblBeispiel2.TabIndex = 2;
            this.lblBeispiel2.Text = "Beispiel: I:\\ATS_Backup\\ \t\tSMB: \\\\NetBIOS\\ATS_Backup\\ \t\tNFS: \\\\Servername\\ATS_Backup\\";
            // 
            // txtAtemschutzListenPfad
            // 
            this.txtAtemschutzListenPfad.Location = new System.Drawing.Point(8, 33);
            this.txtAtemschutzListenPfad.Name = "txtAtemschutzListenPfad";
            this.txtAtemschutzListenPfad.Size = new System.Drawing.Size(270, 20);
            this.txtAtemschutzListenPfad.TabIndex = 3;
            // 
            // txtBackupPfad
            // 
            this.txtBackupPfad.Location = new System.Drawing.Point(8, 81);
            this.txtBackupPfad.Name = "txtBackupPfad";
            this.txtBackupPfad.Size = new System.Drawing.Size(270, 20);
            this.txtBackupPfad.TabIndex = 4;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSpeichern.Location = new System.Drawing.Point(285, 245);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(75, 23);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbbrechen.Location = new System.Drawing.Point(366, 245);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // lblAtemschutzListenPfad
            // 
            this.lblAtemschutzListenPfad.Location = new System.Drawing.Point(7, 137);
            this.lblAtemschutzListenPfad.Name = "lblAtemschutzListenPfad";
            this.lblAtemschutzListenPfad.Size = new System.Drawing.Size(404, 36);
            this.lblAtemschutzListenPfad.TabIndex = 1;
            this.lblAtemschutzListenPfad.Text = "Verlängert die Fristen der bestandenen G26-Untersuchungen, die noch nicht abgelaufen sind, um 6 Monate.";
            // 
            // chkAutomatischesBackup
            // 
            this.chkAutomatischesBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAutomatischesBackup.Location = new System.Drawing.Point(8, 40);
            this.chkAutomatischesBackup.Name = "chkAutomatischesBackup";
            this.chkAutomatischesBackup.Size = new System.Drawing.Size(336, 24);
            this.chkAutomatischesBackup.TabIndex = 1;
            this.chkAutomatischesBackup.Text = "Automatische Backups";
            this.chkAutomatischesBackup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chkVorDownloadBackup
            // 
            this.chkVorDownloadBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkVorDownloadBackup.Location = new System.Drawing.Point(8, 56);
            this.chkVorDownloadBackup.Name = "chkVorDownloadBackup";
            this.chkVorDownloadBackup.Size = new System.Drawing.Size(410, 40);
            this.chkVorDownloadBackup.TabIndex = 0;
            this.chkVorDownloadBackup.Text = "Vor dem Download der neuen Datenbank wird ein Backup der alten erstellt";
            this.chkVorDownloadBackup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblFilterVorlagen
            // 
            this.lblFilterVorlagen.Location = new System.Drawing.Point(8, 8);
            this.lblFilterVorlagen.Name = "lblFilterVorlagen";
            this.lblFilterVorlagen.Size = new System.Drawing.Size(368, 32);
            this.lblFilterVorlagen.TabIndex = 9;
            this.lblFilterVorlagen.Text = "Aktuell eingestellte Atemschutzliste:";
            // 
            // tbcEinstellungen
            // 
            this.tbcEinstellungen.Controls.Add(this.tabListenpfade);
            this.tbcEinstellungen.Controls.Add(this.tabEinstellungen);
            this.tbcEinstellungen.Controls.Add(this.tabEigeneFilterVorlagen);
            this.tbcEinstellungen.Controls.Add(this.tabFunktionen);
            this.tbcEinstellungen.Controls.Add(this.tabUpdate);
            this.tbcEinstellungen.Controls.Add(this.tabBackup);
            this.tbcEinstellungen.Location = new System.Drawing.Point(12, 40);
            this.tbcEinstellungen.Name = "tbcEinstellungen";
            this.tbcEinstellungen.SelectedIndex = 0;
            this.tbcEinstellungen.Size = new System.Drawing.Size(429, 199);
            this.tbcEinstellungen.TabIndex = 10;
            // 
            // tabListenpfade
            // 
            this.tabListenpfade.Controls.Add(this.lblHeader);
            this.tabListenpfade.Controls.Add(this.picHeaderImage);
            this.tabListenpfade.Controls.Add(this.lblAnnahmeInstalationVerzeichnis);
            this.tabListenpfade.Controls.Add(this.lblBeispiel1);
            this.tabListenpfade.Controls.Add(this.lblBeispiel2);
            this.tabListenpfade.Controls.Add(this.txtAtemschutzListenPfad);
            this.tabListenpfade.Controls.Add(this.txtBackupPfad);
            this.tabListenpfade.Location = new System.Drawing.Point(4, 22);
            this.tabListenpfade.Name = "tabListenpfade";
            this.tabListenpfade.Size = new System.Drawing.Size(421, 173);
            this.tabListenpfade.TabIndex = 0;
            this.tabListenpfade.Text = "Pfade";
            // 
            // lblAnnahmeInstalationVerzeichnis
            // 
            this.lblAnnahmeInstalationVerzeichnis.Location = new System.Drawing.Point(3, 150);
            this.lblAnnahmeInstalationVerzeichnis.Name = "lblAnnahmeInstalationVerzeichnis";
            this.lblAnnahmeInstalationVerzeichnis.Size = new System.Drawing.Size(336, 23);
            this.lblAnnahmeInstalationVerzeichnis.TabIndex = 5;
            this.lblAnnahmeInstalationVerzeichnis.Text = "Annahme Installationsverzeichnis:";
            // 
            // tabEinstellungen
            // 
            this.tabEinstellungen.Controls.Add(this.lblAnsichtVerzeichnis);
            this.tabEinstellungen.Controls.Add(this.rdoEmbededFilterVorlagen);
            this.tabEinstellungen.Controls.Add(this.rdoEigeneFilterVorlagen);
            this.tabEinstellungen.Controls.Add(this.chkVorDownloadBackup);
            this.tabEinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tabEinstellungen.Name = "tabEinstellungen";
            this.tabEinstellungen.Size = new System.Drawing.Size(421, 173);
            this.tabEinstellungen.TabIndex = 3;
            this.tabEinstellungen.Text = "Vorlagen";
            // 
            // lblAnsichtVerzeichnis
            // 
            this.lblAnsichtVerzeichnis.Location = new System.Drawing.Point(5, 141);
            this.lblAnsichtVerzeichnis.Name = "lblAnsichtVerzeichnis";
            this.lblAnsichtVerzeichnis.Size = new System.Drawing.Size(410, 32);
            this.lblAnsichtVerzeichnis.TabIndex = 5;
            this.lblAnsichtVerzeichnis.Text = "Annahme Updateinstallationsdatei:";
            // 
            // rdoEmbededFilterVorlagen
            // 
            this.rdoEmbededFilterVorlagen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rdoEmbededFilterVorlagen.Location = new System.Drawing.Point(8, 16);
            this.rdoEmbededFilterVorlagen.Name = "rdoEmbededFilterVorlagen";
            this.rdoEmbededFilterVorlagen.Size = new System.Drawing.Size(336, 16);
            this.rdoEmbededFilterVorlagen.TabIndex = 3;
            this.rdoEmbededFilterVorlagen.Text = "Mitgelieferte Filtervorlagen verwenden";
            // 
            // rdoEigeneFilterVorlagen
            // 
            this.rdoEigeneFilterVorlagen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rdoEigeneFilterVorlagen.Location = new System.Drawing.Point(8, 32);
            this.rdoEigeneFilterVorlagen.Name = "rdoEigeneFilterVorlagen";
            this.rdoEigeneFilterVorlagen.Size = new System.Drawing.Size(336, 16);
            this.rdoEigeneFilterVorlagen.TabIndex = 4;
            this.rdoEigeneFilterVorlagen.Text = "Eigene Filtervorlagen verwenden";
            // 
            // tabEigeneFilterVorlagen
            // 
            this.tabEigeneFilterVorlagen.Controls.Add(this.chkLehrgangDatAuslesen);
            this.tabEigeneFilterVorlagen.Controls.Add(this.chkFixTauglichkeitenMoeglich);
            this.tabEigeneFilterVorlagen.Controls.Add(this.chkHerzFilterVorlageAnlegen);
            this.tabEigeneFilterVorlagen.Controls.Add(this.chkBestandenBelehrungFilterVorlageAnlegen);
            this.tabEigeneFilterVorlagen.Location = new System.Drawing.Point(4, 22);
            this.tabEigeneFilterVorlagen.Name = "tabEigeneFilterVorlagen";
            this.tabEigeneFilterVorlagen.Padding = new System.Windows.Forms.Padding(3);
            this.tabEigeneFilterVorlagen.Size = new System.Drawing.Size(421, 173);
            this.tabEigeneFilterVorlagen.TabIndex = 4;
            this.tabEigeneFilterVorlagen.Text = "Eigene Vorlagen";
            // 
            // chkLehrgangDatAuslesen
            // 
            this.chkLehrgangDatAuslesen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLehrgangDatAuslesen.Location = new System.Drawing.Point(8, 121);
            this.chkLehrgangDatAuslesen.Name = "chkLehrgangDatAuslesen";
            this.chkLehrgangDatAuslesen.Size = new System.Drawing.Size(407, 24);
            this.chkLehrgangDatAuslesen.TabIndex = 8;
            this.chkLehrgangDatAuslesen.Text = "Lehrgangsdatei [%LehrgangZeileEinlesen(Links)%]";
            this.chkLehrgangDatAuslesen.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chkFixTauglichkeitenMoeglich
            // 
            this.chkFixTauglichkeitenMoeglich.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkFixTauglichkeitenMoeglich.Location = new System.Drawing.Point(8, 46);
            this.chkFixTauglichkeitenMoeglich.Name = "chkFixTauglichkeitenMoeglich";
            this.chkFixTauglichkeitenMoeglich.Size = new System.Drawing.Size(407, 24);
            this.chkFixTauglichkeitenMoeglich.TabIndex = 7;
            this.chkFixTauglichkeitenMoeglich.Text = "Fixangaben für Tauglichkeiten";
            this.chkFixTauglichkeitenMoeglich.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chkHerzFilterVorlageAnlegen
            // 
            this.chkHerzFilterVorlageAnlegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHerzFilterVorlageAnlegen.Location = new System.Drawing.Point(8, 76);
            this.chkHerzFilterVorlageAnlegen.Name = "chkHerzFilterVorlageAnlegen";
            this.chkHerzFilterVorlageAnlegen.Size = new System.Drawing.Size(407, 39);
            this.chkHerzFilterVorlageAnlegen.TabIndex = 6;
            this.chkHerzFilterVorlageAnlegen.Text = "Im Reiter \"Vorlagen\" eine neue Vorlage namens \"Aktuelle Atemschutzgeräteträger mi" +
    "t Bedenken bzw. Untauglich\" anlegen";
            this.chkHerzFilterVorlageAnlegen.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chkBestandenBelehrungFilterVorlageAnlegen
            // 
            this.chkBestandenBelehrungFilterVorlageAnlegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBestandenBelehrungFilterVorlageAnlegen.Location = new System.Drawing.Point(8, 16);
            this.chkBestandenBelehrungFilterVorlageAnlegen.Name = "chkBestandenBelehrungFilterVorlageAnlegen";
            this.chkBestandenBelehrungFilterVorlageAnlegen.Size = new System.Drawing.Size(336, 24);
            this.chkBestandenBelehrungFilterVorlageAnlegen.TabIndex = 5;
            this.chkBestandenBelehrungFilterVorlageAnlegen.Text = "Im Reiter \"Vorlagen\" eine neue Vorlage namens \"Bestandene/r Atemschutzlehrgang ohn" +
    "e Belehrung\" anlegen";
            this.chkBestandenBelehrungFilterVorlageAnlegen.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // tabFunktionen
            // 
            this.tabFunktionen.Controls.Add(this.btnTauglichkeitVerlaengernDaten);
            this.tabFunktionen.Controls.Add(this.lblAtemschutzListenPfad);
            this.tabFunktionen.Location = new System.Drawing.Point(4, 22);
            this.tabFunktionen.Name = "tabFunktionen";
            this.tabFunktionen.Size = new System.Drawing.Size(421, 173);
            this.tabFunktionen.TabIndex = 1;
            this.tabFunktionen.Text = "Funktionen";
            // 
            // btnTauglichkeitVerlaengernDaten
            // 
            this.btnTauglichkeitVerlaengernDaten.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTauglichkeitVerlaengernDaten.Location = new System.Drawing.Point(10, 10);
            this.btnTauglichkeitVerlaengernDaten.Padding = new System.Windows.Forms.Padding(10);
            this.btnTauglichkeitVerlaengernDaten.Name = "btnTauglichkeitVerlaengernDaten";
            this.btnTauglichkeitVerlaengernDaten.Size = new System.Drawing.Size(401, 23);
            this.btnTauglichkeitVerlaengernDaten.TabIndex = 6;
            this.btnTauglichkeitVerlaengernDaten.Text = "Tauglichkeitsdaten verlängern";
            this.btnTauglichkeitVerlaengernDaten.Click += new System.EventHandler(this.btnTauglichkeitVerlaengernDaten_Click);
            // 
            // tabUpdate
            // 
            this.tabUpdate.Controls.Add(this.pfcInstallationsVerzeichnis);
            this.tabUpdate.Controls.Add(this.lblInstallationsVerzeichnis);
            this.tabUpdate.Controls.Add(this.chkVorUpdateBackup);
            this.tabUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Size = new System.Drawing.Size(421, 173);
            this.tabUpdate.TabIndex = 5;
            this.tabUpdate.Text = "Update";
            this.tabUpdate.UseVisualStyleBackColor = true;
            // 
            // pfcInstallationsVerzeichnis
            // 
            this.pfcInstallationsVerzeichnis.EditValue = "";
            this.pfcInstallationsVerzeichnis.Location = new System.Drawing.Point(8, 59);
            this.pfcInstallationsVerzeichnis.Name = "pfcInstallationsVerzeichnis";
            this.pfcInstallationsVerzeichnis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pfcInstallationsVerzeichnis.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pfcInstallationsVerzeichnis.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.pfcInstallationsVerzeichnis.Properties.ReadOnly = true;
            this.pfcInstallationsVerzeichnis.Size = new System.Drawing.Size(397, 20);
            this.pfcInstallationsVerzeichnis.TabIndex = 24;
            this.pfcInstallationsVerzeichnis.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pfc_ButtonPressed);
            // 
            // lblInstallationsVerzeichnis
            // 
            this.lblInstallationsVerzeichnis.AutoSize = true;
            this.lblInstallationsVerzeichnis.Location = new System.Drawing.Point(5, 43);
            this.lblInstallationsVerzeichnis.Name = "lblInstallationsVerzeichnis";
            this.lblInstallationsVerzeichnis.Size = new System.Drawing.Size(139, 13);
            this.lblInstallationsVerzeichnis.TabIndex = 4;
            this.lblInstallationsVerzeichnis.Text = "Installationsverzeichnis:";
            // 
            // chkVorUpdateBackup
            // 
            this.chkVorUpdateBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkVorUpdateBackup.Location = new System.Drawing.Point(8, 16);
            this.chkVorUpdateBackup.Name = "chkVorUpdateBackup";
            this.chkVorUpdateBackup.Size = new System.Drawing.Size(336, 24);
            this.chkVorUpdateBackup.TabIndex = 3;
            this.chkVorUpdateBackup.Text = "Vor der Updateinstallation soll ein Backup durchgeführt werden.";
            this.chkVorUpdateBackup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.chkVorEditierungBackup);
            this.tabBackup.Controls.Add(this.chkAutomatischesBackup);
            this.tabBackup.Location = new System.Drawing.Point(4, 22);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Size = new System.Drawing.Size(421, 173);
            this.tabBackup.TabIndex = 2;
            this.tabBackup.Text = "Backup";
            // 
            // chkVorEditierungBackup
            // 
            this.chkVorEditierungBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkVorEditierungBackup.Location = new System.Drawing.Point(8, 16);
            this.chkVorEditierungBackup.Name = "chkVorEditierungBackup";
            this.chkVorEditierungBackup.Size = new System.Drawing.Size(336, 24);
            this.chkVorEditierungBackup.TabIndex = 2;
            this.chkVorEditierungBackup.Text = "Vor der Editierung wird ein Backup erstellt";
            this.chkVorEditierungBackup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Location = new System.Drawing.Point(284, 33);
            this.picHeaderImage.Name = "picHeaderImage";
            this.picHeaderImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picHeaderImage.Size = new System.Drawing.Size(134, 137);
            this.picHeaderImage.TabIndex = 6;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(281, 16);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(34, 13);
            this.lblHeader.TabIndex = 7;
            this.lblHeader.Text = "Header";
            // 
            // Einstellungen
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(453, 280);
            this.ControlBox = false;
            this.Controls.Add(this.tbcEinstellungen);
            this.Controls.Add(this.lblFilterVorlagen);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Einstellungen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Einstellungen";
            this.TopMost = true;
            this.tbcEinstellungen.ResumeLayout(false);
            this.tabListenpfade.ResumeLayout(false);
            this.tabListenpfade.PerformLayout();
            this.tabEinstellungen.ResumeLayout(false);
            this.tabEigeneFilterVorlagen.ResumeLayout(false);
            this.tabFunktionen.ResumeLayout(false);
            this.tabUpdate.ResumeLayout(false);
            this.tabUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pfcInstallationsVerzeichnis.Properties)).EndInit();
            this.tabBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblBeispiel1;
        private System.Windows.Forms.Label lblBeispiel2;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.TextBox txtAtemschutzListenPfad;
        private System.Windows.Forms.TextBox txtBackupPfad;
        private System.Windows.Forms.Label lblAtemschutzListenPfad;
        private System.Windows.Forms.Label lblFilterVorlagen;
        private System.Windows.Forms.CheckBox chkVorDownloadBackup;
        private System.Windows.Forms.CheckBox chkAutomatischesBackup;
        private System.Windows.Forms.TabControl tbcEinstellungen;
        private System.Windows.Forms.TabPage tabListenpfade;
        private System.Windows.Forms.TabPage tabFunktionen;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.CheckBox chkVorEditierungBackup;
        private System.Windows.Forms.Label lblAnnahmeInstalationVerzeichnis;
        private System.Windows.Forms.RadioButton rdoEmbededFilterVorlagen;
        private System.Windows.Forms.RadioButton rdoEigeneFilterVorlagen;
        private System.Windows.Forms.TabPage tabEinstellungen;
        private System.Windows.Forms.Label lblAnsichtVerzeichnis;
        private System.Windows.Forms.TabPage tabEigeneFilterVorlagen;
        private System.Windows.Forms.CheckBox chkHerzFilterVorlageAnlegen;
        private System.Windows.Forms.CheckBox chkBestandenBelehrungFilterVorlageAnlegen;
        private System.Windows.Forms.TabPage tabUpdate;
        private System.Windows.Forms.CheckBox chkVorUpdateBackup;
        private System.Windows.Forms.Label lblInstallationsVerzeichnis;
        private DevExpress.XtraEditors.ButtonEdit pfcInstallationsVerzeichnis;
        private System.Windows.Forms.Button btnTauglichkeitVerlaengernDaten;
        private System.Windows.Forms.CheckBox chkLehrgangDatAuslesen;
        private System.Windows.Forms.Label lblHeader;
        private DevExpress.XtraEditors.PictureEdit picHeaderImage;
        private System.Windows.Forms.CheckBox chkFixTauglichkeitenMoeglich;
    }
}
