namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    #pragma warning disable 0108
    #pragma warning restore 0108
        partial class Ersteinrichtung
        {
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ersteinrichtung));
                DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
                this.lblHeadline = new System.Windows.Forms.Label();
                this.label3 = new System.Windows.Forms.Label();
                this.wzErsteinrichtung = new DevExpress.XtraWizard.WizardControl();
                this.wpBegruessung = new DevExpress.XtraWizard.WelcomeWizardPage();
                this.wpDatenbank = new DevExpress.XtraWizard.WizardPage();
                this.txtDatenbank = new DevExpress.XtraEditors.ButtonEdit();
                this.chk_useSampleData = new System.Windows.Forms.CheckBox();
                this.wpFertigstellung = new DevExpress.XtraWizard.CompletionWizardPage();
                this.wpOptionen = new DevExpress.XtraWizard.WizardPage();
                this.txt_baujahr = new System.Windows.Forms.TextBox();
                this.txt_mail = new System.Windows.Forms.TextBox();
                this.txt_plz = new System.Windows.Forms.TextBox();
                this.txt_ort = new System.Windows.Forms.TextBox();
                this.txt_adresse = new System.Windows.Forms.TextBox();
                this.label24 = new System.Windows.Forms.Label();
                this.label19 = new System.Windows.Forms.Label();
                this.label27 = new System.Windows.Forms.Label();
                this.label26 = new System.Windows.Forms.Label();
                this.label25 = new System.Windows.Forms.Label();
                this.wgpSerienDruck = new DevExpress.XtraWizard.WizardPage();
                this.chk_gesamtPdf = new System.Windows.Forms.CheckBox();
                this.txtOutputFolder = new System.Windows.Forms.TextBox();
                this.llSettings = new System.Windows.Forms.LinkLabel();
                this.wpEingabeTemplate = new DevExpress.XtraWizard.WizardPage();
                this.label21 = new System.Windows.Forms.Label();
                this.txtSingleTemplateName = new DevExpress.XtraEditors.ButtonEdit();
                this.radExportReportGesamt = new System.Windows.Forms.RadioButton();
                this.radExportReportSingle = new System.Windows.Forms.RadioButton();
                this.label7 = new System.Windows.Forms.Label();
                this.wpReportTemplates = new DevExpress.XtraWizard.WizardPage();
                this.txtSeriendruckTemplate = new DevExpress.XtraEditors.ButtonEdit();
                this.clbSoftwareTeile = new DevExpress.XtraEditors.CheckedListBoxControl();
                this.radioButton2 = new System.Windows.Forms.RadioButton();
                this.radioButton1 = new System.Windows.Forms.RadioButton();
                this.label12 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.wzErsteinrichtung)).BeginInit();
                this.wzErsteinrichtung.SuspendLayout();
                this.wpDatenbank.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtDatenbank.Properties)).BeginInit();
                this.wpOptionen.SuspendLayout();
                this.wgpSerienDruck.SuspendLayout();
                this.wpEingabeTemplate.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtSingleTemplateName.Properties)).BeginInit();
                this.wpReportTemplates.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtSeriendruckTemplate.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.clbSoftwareTeile)).BeginInit();
                this.SuspendLayout();
                // 
                // lblHeadline
                // 
                this.lblHeadline.Location = new System.Drawing.Point(3, 9);
                this.lblHeadline.Name = "lblHeadline";
                this.lblHeadline.Size = new System.Drawing.Size(459, 52);
                this.lblHeadline.TabIndex = 4;
                this.lblHeadline.Text = "Herzlich Willkommen";
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(3, 6);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(72, 13);
                this.label3.TabIndex = 1;
                this.label3.Text = "Name der Feuerwehr";
                // 
                // wzErsteinrichtung
                // 
                this.wzErsteinrichtung.Controls.Add(this.wpBegruessung);
                this.wzErsteinrichtung.Controls.Add(this.wpDatenbank);
                this.wzErsteinrichtung.Controls.Add(this.wpFertigstellung);
                this.wzErsteinrichtung.Controls.Add(this.wpOptionen);
                this.wzErsteinrichtung.Controls.Add(this.wgpSerienDruck);
                this.wzErsteinrichtung.Controls.Add(this.wpEingabeTemplate);
                this.wzErsteinrichtung.Controls.Add(this.wpReportTemplates);
                this.wzErsteinrichtung.Dock = System.Windows.Forms.DockStyle.Fill;
                this.wzErsteinrichtung.HeaderImage = global::FenlaLia.AtemschutzVerwaltung.v1.Properties.Resources.Wizard_Header;
                this.wzErsteinrichtung.Image = global::FenlaLia.AtemschutzVerwaltung.v1.Properties.Resources.Wizard_Image;
                this.wzErsteinrichtung.ImageWidth = 164;
                this.wzErsteinrichtung.Location = new System.Drawing.Point(0, 0);
                this.wzErsteinrichtung.LookAndFeel.UseDefaultLookAndFeel = false;
                this.wzErsteinrichtung.LookAndFeel.UseWindowsXPTheme = true;
                this.wzErsteinrichtung.Name = "wzErsteinrichtung";
                this.wzErsteinrichtung.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpBegruessung,
            this.wpEingabeTemplate,
            this.wpDatenbank,
            this.wpReportTemplates,
            this.wpOptionen,
            this.wgpSerienDruck,
            this.wpFertigstellung});
                this.wzErsteinrichtung.Size = new System.Drawing.Size(497, 360);
                this.wzErsteinrichtung.Text = "Ersteinrichtung";
                this.wzErsteinrichtung.CancelClick += new System.ComponentModel.CancelEventHandler(this.btn_cancel_Click);
                this.wzErsteinrichtung.FinishClick += new System.ComponentModel.CancelEventHandler(this.btn_finish_Click);
                this.wzErsteinrichtung.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
                // 
                // wpBegruessung
                // 
                this.wpBegruessung.IntroductionText = "";
                this.wpBegruessung.Name = "wpBegruessung";
                this.wpBegruessung.ProceedText = "";
                this.wpBegruessung.Size = new System.Drawing.Size(301, 227);
                this.wpBegruessung.Text = "Begrüßung";
                // 
                // wpDatenbank
                // 
                this.wpDatenbank.Controls.Add(this.txtDatenbank);
                this.wpDatenbank.Controls.Add(this.chk_useSampleData);
                this.wpDatenbank.Controls.Add(this.lblHeadline);
                this.wpDatenbank.DescriptionText = "Datenbank, aus welcher alle Informationen der Anwendung geladen werden sollen:";
                this.wpDatenbank.Name = "wpDatenbank";
                this.wpDatenbank.Size = new System.Drawing.Size(465, 215);
                this.wpDatenbank.Text = "Datenbank und Stammdaten";
                // 
                // txtDatenbank
                // 
                this.txtDatenbank.EditValue = "";
                this.txtDatenbank.Enabled = false;
                this.txtDatenbank.Location = new System.Drawing.Point(6, 75);
                this.txtDatenbank.Name = "btnDatenbank";
                this.txtDatenbank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.txtDatenbank.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                this.txtDatenbank.Properties.LookAndFeel.UseWindowsXPTheme = true;
                this.txtDatenbank.Size = new System.Drawing.Size(456, 20);
                this.txtDatenbank.TabIndex = 23;
                this.txtDatenbank.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDatenbank_ButtonPressed);
                // 
                // chk_useSampleData
                // 
                this.chk_useSampleData.AutoSize = true;
                this.chk_useSampleData.Location = new System.Drawing.Point(6, 101);
                this.chk_useSampleData.Name = "chk_useSampleData";
                this.chk_useSampleData.Size = new System.Drawing.Size(337, 17);
                this.chk_useSampleData.TabIndex = 22;
                this.chk_useSampleData.Text = "Die Datenbank mit Datenbeispielen füllen";
                this.chk_useSampleData.UseVisualStyleBackColor = true;
                this.chk_useSampleData.CheckedChanged += new System.EventHandler(this.chk_useSampleData_CheckedChanged);
                // 
                // wpFertigstellung
                // 
                this.wpFertigstellung.FinishText = "Die Ersteinrichtung wurde erfolgreich abgeschlossen.";
                this.wpFertigstellung.Name = "wpFertigstellung";
                this.wpFertigstellung.ProceedText = "Klicken Sie auf Fertig stellen, um die Einstellungen zu übernehmen.";
                this.wpFertigstellung.Size = new System.Drawing.Size(301, 227);
                this.wpFertigstellung.Text = "Fertigstellung";
                // 
                // wpOptionen
                // 
                this.wpOptionen.Controls.Add(this.txt_baujahr);
                this.wpOptionen.Controls.Add(this.txt_mail);
                this.wpOptionen.Controls.Add(this.txt_plz);
                this.wpOptionen.Controls.Add(this.txt_ort);
                this.wpOptionen.Controls.Add(this.txt_adresse);
                this.wpOptionen.Controls.Add(this.label24);
                this.wpOptionen.Controls.Add(this.label19);
                this.wpOptionen.Controls.Add(this.label27);
                this.wpOptionen.Controls.Add(this.label26);
                this.wpOptionen.Controls.Add(this.label25);
                this.wpOptionen.Controls.Add(this.label3);
                this.wpOptionen.DescriptionText = "Bitte geben Sie die grundlegenden Daten ein:";
                this.wpOptionen.Name = "wpOptionen";
                this.wpOptionen.Size = new System.Drawing.Size(465, 215);
                this.wpOptionen.Text = "Stammdaten";
                // 
                // txt_baujahr
                // 
                this.txt_baujahr.Location = new System.Drawing.Point(137, 173);
                this.txt_baujahr.Name = "txt_baujahr";
                this.txt_baujahr.PasswordChar = '*';
                this.txt_baujahr.Size = new System.Drawing.Size(325, 20);
                this.txt_baujahr.TabIndex = 11;
                // 
                // txt_mail
                // 
                this.txt_mail.Location = new System.Drawing.Point(137, 147);
                this.txt_mail.Name = "txt_mail";
                this.txt_mail.PasswordChar = '*';
                this.txt_mail.Size = new System.Drawing.Size(325, 20);
                this.txt_mail.TabIndex = 10;
                // 
                // txt_plz
                // 
                this.txt_plz.Location = new System.Drawing.Point(137, 121);
                this.txt_plz.Name = "txt_plz";
                this.txt_plz.Size = new System.Drawing.Size(325, 20);
                this.txt_plz.TabIndex = 9;
                // 
                // txt_ort
                // 
                this.txt_ort.Location = new System.Drawing.Point(137, 29);
                this.txt_ort.Name = "txt_ort";
                this.txt_ort.Size = new System.Drawing.Size(325, 20);
                this.txt_ort.TabIndex = 8;
                // 
                // txt_adresse
                // 
                this.txt_adresse.Location = new System.Drawing.Point(137, 3);
                this.txt_adresse.Name = "txt_adresse";
                this.txt_adresse.Size = new System.Drawing.Size(325, 20);
                this.txt_adresse.TabIndex = 7;
                // 
                // label24
                // 
                this.label24.Location = new System.Drawing.Point(3, 86);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(459, 29);
                this.label24.TabIndex = 6;
                this.label24.Text = "Einige Stammdaten werden in der Anwendung gebraucht - geben Sie hier bitte die w" +
                    "ichtigsten ein - der Rest folgt in der Anwendung.";
                // 
                // label19
                // 
                this.label19.AutoSize = true;
                this.label19.Location = new System.Drawing.Point(3, 176);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(70, 13);
                this.label19.TabIndex = 5;
                this.label19.Text = "Passwort wiederholen";
                // 
                // label27
                // 
                this.label27.AutoSize = true;
                this.label27.Location = new System.Drawing.Point(3, 150);
                this.label27.Name = "label27";
                this.label27.Size = new System.Drawing.Size(53, 13);
                this.label27.TabIndex = 4;
                this.label27.Text = "Passwort";
                // 
                // label26
                // 
                this.label26.AutoSize = true;
                this.label26.Location = new System.Drawing.Point(3, 124);
                this.label26.Name = "label26";
                this.label26.Size = new System.Drawing.Size(78, 13);
                this.label26.TabIndex = 3;
                this.label26.Text = "Benutzername";
                // 
                // label25
                // 
                this.label25.AutoSize = true;
                this.label25.Location = new System.Drawing.Point(3, 32);
                this.label25.Name = "label25";
                this.label25.Size = new System.Drawing.Size(103, 13);
                this.label25.TabIndex = 2;
                this.label25.Text = "Ort";
                // 
                // wgpSerienDruck
                // 
                this.wgpSerienDruck.Controls.Add(this.chk_gesamtPdf);
                this.wgpSerienDruck.Controls.Add(this.txtOutputFolder);
                this.wgpSerienDruck.Controls.Add(this.llSettings);
                this.wgpSerienDruck.DescriptionText = "Hier können Sie changes die Einstellungen ind der Select View anpassen:";
                this.wgpSerienDruck.Name = "wgpSerienDruck";
                this.wgpSerienDruck.Size = new System.Drawing.Size(465, 215);
                this.wgpSerienDruck.Text = "Serienbrief Optionen";
                // 
                // chk_gesamtPdf
                // 
                this.chk_gesamtPdf.AutoSize = true;
                this.chk_gesamtPdf.Location = new System.Drawing.Point(0, 199);
                this.chk_gesamtPdf.Name = "chk_gesamtPdf";
                this.chk_gesamtPdf.Size = new System.Drawing.Size(220, 17);
                this.chk_gesamtPdf.TabIndex = 21;
                this.chk_gesamtPdf.Text = "Bei Bedarf eine gesamte PDF erstellen";
                this.chk_gesamtPdf.UseVisualStyleBackColor = true;
                // 
                // txtOutputFolder
                // 
                this.txtOutputFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.txtOutputFolder.Location = new System.Drawing.Point(3, 3);
                this.txtOutputFolder.Multiline = true;
                this.txtOutputFolder.Name = "txtOutputFolder";
                this.txtOutputFolder.ReadOnly = true;
                this.txtOutputFolder.Size = new System.Drawing.Size(459, 182);
                this.txtOutputFolder.TabIndex = 20;
                this.txtOutputFolder.Text = resources.GetString("txtOutputFolder.Text");
                // 
                // llSettings
                // 
                this.llSettings.Location = new System.Drawing.Point(345, 199);
                this.llSettings.Name = "llSettings";
                this.llSettings.Size = new System.Drawing.Size(120, 16);
                this.llSettings.TabIndex = 19;
                this.llSettings.TabStop = true;
                this.llSettings.Text = "Einstellungen";
                this.llSettings.TextAlign = System.Drawing.ContentAlignment.TopRight;
                this.llSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSettings_LinkClicked);
                // 
                // wpEingabeTemplate
                // 
                this.wpEingabeTemplate.Controls.Add(this.label21);
                this.wpEingabeTemplate.Controls.Add(this.txtSingleTemplateName);
                this.wpEingabeTemplate.Controls.Add(this.radExportReportGesamt);
                this.wpEingabeTemplate.Controls.Add(this.radExportReportSingle);
                this.wpEingabeTemplate.Controls.Add(this.label7);
                this.wpEingabeTemplate.DescriptionText = "Spezielle Einstellungen für das Drucken und Exportieren des Eingabeformulars.";
                this.wpEingabeTemplate.Name = "wpEingabeTemplate";
                this.wpEingabeTemplate.Size = new System.Drawing.Size(465, 215);
                this.wpEingabeTemplate.Text = "Template Einstellungen";
                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.Location = new System.Drawing.Point(3, 202);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(430, 13);
                this.label21.TabIndex = 35;
                this.label21.Text = "Berichtvorlage verwenden";
                // 
                // txtSingleTemplateName
                // 
                this.txtSingleTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.txtSingleTemplateName.EditValue = "";
                this.txtSingleTemplateName.Enabled = false;
                this.txtSingleTemplateName.Location = new System.Drawing.Point(25, 138);
                this.txtSingleTemplateName.Name = "btnTemplateEinzelAnzeige";
                this.txtSingleTemplateName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Durchsuchen", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
                this.txtSingleTemplateName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                this.txtSingleTemplateName.Properties.LookAndFeel.UseWindowsXPTheme = true;
                this.txtSingleTemplateName.Properties.ReadOnly = true;
                this.txtSingleTemplateName.Size = new System.Drawing.Size(437, 22);
                this.txtSingleTemplateName.TabIndex = 34;
                this.txtSingleTemplateName.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTemplateEinzelAnzeige_ButtonPressed);
                // 
                // radExportReportGesamt
                // 
                this.radExportReportGesamt.AutoSize = true;
                this.radExportReportGesamt.Location = new System.Drawing.Point(6, 116);
                this.radExportReportGesamt.Name = "radExportReportGesamt";
                this.radExportReportGesamt.Size = new System.Drawing.Size(126, 17);
                this.radExportReportGesamt.TabIndex = 33;
                this.radExportReportGesamt.Text = "Benutzerdefinierte Vorlage verwenden";
                this.radExportReportGesamt.UseVisualStyleBackColor = true;
                this.radExportReportGesamt.CheckedChanged += new System.EventHandler(this.radExportReportSingle_CheckedChanged);
                // 
                // radExportReportSingle
                // 
                this.radExportReportSingle.AutoSize = true;
                this.radExportReportSingle.Checked = true;
                this.radExportReportSingle.Location = new System.Drawing.Point(6, 93);
                this.radExportReportSingle.Name = "radExportReportSingle";
                this.radExportReportSingle.Size = new System.Drawing.Size(146, 17);
                this.radExportReportSingle.TabIndex = 32;
                this.radExportReportSingle.TabStop = true;
                this.radExportReportSingle.Text = "Standardvorlage laden:";
                this.radExportReportSingle.UseVisualStyleBackColor = true;
                // 
                // label7
                // 
                this.label7.Location = new System.Drawing.Point(3, 0);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(459, 88);
                this.label7.TabIndex = 31;
                this.label7.Text = resources.GetString("label7.Text");
                // 
                // wpReportTemplates
                // 
                this.wpReportTemplates.Controls.Add(this.txtSeriendruckTemplate);
                this.wpReportTemplates.Controls.Add(this.clbSoftwareTeile);
                this.wpReportTemplates.Controls.Add(this.radioButton2);
                this.wpReportTemplates.Controls.Add(this.radioButton1);
                this.wpReportTemplates.Controls.Add(this.label12);
                this.wpReportTemplates.DescriptionText = "Legen Sie fest, welche Berichtsvorlagen verwendet werden sollen:";
                this.wpReportTemplates.Name = "wpReportTemplates";
                this.wpReportTemplates.Size = new System.Drawing.Size(465, 215);
                this.wpReportTemplates.Text = "Berichtsvorlagen";
                // 
                // txtSeriendruckTemplate
                // 
                this.txtSeriendruckTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.txtSeriendruckTemplate.EditValue = "";
                this.txtSeriendruckTemplate.Location = new System.Drawing.Point(25, 86);
                this.txtSeriendruckTemplate.Name = "btnTemplateTO";
                this.txtSeriendruckTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.txtSeriendruckTemplate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                this.txtSeriendruckTemplate.Properties.LookAndFeel.UseWindowsXPTheme = true;
                this.txtSeriendruckTemplate.Properties.ReadOnly = true;
                this.txtSeriendruckTemplate.Size = new System.Drawing.Size(437, 20);
                this.txtSeriendruckTemplate.TabIndex = 30;
                this.txtSeriendruckTemplate.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTemplateTO_ButtonPressed);
                // 
                // clbSoftwareTeile
                // 
                this.clbSoftwareTeile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.clbSoftwareTeile.CheckOnClick = true;
                this.clbSoftwareTeile.Enabled = false;
                this.clbSoftwareTeile.Location = new System.Drawing.Point(25, 112);
                this.clbSoftwareTeile.Name = "clbSoftwareTeile";
                this.clbSoftwareTeile.Size = new System.Drawing.Size(437, 100);
                this.clbSoftwareTeile.TabIndex = 28;
                // 
                // radioButton2
                // 
                this.radioButton2.AutoSize = true;
                this.radioButton2.Location = new System.Drawing.Point(6, 64);
                this.radioButton2.Name = "radioButton2";
                this.radioButton2.Size = new System.Drawing.Size(224, 17);
                this.radioButton2.TabIndex = 7;
                this.radioButton2.Text = "Alle Personen mit ausgewählten Softwareteilen anzeigen:";
                this.radioButton2.UseVisualStyleBackColor = true;
                this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
                // 
                // radioButton1
                // 
                this.radioButton1.AutoSize = true;
                this.radioButton1.Checked = true;
                this.radioButton1.Location = new System.Drawing.Point(6, 41);
                this.radioButton1.Name = "radioButton1";
                this.radioButton1.Size = new System.Drawing.Size(149, 17);
                this.radioButton1.TabIndex = 6;
                this.radioButton1.TabStop = true;
                this.radioButton1.Text = "Benutzerdefiniert";
                this.radioButton1.UseVisualStyleBackColor = true;
                // 
                // label12
                // 
                this.label12.Location = new System.Drawing.Point(3, 0);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(459, 52);
                this.label12.TabIndex = 5;
                this.label12.Text = "Wählen Sie, ob die Berichte benutzerdefiniert eingerichtet oder aus einem Vorlagenarchiv übernommen werden sollen.";
                // 
                // Ersteinrichtung
                // 
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(497, 360);
                this.ControlBox = false;
                this.Controls.Add(this.wzErsteinrichtung);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Name = "Ersteinrichtung";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Ersteinrichtung - Assistent";
                this.TopMost = true;
                ((System.ComponentModel.ISupportInitialize)(this.wzErsteinrichtung)).EndInit();
                this.wzErsteinrichtung.ResumeLayout(false);
                this.wpDatenbank.ResumeLayout(false);
                this.wpDatenbank.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtDatenbank.Properties)).EndInit();
                this.wpOptionen.ResumeLayout(false);
                this.wpOptionen.PerformLayout();
                this.wgpSerienDruck.ResumeLayout(false);
                this.wgpSerienDruck.PerformLayout();
                this.wpEingabeTemplate.ResumeLayout(false);
                this.wpEingabeTemplate.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtSingleTemplateName.Properties)).EndInit();
                this.wpReportTemplates.ResumeLayout(false);
                this.wpReportTemplates.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtSeriendruckTemplate.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.clbSoftwareTeile)).EndInit();
                this.ResumeLayout(false);

            }

        #endregion
        private System.Windows.Forms.Label lblHeadline;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraWizard.WizardControl wzErsteinrichtung;
        private DevExpress.XtraWizard.WelcomeWizardPage wpBegruessung;
        private DevExpress.XtraWizard.WizardPage wpDatenbank;
        private DevExpress.XtraWizard.CompletionWizardPage wpFertigstellung;
        private DevExpress.XtraWizard.WizardPage wpOptionen;
        private DevExpress.XtraEditors.ButtonEdit txtDatenbank;
        private System.Windows.Forms.CheckBox chk_useSampleData;
        private System.Windows.Forms.TextBox txt_baujahr;
        private System.Windows.Forms.TextBox txt_mail;
        private System.Windows.Forms.TextBox txt_plz;
        private System.Windows.Forms.TextBox txt_ort;
        private System.Windows.Forms.TextBox txt_adresse;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraWizard.WizardPage wgpSerienDruck;
        private System.Windows.Forms.CheckBox chk_gesamtPdf;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.LinkLabel llSettings;
        private DevExpress.XtraWizard.WizardPage wpReportTemplates;
        private DevExpress.XtraWizard.WizardPage wpEingabeTemplate;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ButtonEdit txtSeriendruckTemplate;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ButtonEdit txtSingleTemplateName;
        private System.Windows.Forms.RadioButton radExportReportGesamt;
        private System.Windows.Forms.RadioButton radExportReportSingle;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckedListBoxControl clbSoftwareTeile;
    }
}
