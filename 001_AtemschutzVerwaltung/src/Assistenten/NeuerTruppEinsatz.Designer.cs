namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Singletons;

    partial class NeuerTruppEinsatz
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private Container components = null;
        
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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
            this.lblDauerEnde = new System.Windows.Forms.Label();
            this.lblBeschreibung = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.lblBenutzer = new System.Windows.Forms.Label();
            this.colTyp = new System.Windows.Forms.ColumnHeader();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colTemp = new System.Windows.Forms.ColumnHeader();
            this.colTempEnde = new System.Windows.Forms.ColumnHeader();
            this.colWert = new System.Windows.Forms.ColumnHeader();
            this.colInfo = new System.Windows.Forms.ColumnHeader();
            this.chkTempAuswahl = new System.Windows.Forms.CheckBox();
            this.txtErinnerung = new System.Windows.Forms.TextBox();
            this.dtpAttest = new System.Windows.Forms.ComboBox();
            this.dtpTauglichkeit = new System.Windows.Forms.ComboBox();
            this.lvTrupps = new System.Windows.Forms.ListView();
            this.btnNamenErfassen = new System.Windows.Forms.Button();
            this.lblTempEmpf = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.dtpTemp = new System.Windows.Forms.DateTimePicker();
            this.dtpEmpf = new System.Windows.Forms.DateTimePicker();
            this.dtpControl = new System.Windows.Forms.DateTimePicker();
            this.dtpNeuesDatum = new System.Windows.Forms.DateTimePicker();
            this.lblDauer = new System.Windows.Forms.Label();
            this.lblMannschaft = new System.Windows.Forms.Label();
            this.wizard = new DevExpress.XtraWizard.WizardControl();
            this.wpEinleitung = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpGrunddaten = new DevExpress.XtraWizard.WizardPage();
            this.grpTemp = new System.Windows.Forms.GroupBox();
            this.wpEnde = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wpFeststellung = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizard)).BeginInit();
            this.wizard.SuspendLayout();
            this.wpGrunddaten.SuspendLayout();
            this.grpTemp.SuspendLayout();
            this.wpFeststellung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDauerEnde
            // 
            this.lblDauerEnde.AutoSize = true;
            this.lblDauerEnde.Location = new System.Drawing.Point(217, 70);
            this.lblDauerEnde.Name = ResourceTextLookup.GetString(3633);
            this.lblDauerEnde.Size = new System.Drawing.Size(76, 13);
            this.lblDauerEnde.TabIndex = 37;
            this.lblDauerEnde.Text = ResourceTextLookup.GetString(3646);
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.AutoSize = true;
            this.lblBeschreibung.Location = new System.Drawing.Point(3, 6);
            this.lblBeschreibung.Name = "lblBeschreibung";
            this.lblBeschreibung.Size = new System.Drawing.Size(50, 13);
            this.lblBeschreibung.TabIndex = 0;
            this.lblBeschreibung.Text = ResourceTextLookup.GetString(14);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(3, 32);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(63, 13);
            this.lblTyp.TabIndex = 1;
            this.lblTyp.Text = ResourceTextLookup.GetString(44);
            // 
            // lblBenutzer
            // 
            this.lblBenutzer.AutoSize = true;
            this.lblBenutzer.Location = new System.Drawing.Point(3, 59);
            this.lblBenutzer.Name = "lblBenutzer";
            this.lblBenutzer.Size = new System.Drawing.Size(42, 13);
            this.lblBenutzer.TabIndex = 21;
            this.lblBenutzer.Text = ResourceTextLookup.GetString(80);
            // 
            // colTyp
            // 
            this.colTyp.Text = "";
            this.colTyp.Width = 22;
            // 
            // colId
            // 
            this.colId.Text = ResourceTextLookup.GetString(922);
            this.colId.Width = 0;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colTemp
            // 
            this.colTemp.Text = ResourceTextLookup.GetString(934);
            this.colTemp.Width = 45;
            // 
            // colTempEnde
            // 
            this.colTempEnde.Text = ResourceTextLookup.GetString(945);
            this.colTempEnde.Width = 45;
            // 
            // colWert
            // 
            this.colWert.Text = ResourceTextLookup.GetString(950);
            this.colWert.Width = 45;
            // 
            // colInfo
            // 
            this.colInfo.Text = ResourceTextLookup.GetString(3937);
            this.colInfo.Width = 90;
            // 
            // chkTempAuswahl
            // 
            this.chkTempAuswahl.Checked = true;
            this.chkTempAuswahl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTempAuswahl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTempAuswahl.Location = new System.Drawing.Point(6, 19);
            this.chkTempAuswahl.Name = "chkTempAuswahl";
            this.chkTempAuswahl.Size = new System.Drawing.Size(444, 16);
            this.chkTempAuswahl.TabIndex = 4;
            this.chkTempAuswahl.Text = ResourceTextLookup.GetString(3795);
            this.chkTempAuswahl.CheckedChanged += new System.EventHandler(this.chkTempAuswahl_CheckedChanged);
            // 
            // txtErinnerung
            // 
            this.txtErinnerung.Location = new System.Drawing.Point(156, 3);
            this.txtErinnerung.MaxLength = 100;
            this.txtErinnerung.Name = "txtErinnerung";
            this.txtErinnerung.Size = new System.Drawing.Size(306, 20);
            this.txtErinnerung.TabIndex = 2;
            // 
            // dtpAttest
            // 
            this.dtpAttest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpAttest.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(474),
            ResourceTextLookup.GetString(519),
            ResourceTextLookup.GetString(564),
            ResourceTextLookup.GetString(629),
            ResourceTextLookup.GetString(672)});
            this.dtpAttest.Location = new System.Drawing.Point(156, 56);
            this.dtpAttest.Name = "dtpAttest";
            this.dtpAttest.Size = new System.Drawing.Size(306, 21);
            this.dtpAttest.TabIndex = 4;
            // 
            // dtpTauglichkeit
            // 
            this.dtpTauglichkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpTauglichkeit.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(332),
            ResourceTextLookup.GetString(345),
            ResourceTextLookup.GetString(374),
            ResourceTextLookup.GetString(397),
            ResourceTextLookup.GetString(422)});
            this.dtpTauglichkeit.Location = new System.Drawing.Point(156, 29);
            this.dtpTauglichkeit.Name = "dtpTauglichkeit";
            this.dtpTauglichkeit.Size = new System.Drawing.Size(306, 21);
            this.dtpTauglichkeit.TabIndex = 3;
            this.dtpTauglichkeit.SelectedIndexChanged += new System.EventHandler(this.dtpTauglichkeit_SelectedIndexChanged);
            // 
            // lvTrupps
            // 
            this.lvTrupps.CheckBoxes = true;
            this.lvTrupps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTyp,
            this.colId,
            this.colName,
            this.colTemp,
            this.colTempEnde,
            this.colWert,
            this.colInfo});
            this.lvTrupps.FullRowSelect = true;
            this.lvTrupps.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTrupps.Location = new System.Drawing.Point(3, 16);
            this.lvTrupps.MultiSelect = false;
            this.lvTrupps.Name = "lvTrupps";
            this.lvTrupps.Size = new System.Drawing.Size(459, 167);
            this.lvTrupps.TabIndex = 1;
            this.lvTrupps.UseCompatibleStateImageBehavior = false;
            this.lvTrupps.View = System.Windows.Forms.View.Details;
            this.lvTrupps.SelectedIndexChanged += new System.EventHandler(this.lvTrupps_SelectedIndexChanged);
            // 
            // btnNamenErfassen
            // 
            this.btnNamenErfassen.Enabled = false;
            this.btnNamenErfassen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNamenErfassen.Location = new System.Drawing.Point(350, 189);
            this.btnNamenErfassen.Name = "btnNamenErfassen";
            this.btnNamenErfassen.Size = new System.Drawing.Size(112, 23);
            this.btnNamenErfassen.TabIndex = 2;
            this.btnNamenErfassen.Text = ResourceTextLookup.GetString(872);
            this.btnNamenErfassen.Click += new System.EventHandler(this.btnNamenErfassen_Click);
            // 
            // lblTempEmpf
            // 
            this.lblTempEmpf.AutoSize = true;
            this.lblTempEmpf.Location = new System.Drawing.Point(6, 70);
            this.lblTempEmpf.Name = "lblTempEmpf";
            this.lblTempEmpf.Size = new System.Drawing.Size(63, 13);
            this.lblTempEmpf.TabIndex = 35;
            this.lblTempEmpf.Text = ResourceTextLookup.GetString(108);
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(6, 44);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(45, 13);
            this.lblTemp.TabIndex = 34;
            this.lblTemp.Text = ResourceTextLookup.GetString(146);
            // 
            // dtpTemp
            // 
            this.dtpTemp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTemp.Location = new System.Drawing.Point(299, 41);
            this.dtpTemp.Name = "dtpTemp";
            this.dtpTemp.Size = new System.Drawing.Size(96, 20);
            this.dtpTemp.TabIndex = 6;
            // 
            // dtpEmpf
            // 
            this.dtpEmpf.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmpf.Location = new System.Drawing.Point(299, 67);
            this.dtpEmpf.Name = "dtpEmpf";
            this.dtpEmpf.Size = new System.Drawing.Size(96, 20);
            this.dtpEmpf.TabIndex = 8;
            // 
            // dtpControl
            // 
            this.dtpControl.CustomFormat = ResourceTextLookup.GetString(3728);
            this.dtpControl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpControl.Location = new System.Drawing.Point(75, 67);
            this.dtpControl.Name = "dtpControl";
            this.dtpControl.ShowUpDown = true;
            this.dtpControl.Size = new System.Drawing.Size(64, 20);
            this.dtpControl.TabIndex = 7;
            // 
            // dtpNeuesDatum
            // 
            this.dtpNeuesDatum.CustomFormat = ResourceTextLookup.GetString(3728);
            this.dtpNeuesDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNeuesDatum.Location = new System.Drawing.Point(75, 41);
            this.dtpNeuesDatum.Name = "dtpNeuesDatum";
            this.dtpNeuesDatum.ShowUpDown = true;
            this.dtpNeuesDatum.Size = new System.Drawing.Size(64, 20);
            this.dtpNeuesDatum.TabIndex = 5;
            // 
            // lblDauer
            // 
            this.lblDauer.AutoSize = true;
            this.lblDauer.Location = new System.Drawing.Point(217, 44);
            this.lblDauer.Name = "lblDauer";
            this.lblDauer.Size = new System.Drawing.Size(58, 13);
            this.lblDauer.TabIndex = 36;
            this.lblDauer.Text = ResourceTextLookup.GetString(3673);
            // 
            // lblMannschaft
            // 
            this.lblMannschaft.AutoSize = true;
            this.lblMannschaft.Location = new System.Drawing.Point(3, 0);
            this.lblMannschaft.Name = "lblMannschaft";
            this.lblMannschaft.Size = new System.Drawing.Size(82, 13);
            this.lblMannschaft.TabIndex = 1;
            this.lblMannschaft.Text = "Truppmitglieder *:";
            // 
            // wizard
            // 
            this.wizard.CancelText = ResourceTextLookup.GetString(313);
            this.wizard.Controls.Add(this.wpEinleitung);
            this.wizard.Controls.Add(this.wpGrunddaten);
            this.wizard.Controls.Add(this.wpEnde);
            this.wizard.Controls.Add(this.wpFeststellung);
            this.wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard.FinishText = ResourceTextLookup.GetString(3996);
            this.wizard.HeaderImage = Properties.Resources.AssistentKopfbild;
            this.wizard.HelpText = ResourceTextLookup.GetString(4025);
            this.wizard.Image = Properties.Resources.AssistentBild;
            this.wizard.ImageWidth = 164;
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wizard.LookAndFeel.UseWindowsXPTheme = true;
            this.wizard.Name = "wizard";
            this.wizard.NextText = ResourceTextLookup.GetString(4067);
            this.wizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpEinleitung,
            this.wpGrunddaten,
            this.wpFeststellung,
            this.wpEnde});
            this.wizard.PreviousText = ResourceTextLookup.GetString(4086);
            this.wizard.Size = new System.Drawing.Size(497, 360);
            this.wizard.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizard_FinishClick);
            this.wizard.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizard_CancelClick);
            this.wizard.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizard_NextClick);
            // 
            // wpEinleitung
            // 
            this.wpEinleitung.IntroductionText = ResourceTextLookup.GetString(4105);
            this.wpEinleitung.Name = "wpEinleitung";
            this.wpEinleitung.ProceedText = "Erfassung starten";
            this.wpEinleitung.Size = new System.Drawing.Size(301, 204);
            this.wpEinleitung.Text = "Was ist zu tun?";
            // 
            // wpGrunddaten
            // 
            this.wpGrunddaten.Controls.Add(this.grpTemp);
            this.wpGrunddaten.Controls.Add(this.txtErinnerung);
            this.wpGrunddaten.Controls.Add(this.lblBeschreibung);
            this.wpGrunddaten.Controls.Add(this.lblTyp);
            this.wpGrunddaten.Controls.Add(this.lblBenutzer);
            this.wpGrunddaten.Controls.Add(this.dtpTauglichkeit);
            this.wpGrunddaten.Controls.Add(this.dtpAttest);
            this.wpGrunddaten.DescriptionText = ResourceTextLookup.GetString(4444);
            this.wpGrunddaten.Name = "wpGrunddaten";
            this.wpGrunddaten.Size = new System.Drawing.Size(465, 215);
            this.wpGrunddaten.Text = "Geben Sie die Grunddaten für den Truppeinsatz ein";
            // 
            // grpTemp
            // 
            this.grpTemp.Controls.Add(this.chkTempAuswahl);
            this.grpTemp.Controls.Add(this.lblDauerEnde);
            this.grpTemp.Controls.Add(this.lblTemp);
            this.grpTemp.Controls.Add(this.lblTempEmpf);
            this.grpTemp.Controls.Add(this.lblDauer);
            this.grpTemp.Controls.Add(this.dtpNeuesDatum);
            this.grpTemp.Controls.Add(this.dtpControl);
            this.grpTemp.Controls.Add(this.dtpTemp);
            this.grpTemp.Controls.Add(this.dtpEmpf);
            this.grpTemp.Location = new System.Drawing.Point(6, 83);
            this.grpTemp.Name = "grpTemp";
            this.grpTemp.Size = new System.Drawing.Size(456, 100);
            this.grpTemp.TabIndex = 38;
            this.grpTemp.TabStop = false;
            // 
            // wpEnde
            // 
            this.wpEnde.FinishText = "Sie haben alle erforderlichen Daten eingegeben.";
            this.wpEnde.Name = "wpEnde";
            this.wpEnde.ProceedText = "Klicken Sie jetzt auf abschließen, um die Erfassung zu beenden und den neuen Trup" +
    "peinsatz zu speichern.";
            this.wpEnde.Size = new System.Drawing.Size(301, 227);
            this.wpEnde.Text = "Fertigstellung";
            // 
            // wpFeststellung
            // 
            this.wpFeststellung.Controls.Add(this.btnNamenErfassen);
            this.wpFeststellung.Controls.Add(this.lvTrupps);
            this.wpFeststellung.Controls.Add(this.lblMannschaft);
            this.wpFeststellung.DescriptionText = ResourceTextLookup.GetString(4892);
            this.wpFeststellung.Name = "wpFeststellung";
            this.wpFeststellung.Size = new System.Drawing.Size(465, 215);
            this.wpFeststellung.Text = "Geben Sie notwendige Änderungen ein";
            // 
            // NeuerTruppEinsatz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(497, 360);
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NeuerTruppEinsatz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einen neuen Truppeinsatz erfassen";
            ((System.ComponentModel.ISupportInitialize)(this.wizard)).EndInit();
            this.wizard.ResumeLayout(false);
            this.wpGrunddaten.ResumeLayout(false);
            this.wpGrunddaten.PerformLayout();
            this.grpTemp.ResumeLayout(false);
            this.grpTemp.PerformLayout();
            this.wpFeststellung.ResumeLayout(false);
            this.wpFeststellung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblBeschreibung;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.Label lblBenutzer;
        private System.Windows.Forms.ColumnHeader colTyp;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colTemp;
        private System.Windows.Forms.ColumnHeader colTempEnde;
        private System.Windows.Forms.ColumnHeader colWert;
        private System.Windows.Forms.ColumnHeader colInfo;
        private System.Windows.Forms.CheckBox chkTempAuswahl;
        private System.Windows.Forms.TextBox txtErinnerung;
        private System.Windows.Forms.ComboBox dtpAttest;
        private System.Windows.Forms.ComboBox dtpTauglichkeit;
        private int __truppeinsatznr;
        private ListView lvTrupps;
        private Button btnNamenErfassen;
        private Label lblTempEmpf;
        private Label lblTemp;
        private Label lblDauerEnde;
        private DateTimePicker dtpTemp;
        private DateTimePicker dtpEmpf;
        private DateTimePicker dtpControl;
        private DateTimePicker dtpNeuesDatum;
        private Label lblDauer;
        private Label lblMannschaft;
        private DevExpress.XtraWizard.WizardControl wizard;
        private DevExpress.XtraWizard.WelcomeWizardPage wpEinleitung;
        private DevExpress.XtraWizard.WizardPage wpGrunddaten;
        private DevExpress.XtraWizard.CompletionWizardPage wpEnde;
        private DevExpress.XtraWizard.WizardPage wpFeststellung;
        private DateTime dtpHeute;
        private GroupBox grpTemp;
    }
}
