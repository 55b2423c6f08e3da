namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabTraeger : System.Windows.Forms.Form
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nameLabel = new System.Windows.Forms.Label();
            this.labelTabOne = new System.Windows.Forms.Label();
            this.labelTabTwo = new System.Windows.Forms.Label();
            this.labelTabThree = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.labelTabFive = new System.Windows.Forms.Label();
            this.labelTabSix = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.heightLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.ageLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.dateStampLabel = new System.Windows.Forms.Label();
            this.detailLabel = new System.Windows.Forms.Label();
            this.dateOfBirthLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.field2Label = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.field1Label = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.legendLabel = new System.Windows.Forms.Label();
            this.field3Label = new System.Windows.Forms.Label();
            this.supportLabel = new System.Windows.Forms.Label();
            this.field4Label = new System.Windows.Forms.Label();
            this.footnoteLabel = new System.Windows.Forms.Label();
            this.photoPicture = new DevExpress.XtraEditors.PictureEdit();
            this.photoLabel = new System.Windows.Forms.Label();
            this.mainButton = new System.Windows.Forms.Button();
            this.historyButton = new System.Windows.Forms.Button();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.submitButton = new System.Windows.Forms.Button();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.section1Label = new System.Windows.Forms.Label();
            this.listViewLoads = new System.Windows.Forms.ListView();
            this.fourthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.fifthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sixthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.saveButton = new System.Windows.Forms.Button();
            this.buttonEditLoad = new System.Windows.Forms.Button();
            this.buttonRemoveLoad = new System.Windows.Forms.Button();
            this.section2Label = new System.Windows.Forms.Label();
            this.firstListView = new System.Windows.Forms.ListView();
            this.firstColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.secondColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.thirdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.editButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.buttonRemoveExertion = new System.Windows.Forms.Button();
            this.panelTabThree = new System.Windows.Forms.Panel();
            this.signatureLabel = new System.Windows.Forms.Label();
            this.basicCoursesList = new System.Windows.Forms.ListView();
            this.seventhColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.eighthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ninthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.refreshButton = new System.Windows.Forms.Button();
            this.buttonEditExam = new System.Windows.Forms.Button();
            this.buttonRemoveExam = new System.Windows.Forms.Button();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.fourthListView = new System.Windows.Forms.ListView();
            this.eleventhColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.twelfthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.thirteenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.confirmButton = new System.Windows.Forms.Button();
            this.buttonEditCheckup = new System.Windows.Forms.Button();
            this.buttonRemoveCheckup = new System.Windows.Forms.Button();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.versionLabel = new System.Windows.Forms.Label();
            this.coursesList = new System.Windows.Forms.ListView();
            this.fourteenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.fifteenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sixteenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.seventeenthColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.backButton = new System.Windows.Forms.Button();
            this.editCourseButton = new System.Windows.Forms.Button();
            this.removeCourseButton = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.printButton = new System.Windows.Forms.Button();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.warningLabel = new System.Windows.Forms.Label();
            this.row1Label = new System.Windows.Forms.Label();
            this.row8Label = new System.Windows.Forms.Label();
            this.row2Label = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.row3Label = new System.Windows.Forms.Label();
            this.noDateLabel = new System.Windows.Forms.Label();
            this.row4Label = new System.Windows.Forms.Label();
            this.reminderLabel = new System.Windows.Forms.Label();
            this.row5Label = new System.Windows.Forms.Label();
            this.commentLabel = new System.Windows.Forms.Label();
            this.row6Label = new System.Windows.Forms.Label();
            this.row7Label = new System.Windows.Forms.Label();
            this.hintLabel = new System.Windows.Forms.Label();
            this.row17Label = new System.Windows.Forms.Label();
            this.resultLabel = new System.Windows.Forms.Label();
            this.row15Label = new System.Windows.Forms.Label();
            this.ownerLabel = new System.Windows.Forms.Label();
            this.editableToggle = new System.Windows.Forms.Label();
            this.contactLabel = new System.Windows.Forms.Label();
            this.menuDropButton = new DevExpress.XtraEditors.DropDownButton();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.firstBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.secondBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.thirdBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.topDock = new DevExpress.XtraBars.BarDockControl();
            this.bottomDock = new DevExpress.XtraBars.BarDockControl();
            this.leftDock = new DevExpress.XtraBars.BarDockControl();
            this.rightDock = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            this.leftPanel.SuspendLayout();
            this.containerPanel.SuspendLayout();
            this.panelTabThree.SuspendLayout();
            this.middlePanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(16, 16);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(608, 32);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Träger";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTabOne
            // 
            this.labelTabOne.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.labelTabOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTabOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTabOne.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabOne.Location = new System.Drawing.Point(16, 56);
            this.labelTabOne.Name = "labelTabOne";
            this.labelTabOne.Size = new System.Drawing.Size(169, 33);
            this.labelTabOne.TabIndex = 2;
            this.labelTabOne.Text = "Persönliche Daten";
            this.labelTabOne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTabOne.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // labelTabTwo
            // 
            this.labelTabTwo.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelTabTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTabTwo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTabTwo.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabTwo.Location = new System.Drawing.Point(16, 88);
            this.labelTabTwo.Name = "labelTabTwo";
            this.labelTabTwo.Size = new System.Drawing.Size(169, 33);
            this.labelTabTwo.TabIndex = 3;
            this.labelTabTwo.Text = "Funktionen";
            this.labelTabTwo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTabTwo.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // labelTabThree
            // 
            this.labelTabThree.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelTabThree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTabThree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTabThree.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabThree.Location = new System.Drawing.Point(16, 120);
            this.labelTabThree.Name = "labelTabThree";
            this.labelTabThree.Size = new System.Drawing.Size(169, 33);
            this.labelTabThree.TabIndex = 4;
            this.labelTabThree.Text = "Belastungsübungen";
            this.labelTabThree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTabThree.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // dateLabel
            // 
            this.dateLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.dateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLabel.Location = new System.Drawing.Point(16, 152);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(169, 33);
            this.dateLabel.TabIndex = 5;
            this.dateLabel.Text = "G26.3";
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateLabel.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // labelTabFive
            // 
            this.labelTabFive.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelTabFive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTabFive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTabFive.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabFive.Location = new System.Drawing.Point(16, 184);
            this.labelTabFive.Name = "labelTabFive";
            this.labelTabFive.Size = new System.Drawing.Size(169, 33);
            this.labelTabFive.TabIndex = 6;
            this.labelTabFive.Text = "Lehrgänge";
            this.labelTabFive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTabFive.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // labelTabSix
            // 
            this.labelTabSix.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelTabSix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTabSix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTabSix.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTabSix.Location = new System.Drawing.Point(16, 216);
            this.labelTabSix.Name = "labelTabSix";
            this.labelTabSix.Size = new System.Drawing.Size(169, 33);
            this.labelTabSix.TabIndex = 7;
            this.labelTabSix.Text = "Bemerkungen";
            this.labelTabSix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTabSix.Click += new System.EventHandler(this.UpdateTabHighlight);
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.valueLabel.Location = new System.Drawing.Point(8, 8);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(8, 16);
            this.valueLabel.TabIndex = 8;
            this.valueLabel.Text = "Anschrift:";
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.heightLabel.Location = new System.Drawing.Point(120, 8);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(8, 16);
            this.heightLabel.TabIndex = 9;
            this.heightLabel.Text = "";
            // 
            // weightLabel
            // 
            this.weightLabel.AutoSize = true;
            this.weightLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.weightLabel.Location = new System.Drawing.Point(120, 32);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(8, 16);
            this.weightLabel.TabIndex = 10;
            this.weightLabel.Text = "";
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.noteLabel.Location = new System.Drawing.Point(8, 56);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(8, 16);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "Geburtsdatum:";
            // 
            // ageLabel
            // 
            this.ageLabel.AutoSize = true;
            this.ageLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.ageLabel.Location = new System.Drawing.Point(120, 56);
            this.ageLabel.Name = "ageLabel";
            this.ageLabel.Size = new System.Drawing.Size(8, 16);
            this.ageLabel.TabIndex = 12;
            this.ageLabel.Text = "";
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.phoneLabel.Location = new System.Drawing.Point(8, 80);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(8, 16);
            this.phoneLabel.TabIndex = 13;
            this.phoneLabel.Text = "Telefon:";
            // 
            // dateStampLabel
            // 
            this.dateStampLabel.AutoSize = true;
            this.dateStampLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.dateStampLabel.Location = new System.Drawing.Point(120, 80);
            this.dateStampLabel.Name = "dateStampLabel";
            this.dateStampLabel.Size = new System.Drawing.Size(8, 16);
            this.dateStampLabel.TabIndex = 14;
            this.dateStampLabel.Text = "";
            // 
            // detailLabel
            // 
            this.detailLabel.AutoSize = true;
            this.detailLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.detailLabel.Location = new System.Drawing.Point(8, 104);
            this.detailLabel.Name = "detailLabel";
            this.detailLabel.Size = new System.Drawing.Size(8, 16);
            this.detailLabel.TabIndex = 15;
            this.detailLabel.Text = "Personalnummer:";
            // 
            // dateOfBirthLabel
            // 
            this.dateOfBirthLabel.AutoSize = true;
            this.dateOfBirthLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.dateOfBirthLabel.Location = new System.Drawing.Point(120, 104);
            this.dateOfBirthLabel.Name = "dateOfBirthLabel";
            this.dateOfBirthLabel.Size = new System.Drawing.Size(8, 16);
            this.dateOfBirthLabel.TabIndex = 16;
            this.dateOfBirthLabel.Text = "";
            // 
            // genderLabel
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.genderLabel.Location = new System.Drawing.Point(8, 128);
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Size = new System.Drawing.Size(8, 16);
            this.genderLabel.TabIndex = 17;
            this.genderLabel.Text = "Truppführer:";
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.addressLabel.Location = new System.Drawing.Point(120, 128);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(8, 16);
            this.addressLabel.TabIndex = 18;
            this.addressLabel.Text = "";
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.countLabel.Location = new System.Drawing.Point(8, 152);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(8, 16);
            this.countLabel.TabIndex = 19;
            this.countLabel.Text = "Eintritt:";
            // 
            // field2Label
            // 
            this.field2Label.AutoSize = true;
            this.field2Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.field2Label.Location = new System.Drawing.Point(120, 152);
            this.field2Label.Name = "field2Label";
            this.field2Label.Size = new System.Drawing.Size(8, 16);
            this.field2Label.TabIndex = 20;
            this.field2Label.Text = "";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.statusLabel.Location = new System.Drawing.Point(8, 176);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(8, 16);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "Status:";
            // 
            // field1Label
            // 
            this.field1Label.AutoSize = true;
            this.field1Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.field1Label.Location = new System.Drawing.Point(120, 176);
            this.field1Label.Name = "field1Label";
            this.field1Label.Size = new System.Drawing.Size(8, 16);
            this.field1Label.TabIndex = 22;
            this.field1Label.Text = "";
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.totalLabel.Location = new System.Drawing.Point(8, 200);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(8, 16);
            this.totalLabel.TabIndex = 23;
            this.totalLabel.Text = "Mitgliedschaft:";
            // 
            // legendLabel
            // 
            this.legendLabel.AutoSize = true;
            this.legendLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.legendLabel.Location = new System.Drawing.Point(120, 200);
            this.legendLabel.Name = "legendLabel";
            this.legendLabel.Size = new System.Drawing.Size(8, 16);
            this.legendLabel.TabIndex = 24;
            this.legendLabel.Text = "";
            // 
            // field3Label
            // 
            this.field3Label.AutoSize = true;
            this.field3Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.field3Label.Location = new System.Drawing.Point(8, 224);
            this.field3Label.Name = "field3Label";
            this.field3Label.Size = new System.Drawing.Size(8, 16);
            this.field3Label.TabIndex = 25;
            this.field3Label.Text = "FSEM 1:";
            // 
            // supportLabel
            // 
            this.supportLabel.AutoSize = true;
            this.supportLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.supportLabel.Location = new System.Drawing.Point(120, 224);
            this.supportLabel.Name = "supportLabel";
            this.supportLabel.Size = new System.Drawing.Size(8, 16);
            this.supportLabel.TabIndex = 26;
            this.supportLabel.Text = "";
            // 
            // field4Label
            // 
            this.field4Label.AutoSize = true;
            this.field4Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.field4Label.Location = new System.Drawing.Point(8, 248);
            this.field4Label.Name = "field4Label";
            this.field4Label.Size = new System.Drawing.Size(8, 16);
            this.field4Label.TabIndex = 27;
            this.field4Label.Text = "FSEM 2:";
            // 
            // footnoteLabel
            // 
            this.footnoteLabel.AutoSize = true;
            this.footnoteLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.footnoteLabel.Location = new System.Drawing.Point(120, 248);
            this.footnoteLabel.Name = "footnoteLabel";
            this.footnoteLabel.Size = new System.Drawing.Size(8, 16);
            this.footnoteLabel.TabIndex = 28;
            this.footnoteLabel.Text = "";
            // 
            // photoPicture
            // 
            this.photoPicture.Location = new System.Drawing.Point(304, 8);
            this.photoPicture.Name = "photoPicture";
            this.photoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.photoPicture.Size = new System.Drawing.Size(128, 160);
            this.photoPicture.TabIndex = 29;
            this.photoPicture.EditValueChanged += new System.EventHandler(this.SavePhoto);
            // 
            // photoLabel
            // 
            this.photoLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.photoLabel.Location = new System.Drawing.Point(304, 172);
            this.photoLabel.Name = "photoLabel";
            this.photoLabel.Size = new System.Drawing.Size(128, 32);
            this.photoLabel.TabIndex = 30;
            this.photoLabel.Text = "";
            this.photoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.photoLabel.Click += new System.EventHandler(this.HandleEmptyAction);
            // 
            // mainButton
            // 
            this.mainButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.mainButton.Location = new System.Drawing.Point(8, 360);
            this.mainButton.Name = "mainButton";
            this.mainButton.Size = new System.Drawing.Size(208, 23);
            this.mainButton.TabIndex = 31;
            this.mainButton.Text = "Persönliche Daten bearbeiten";
            this.mainButton.Click += new System.EventHandler(this.EditPersonalData);
            // 
            // historyButton
            // 
            this.historyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.historyButton.Location = new System.Drawing.Point(224, 360);
            this.historyButton.Name = "historyButton";
            this.historyButton.Size = new System.Drawing.Size(208, 23);
            this.historyButton.TabIndex = 32;
            this.historyButton.Text = "Mitgliedschaft bearbeiten";
            this.historyButton.Click += new System.EventHandler(this.EditBasicCourses);
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.leftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leftPanel.Controls.Add(this.valueLabel);
            this.leftPanel.Controls.Add(this.heightLabel);
            this.leftPanel.Controls.Add(this.weightLabel);
            this.leftPanel.Controls.Add(this.noteLabel);
            this.leftPanel.Controls.Add(this.ageLabel);
            this.leftPanel.Controls.Add(this.phoneLabel);
            this.leftPanel.Controls.Add(this.dateStampLabel);
            this.leftPanel.Controls.Add(this.detailLabel);
            this.leftPanel.Controls.Add(this.dateOfBirthLabel);
            this.leftPanel.Controls.Add(this.genderLabel);
            this.leftPanel.Controls.Add(this.addressLabel);
            this.leftPanel.Controls.Add(this.countLabel);
            this.leftPanel.Controls.Add(this.field2Label);
            this.leftPanel.Controls.Add(this.statusLabel);
            this.leftPanel.Controls.Add(this.field1Label);
            this.leftPanel.Controls.Add(this.totalLabel);
            this.leftPanel.Controls.Add(this.legendLabel);
            this.leftPanel.Controls.Add(this.field3Label);
            this.leftPanel.Controls.Add(this.supportLabel);
            this.leftPanel.Controls.Add(this.field4Label);
            this.leftPanel.Controls.Add(this.footnoteLabel);
            this.leftPanel.Controls.Add(this.photoPicture);
            this.leftPanel.Controls.Add(this.photoLabel);
            this.leftPanel.Controls.Add(this.mainButton);
            this.leftPanel.Controls.Add(this.historyButton);
            this.leftPanel.Location = new System.Drawing.Point(184, 56);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(440, 424);
            this.leftPanel.TabIndex = 34;
            // 
            // submitButton
            // 
            this.submitButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.submitButton.Location = new System.Drawing.Point(8, 392);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(208, 23);
            this.submitButton.TabIndex = 35;
            this.submitButton.Text = "Funktionen bearbeiten";
            this.submitButton.Click += new System.EventHandler(this.EditContacts);
            // 
            // containerPanel
            // 
            this.containerPanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.containerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.containerPanel.Controls.Add(this.submitButton);
            this.containerPanel.Location = new System.Drawing.Point(184, 56);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(440, 424);
            this.containerPanel.TabIndex = 36;
            this.containerPanel.Visible = false;
            // 
            // section1Label
            // 
            this.section1Label.AutoSize = true;
            this.section1Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.section1Label.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.section1Label.Location = new System.Drawing.Point(8, 8);
            this.section1Label.Name = "section1Label";
            this.section1Label.Size = new System.Drawing.Size(8, 16);
            this.section1Label.TabIndex = 37;
            this.section1Label.Text = "Bestandene Belastungsübungen";
            // 
            // listViewLoads
            // 
            this.listViewLoads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fourthColumnHeader,
            this.fifthColumnHeader,
            this.sixthColumnHeader});
            this.listViewLoads.FullRowSelect = true;
            this.listViewLoads.HideSelection = false;
            this.listViewLoads.Location = new System.Drawing.Point(8, 28);
            this.listViewLoads.MultiSelect = false;
            this.listViewLoads.Name = "listViewLoads";
            this.listViewLoads.Size = new System.Drawing.Size(424, 144);
            this.listViewLoads.TabIndex = 38;
            this.listViewLoads.View = System.Windows.Forms.View.Details;
            this.listViewLoads.SelectedIndexChanged += new System.EventHandler(this.UpdateLoadButtons);
            // 
            // fourthColumnHeader
            // 
            this.fourthColumnHeader.Text = "ID";
            this.fourthColumnHeader.Width = 0;
            // 
            // fifthColumnHeader
            // 
            this.fifthColumnHeader.Text = "Datum";
            this.fifthColumnHeader.Width = 90;
            // 
            // sixthColumnHeader
            // 
            this.sixthColumnHeader.Text = "Bemerkung";
            this.sixthColumnHeader.Width = 300;
            // 
            // saveButton
            // 
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveButton.Location = new System.Drawing.Point(8, 176);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 23);
            this.saveButton.TabIndex = 39;
            this.saveButton.Text = "Hinzufügen";
            this.saveButton.Click += new System.EventHandler(this.AddExertion);
            // 
            // buttonEditLoad
            // 
            this.buttonEditLoad.Enabled = false;
            this.buttonEditLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditLoad.Location = new System.Drawing.Point(116, 176);
            this.buttonEditLoad.Name = "buttonEditLoad";
            this.buttonEditLoad.Size = new System.Drawing.Size(100, 23);
            this.buttonEditLoad.TabIndex = 40;
            this.buttonEditLoad.Text = "Bearbeiten";
            this.buttonEditLoad.Click += new System.EventHandler(this.EditSelectedLoad);
            // 
            // buttonRemoveLoad
            // 
            this.buttonRemoveLoad.Enabled = false;
            this.buttonRemoveLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRemoveLoad.Location = new System.Drawing.Point(224, 176);
            this.buttonRemoveLoad.Name = "buttonRemoveLoad";
            this.buttonRemoveLoad.Size = new System.Drawing.Size(100, 23);
            this.buttonRemoveLoad.TabIndex = 41;
            this.buttonRemoveLoad.Text = "Entfernen";
            this.buttonRemoveLoad.Click += new System.EventHandler(this.CheckLoadRules);
            // 
            // section2Label
            // 
            this.section2Label.AutoSize = true;
            this.section2Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.section2Label.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.section2Label.Location = new System.Drawing.Point(8, 212);
            this.section2Label.Name = "section2Label";
            this.section2Label.Size = new System.Drawing.Size(8, 16);
            this.section2Label.TabIndex = 42;
            this.section2Label.Text = "Nicht bestandene Belastungsübungen";
            // 
            // firstListView
            // 
            this.firstListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.firstColumnHeader,
            this.secondColumnHeader,
            this.thirdColumnHeader});
            this.firstListView.FullRowSelect = true;
            this.firstListView.HideSelection = false;
            this.firstListView.Location = new System.Drawing.Point(8, 232);
            this.firstListView.MultiSelect = false;
            this.firstListView.Name = "firstListView";
            this.firstListView.Size = new System.Drawing.Size(424, 144);
            this.firstListView.TabIndex = 43;
            this.firstListView.View = System.Windows.Forms.View.Details;
            this.firstListView.SelectedIndexChanged += new System.EventHandler(this.UpdateExertionButtons);
            // 
            // firstColumnHeader
            // 
            this.firstColumnHeader.Text = "ID";
            this.firstColumnHeader.Width = 0;
            // 
            // secondColumnHeader
            // 
            this.secondColumnHeader.Text = "Datum";
            this.secondColumnHeader.Width = 90;
            // 
            // thirdColumnHeader
            // 
            this.thirdColumnHeader.Text = "Bemerkung";
            this.thirdColumnHeader.Width = 300;
            // 
            // editButton
            // 
            this.editButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.editButton.Location = new System.Drawing.Point(8, 384);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(100, 23);
            this.editButton.TabIndex = 44;
            this.editButton.Text = "Hinzufügen";
            this.editButton.Click += new System.EventHandler(this.EditExertion);
            // 
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addButton.Location = new System.Drawing.Point(116, 384);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(100, 23);
            this.addButton.TabIndex = 45;
            this.addButton.Text = "Bearbeiten";
            this.addButton.Click += new System.EventHandler(this.EditSelectedExertion);
            // 
            // buttonRemoveExertion
            // 
            this.buttonRemoveExertion.Enabled = false;
            this.buttonRemoveExertion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRemoveExertion.Location = new System.Drawing.Point(224, 384);
            this.buttonRemoveExertion.Name = "buttonRemoveExertion";
            this.buttonRemoveExertion.Size = new System.Drawing.Size(100, 23);
            this.buttonRemoveExertion.TabIndex = 46;
            this.buttonRemoveExertion.Text = "Entfernen";
            this.buttonRemoveExertion.Click += new System.EventHandler(this.CheckExertionRules);
            // 
            // panelTabThree
            // 
            this.panelTabThree.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelTabThree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTabThree.Controls.Add(this.section1Label);
            this.panelTabThree.Controls.Add(this.listViewLoads);
            this.panelTabThree.Controls.Add(this.saveButton);
            this.panelTabThree.Controls.Add(this.buttonEditLoad);
            this.panelTabThree.Controls.Add(this.buttonRemoveLoad);
            this.panelTabThree.Controls.Add(this.section2Label);
            this.panelTabThree.Controls.Add(this.firstListView);
            this.panelTabThree.Controls.Add(this.editButton);
            this.panelTabThree.Controls.Add(this.addButton);
            this.panelTabThree.Controls.Add(this.buttonRemoveExertion);
            this.panelTabThree.Location = new System.Drawing.Point(184, 56);
            this.panelTabThree.Name = "panelTabThree";
            this.panelTabThree.Size = new System.Drawing.Size(440, 424);
            this.panelTabThree.TabIndex = 47;
            this.panelTabThree.Visible = false;
            // 
            // signatureLabel
            // 
            this.signatureLabel.AutoSize = true;
            this.signatureLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.signatureLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.signatureLabel.Location = new System.Drawing.Point(8, 8);
            this.signatureLabel.Name = "signatureLabel";
            this.signatureLabel.Size = new System.Drawing.Size(8, 16);
            this.signatureLabel.TabIndex = 48;
            this.signatureLabel.Text = "Bestandene G26.3-Untersuchungen";
            // 
            // basicCoursesList
            // 
            this.basicCoursesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.seventhColumnHeader,
            this.eighthColumnHeader,
            this.ninthColumnHeader,
            this.tenthColumnHeader});
            this.basicCoursesList.FullRowSelect = true;
            this.basicCoursesList.HideSelection = false;
            this.basicCoursesList.Location = new System.Drawing.Point(8, 28);
            this.basicCoursesList.MultiSelect = false;
            this.basicCoursesList.Name = "basicCoursesList";
            this.basicCoursesList.Size = new System.Drawing.Size(424, 144);
            this.basicCoursesList.TabIndex = 49;
            this.basicCoursesList.View = System.Windows.Forms.View.Details;
            this.basicCoursesList.SelectedIndexChanged += new System.EventHandler(this.UpdateExamButtons);
            // 
            // seventhColumnHeader
            // 
            this.seventhColumnHeader.Text = "ID";
            this.seventhColumnHeader.Width = 0;
            // 
            // eighthColumnHeader
            // 
            this.eighthColumnHeader.Text = "Datum";
            this.eighthColumnHeader.Width = 90;
            // 
            // ninthColumnHeader
            // 
            this.ninthColumnHeader.Text = "Nächste";
            this.ninthColumnHeader.Width = 90;
            // 
            // tenthColumnHeader
            // 
            this.tenthColumnHeader.Text = "Bemerkung";
            this.tenthColumnHeader.Width = 210;
            // 
            // refreshButton
            // 
            this.refreshButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.refreshButton.Location = new System.Drawing.Point(8, 176);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(100, 23);
            this.refreshButton.TabIndex = 50;
            this.refreshButton.Text = "Hinzufügen";
            this.refreshButton.Click += new System.EventHandler(this.AddExam);
            // 
            // buttonEditExam
            // 
            this.buttonEditExam.Enabled = false;
            this.buttonEditExam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditExam.Location = new System.Drawing.Point(116, 176);
            this.buttonEditExam.Name = "buttonEditExam";
            this.buttonEditExam.Size = new System.Drawing.Size(100, 23);
            this.buttonEditExam.TabIndex = 51;
            this.buttonEditExam.Text = "Bearbeiten";
            this.buttonEditExam.Click += new System.EventHandler(this.EditSelectedExam);
            // 
            // buttonRemoveExam
            // 
            this.buttonRemoveExam.Enabled = false;
            this.buttonRemoveExam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRemoveExam.Location = new System.Drawing.Point(224, 176);
            this.buttonRemoveExam.Name = "buttonRemoveExam";
            this.buttonRemoveExam.Size = new System.Drawing.Size(100, 23);
            this.buttonRemoveExam.TabIndex = 52;
            this.buttonRemoveExam.Text = "Entfernen";
            this.buttonRemoveExam.Click += new System.EventHandler(this.RemoveBasicCourse);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.copyrightLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new System.Drawing.Point(8, 212);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(8, 16);
            this.copyrightLabel.TabIndex = 53;
            this.copyrightLabel.Text = "Nicht bestandene G26.3-Untersuchungen";
            // 
            // fourthListView
            // 
            this.fourthListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.eleventhColumnHeader,
            this.twelfthColumnHeader,
            this.thirteenthColumnHeader});
            this.fourthListView.FullRowSelect = true;
            this.fourthListView.HideSelection = false;
            this.fourthListView.Location = new System.Drawing.Point(8, 232);
            this.fourthListView.MultiSelect = false;
            this.fourthListView.Name = "fourthListView";
            this.fourthListView.Size = new System.Drawing.Size(424, 144);
            this.fourthListView.TabIndex = 54;
            this.fourthListView.View = System.Windows.Forms.View.Details;
            this.fourthListView.SelectedIndexChanged += new System.EventHandler(this.UpdateCheckupButtons);
            // 
            // eleventhColumnHeader
            // 
            this.eleventhColumnHeader.Text = "ID";
            this.eleventhColumnHeader.Width = 0;
            // 
            // twelfthColumnHeader
            // 
            this.twelfthColumnHeader.Text = "Datum";
            this.twelfthColumnHeader.Width = 90;
            // 
            // thirteenthColumnHeader
            // 
            this.thirteenthColumnHeader.Text = "Bemerkung";
            this.thirteenthColumnHeader.Width = 300;
            // 
            // confirmButton
            // 
            this.confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.confirmButton.Location = new System.Drawing.Point(8, 384);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(100, 23);
            this.confirmButton.TabIndex = 55;
            this.confirmButton.Text = "Hinzufügen";
            this.confirmButton.Click += new System.EventHandler(this.EditExam);
            // 
            // buttonEditCheckup
            // 
            this.buttonEditCheckup.Enabled = false;
            this.buttonEditCheckup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditCheckup.Location = new System.Drawing.Point(116, 384);
            this.buttonEditCheckup.Name = "buttonEditCheckup";
            this.buttonEditCheckup.Size = new System.Drawing.Size(100, 23);
            this.buttonEditCheckup.TabIndex = 56;
            this.buttonEditCheckup.Text = "Bearbeiten";
            this.buttonEditCheckup.Click += new System.EventHandler(this.EditSelectedCheckup);
            // 
            // buttonRemoveCheckup
            // 
            this.buttonRemoveCheckup.Enabled = false;
            this.buttonRemoveCheckup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRemoveCheckup.Location = new System.Drawing.Point(224, 384);
            this.buttonRemoveCheckup.Name = "buttonRemoveCheckup";
            this.buttonRemoveCheckup.Size = new System.Drawing.Size(100, 23);
            this.buttonRemoveCheckup.TabIndex = 57;
            this.buttonRemoveCheckup.Text = "Entfernen";
            this.buttonRemoveCheckup.Click += new System.EventHandler(this.RemovePerson);
            // 
            // middlePanel
            // 
            this.middlePanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.middlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.middlePanel.Controls.Add(this.signatureLabel);
            this.middlePanel.Controls.Add(this.basicCoursesList);
            this.middlePanel.Controls.Add(this.refreshButton);
            this.middlePanel.Controls.Add(this.buttonEditExam);
            this.middlePanel.Controls.Add(this.buttonRemoveExam);
            this.middlePanel.Controls.Add(this.copyrightLabel);
            this.middlePanel.Controls.Add(this.fourthListView);
            this.middlePanel.Controls.Add(this.confirmButton);
            this.middlePanel.Controls.Add(this.buttonEditCheckup);
            this.middlePanel.Controls.Add(this.buttonRemoveCheckup);
            this.middlePanel.Location = new System.Drawing.Point(184, 56);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(440, 424);
            this.middlePanel.TabIndex = 58;
            this.middlePanel.Visible = false;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.versionLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionLabel.Location = new System.Drawing.Point(8, 8);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(8, 16);
            this.versionLabel.TabIndex = 59;
            this.versionLabel.Text = "Lehrgänge";
            // 
            // coursesList
            // 
            this.coursesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fourteenthColumnHeader,
            this.fifteenthColumnHeader,
            this.sixteenthColumnHeader,
            this.seventeenthColumnHeader});
            this.coursesList.FullRowSelect = true;
            this.coursesList.HideSelection = false;
            this.coursesList.Location = new System.Drawing.Point(8, 28);
            this.coursesList.MultiSelect = false;
            this.coursesList.Name = "coursesList";
            this.coursesList.Size = new System.Drawing.Size(424, 348);
            this.coursesList.TabIndex = 60;
            this.coursesList.View = System.Windows.Forms.View.Details;
            this.coursesList.SelectedIndexChanged += new System.EventHandler(this.UpdateCourseButtons);
            // 
            // fourteenthColumnHeader
            // 
            this.fourteenthColumnHeader.Text = "ID";
            this.fourteenthColumnHeader.Width = 0;
            // 
            // fifteenthColumnHeader
            // 
            this.fifteenthColumnHeader.Text = "Bezeichnung";
            this.fifteenthColumnHeader.Width = 180;
            // 
            // sixteenthColumnHeader
            // 
            this.sixteenthColumnHeader.Text = "Datum";
            this.sixteenthColumnHeader.Width = 90;
            // 
            // seventeenthColumnHeader
            // 
            this.seventeenthColumnHeader.Text = "Ort";
            this.seventeenthColumnHeader.Width = 130;
            // 
            // backButton
            // 
            this.backButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.backButton.Location = new System.Drawing.Point(8, 384);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(100, 23);
            this.backButton.TabIndex = 61;
            this.backButton.Text = "Hinzufügen";
            this.backButton.Click += new System.EventHandler(this.AddCourse);
            // 
            // editCourseButton
            // 
            this.editCourseButton.Enabled = false;
            this.editCourseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.editCourseButton.Location = new System.Drawing.Point(116, 384);
            this.editCourseButton.Name = "editCourseButton";
            this.editCourseButton.Size = new System.Drawing.Size(100, 23);
            this.editCourseButton.TabIndex = 62;
            this.editCourseButton.Text = "Bearbeiten";
            this.editCourseButton.Click += new System.EventHandler(this.EditCourse);
            // 
            // removeCourseButton
            // 
            this.removeCourseButton.Enabled = false;
            this.removeCourseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.removeCourseButton.Location = new System.Drawing.Point(224, 384);
            this.removeCourseButton.Name = "removeCourseButton";
            this.removeCourseButton.Size = new System.Drawing.Size(100, 23);
            this.removeCourseButton.TabIndex = 63;
            this.removeCourseButton.Text = "Entfernen";
            this.removeCourseButton.Click += new System.EventHandler(this.RemoveCourse);
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottomPanel.Controls.Add(this.versionLabel);
            this.bottomPanel.Controls.Add(this.coursesList);
            this.bottomPanel.Controls.Add(this.backButton);
            this.bottomPanel.Controls.Add(this.editCourseButton);
            this.bottomPanel.Controls.Add(this.removeCourseButton);
            this.bottomPanel.Location = new System.Drawing.Point(184, 56);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(440, 424);
            this.bottomPanel.TabIndex = 64;
            this.bottomPanel.Visible = false;
            // 
            // remarkLabel
            // 
            this.remarkLabel.AutoSize = true;
            this.remarkLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.remarkLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkLabel.Location = new System.Drawing.Point(8, 8);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(8, 16);
            this.remarkLabel.TabIndex = 65;
            this.remarkLabel.Text = "Bemerkungen";
            // 
            // remarksLabel
            // 
            this.remarksLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.remarksLabel.Location = new System.Drawing.Point(8, 28);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(424, 352);
            this.remarksLabel.TabIndex = 66;
            this.remarksLabel.Text = "";
            // 
            // printButton
            // 
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.printButton.Location = new System.Drawing.Point(8, 392);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(208, 23);
            this.printButton.TabIndex = 67;
            this.printButton.Text = "Bemerkungen bearbeiten";
            this.printButton.Click += new System.EventHandler(this.EditRemarks);
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.footerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.footerPanel.Controls.Add(this.remarkLabel);
            this.footerPanel.Controls.Add(this.remarksLabel);
            this.footerPanel.Controls.Add(this.printButton);
            this.footerPanel.Location = new System.Drawing.Point(184, 56);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(440, 424);
            this.footerPanel.TabIndex = 68;
            this.footerPanel.Visible = false;
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.warningLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.Location = new System.Drawing.Point(8, 8);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(8, 16);
            this.warningLabel.TabIndex = 69;
            this.warningLabel.Text = "Atemschutz (PA)";
            // 
            // row1Label
            // 
            this.row1Label.AutoSize = true;
            this.row1Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row1Label.Location = new System.Drawing.Point(8, 32);
            this.row1Label.Name = "row1Label";
            this.row1Label.Size = new System.Drawing.Size(8, 16);
            this.row1Label.TabIndex = 70;
            this.row1Label.Text = "Eintritt:";
            // 
            // row8Label
            // 
            this.row8Label.AutoSize = true;
            this.row8Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row8Label.Location = new System.Drawing.Point(104, 32);
            this.row8Label.Name = "row8Label";
            this.row8Label.Size = new System.Drawing.Size(8, 16);
            this.row8Label.TabIndex = 71;
            this.row8Label.Text = "";
            // 
            // row2Label
            // 
            this.row2Label.AutoSize = true;
            this.row2Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row2Label.Location = new System.Drawing.Point(8, 56);
            this.row2Label.Name = "row2Label";
            this.row2Label.Size = new System.Drawing.Size(8, 16);
            this.row2Label.TabIndex = 72;
            this.row2Label.Text = "Theorie:";
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.endDateLabel.Location = new System.Drawing.Point(104, 56);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(8, 16);
            this.endDateLabel.TabIndex = 73;
            this.endDateLabel.Text = "";
            // 
            // row3Label
            // 
            this.row3Label.AutoSize = true;
            this.row3Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row3Label.Location = new System.Drawing.Point(8, 80);
            this.row3Label.Name = "row3Label";
            this.row3Label.Size = new System.Drawing.Size(8, 16);
            this.row3Label.TabIndex = 74;
            this.row3Label.Text = "Praxis:";
            // 
            // noDateLabel
            // 
            this.noDateLabel.AutoSize = true;
            this.noDateLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.noDateLabel.Location = new System.Drawing.Point(104, 80);
            this.noDateLabel.Name = "noDateLabel";
            this.noDateLabel.Size = new System.Drawing.Size(8, 16);
            this.noDateLabel.TabIndex = 75;
            this.noDateLabel.Text = "";
            // 
            // row4Label
            // 
            this.row4Label.AutoSize = true;
            this.row4Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row4Label.Location = new System.Drawing.Point(8, 104);
            this.row4Label.Name = "row4Label";
            this.row4Label.Size = new System.Drawing.Size(8, 16);
            this.row4Label.TabIndex = 76;
            this.row4Label.Text = "Belastung:";
            // 
            // reminderLabel
            // 
            this.reminderLabel.AutoSize = true;
            this.reminderLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.reminderLabel.Location = new System.Drawing.Point(104, 104);
            this.reminderLabel.Name = "reminderLabel";
            this.reminderLabel.Size = new System.Drawing.Size(8, 16);
            this.reminderLabel.TabIndex = 77;
            this.reminderLabel.Text = "";
            // 
            // row5Label
            // 
            this.row5Label.AutoSize = true;
            this.row5Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row5Label.Location = new System.Drawing.Point(8, 128);
            this.row5Label.Name = "row5Label";
            this.row5Label.Size = new System.Drawing.Size(8, 16);
            this.row5Label.TabIndex = 78;
            this.row5Label.Text = "G26.3:";
            // 
            // commentLabel
            // 
            this.commentLabel.AutoSize = true;
            this.commentLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.commentLabel.Location = new System.Drawing.Point(104, 128);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(8, 16);
            this.commentLabel.TabIndex = 79;
            this.commentLabel.Text = "";
            // 
            // row6Label
            // 
            this.row6Label.AutoSize = true;
            this.row6Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row6Label.Location = new System.Drawing.Point(8, 152);
            this.row6Label.Name = "row6Label";
            this.row6Label.Size = new System.Drawing.Size(8, 16);
            this.row6Label.TabIndex = 80;
            this.row6Label.Text = "Tauglich:";
            // 
            // row7Label
            // 
            this.row7Label.AutoSize = true;
            this.row7Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row7Label.Location = new System.Drawing.Point(104, 152);
            this.row7Label.Name = "row7Label";
            this.row7Label.Size = new System.Drawing.Size(8, 16);
            this.row7Label.TabIndex = 81;
            this.row7Label.Text = "";
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.hintLabel.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hintLabel.Location = new System.Drawing.Point(8, 192);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(8, 16);
            this.hintLabel.TabIndex = 82;
            this.hintLabel.Text = "Chemikalienschutz (CSA)";
            // 
            // row17Label
            // 
            this.row17Label.AutoSize = true;
            this.row17Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row17Label.Location = new System.Drawing.Point(8, 216);
            this.row17Label.Name = "row17Label";
            this.row17Label.Size = new System.Drawing.Size(8, 16);
            this.row17Label.TabIndex = 83;
            this.row17Label.Text = "Tauglich:";
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.resultLabel.Location = new System.Drawing.Point(104, 216);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(8, 16);
            this.resultLabel.TabIndex = 84;
            this.resultLabel.Text = "";
            // 
            // row15Label
            // 
            this.row15Label.AutoSize = true;
            this.row15Label.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.row15Label.Location = new System.Drawing.Point(8, 240);
            this.row15Label.Name = "row15Label";
            this.row15Label.Size = new System.Drawing.Size(8, 16);
            this.row15Label.TabIndex = 85;
            this.row15Label.Text = "Lehrgang:";
            // 
            // ownerLabel
            // 
            this.ownerLabel.AutoSize = true;
            this.ownerLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.ownerLabel.Location = new System.Drawing.Point(104, 240);
            this.ownerLabel.Name = "ownerLabel";
            this.ownerLabel.Size = new System.Drawing.Size(8, 16);
            this.ownerLabel.TabIndex = 86;
            this.ownerLabel.Text = "";
            // 
            // editableToggle
            // 
            this.editableToggle.AutoSize = true;
            this.editableToggle.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.editableToggle.Location = new System.Drawing.Point(8, 264);
            this.editableToggle.Name = "editableToggle";
            this.editableToggle.Size = new System.Drawing.Size(8, 16);
            this.editableToggle.TabIndex = 87;
            this.editableToggle.Text = "Übung:";
            // 
            // contactLabel
            // 
            this.contactLabel.AutoSize = true;
            this.contactLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.contactLabel.Location = new System.Drawing.Point(104, 264);
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.Size = new System.Drawing.Size(8, 16);
            this.contactLabel.TabIndex = 88;
            this.contactLabel.Text = "";
            // 
            // menuDropButton
            // 
            this.menuDropButton.DropDownControl = this.contextMenu;
            this.menuDropButton.Location = new System.Drawing.Point(8, 392);
            this.menuDropButton.Name = "menuDropButton";
            this.menuDropButton.Size = new System.Drawing.Size(264, 23);
            this.menuDropButton.TabIndex = 89;
            this.menuDropButton.Text = "Atemschutznachweis drucken";
            this.menuDropButton.Click += new System.EventHandler(this.PrintSelectedReport);
            // 
            // contentPanel
            // 
            this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this.warningLabel);
            this.contentPanel.Controls.Add(this.row1Label);
            this.contentPanel.Controls.Add(this.row8Label);
            this.contentPanel.Controls.Add(this.row2Label);
            this.contentPanel.Controls.Add(this.endDateLabel);
            this.contentPanel.Controls.Add(this.row3Label);
            this.contentPanel.Controls.Add(this.noDateLabel);
            this.contentPanel.Controls.Add(this.row4Label);
            this.contentPanel.Controls.Add(this.reminderLabel);
            this.contentPanel.Controls.Add(this.row5Label);
            this.contentPanel.Controls.Add(this.commentLabel);
            this.contentPanel.Controls.Add(this.row6Label);
            this.contentPanel.Controls.Add(this.row7Label);
            this.contentPanel.Controls.Add(this.hintLabel);
            this.contentPanel.Controls.Add(this.row17Label);
            this.contentPanel.Controls.Add(this.resultLabel);
            this.contentPanel.Controls.Add(this.row15Label);
            this.contentPanel.Controls.Add(this.ownerLabel);
            this.contentPanel.Controls.Add(this.editableToggle);
            this.contentPanel.Controls.Add(this.contactLabel);
            this.contentPanel.Controls.Add(this.menuDropButton);
            this.contentPanel.Location = new System.Drawing.Point(640, 56);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(280, 424);
            this.contentPanel.TabIndex = 90;
            // 
            // firstBarItem
            // 
            this.firstBarItem.Caption = "Dieses Jahr";
            this.firstBarItem.Id = 0;
            this.firstBarItem.Name = "firstBarItem";
            this.firstBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintCurrentYear);
            // 
            // secondBarItem
            // 
            this.secondBarItem.Caption = "Letztes Jahr";
            this.secondBarItem.Id = 1;
            this.secondBarItem.Name = "secondBarItem";
            this.secondBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPreviousYear);
            // 
            // thirdBarItem
            // 
            this.thirdBarItem.Caption = "Jahr wählen ...";
            this.thirdBarItem.Id = 2;
            this.thirdBarItem.Name = "thirdBarItem";
            this.thirdBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintYearReport);
            // 
            // topDock
            // 
            this.topDock.CausesValidation = false;
            this.topDock.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // bottomDock
            // 
            this.bottomDock.CausesValidation = false;
            this.bottomDock.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // leftDock
            // 
            this.leftDock.CausesValidation = false;
            this.leftDock.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // rightDock
            // 
            this.rightDock.CausesValidation = false;
            this.rightDock.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.firstBarItem,
            this.secondBarItem,
            this.thirdBarItem});
            this.barManager.MaxItemId = 3;
            // 
            // contextMenu
            // 
            this.contextMenu.AddItem(this.firstBarItem);
            this.contextMenu.AddItem(this.secondBarItem);
            this.contextMenu.AddItem(this.thirdBarItem);
            // 
            // TabTraeger
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(936, 496);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.labelTabOne);
            this.Controls.Add(this.labelTabTwo);
            this.Controls.Add(this.labelTabThree);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.labelTabFive);
            this.Controls.Add(this.labelTabSix);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.containerPanel);
            this.Controls.Add(this.panelTabThree);
            this.Controls.Add(this.middlePanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Name = "TabTraeger";
            this.Text = "Träger";
            this.Resize += new System.EventHandler(this.ResizeContentPanel);
            this.leftPanel.ResumeLayout(false);
            this.containerPanel.ResumeLayout(false);
            this.panelTabThree.ResumeLayout(false);
            this.middlePanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
