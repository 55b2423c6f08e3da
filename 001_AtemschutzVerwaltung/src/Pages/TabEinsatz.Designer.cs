namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabEinsatz : System.Windows.Forms.Form
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPhaseOne = new System.Windows.Forms.Label();
            this.labelPhaseTwo = new System.Windows.Forms.Label();
            this.panelPhaseOne = new System.Windows.Forms.Panel();
            this.labelMissionValue8 = new System.Windows.Forms.Label();
            this.labelMissionCaption8 = new System.Windows.Forms.Label();
            this.labelMissionValue3 = new System.Windows.Forms.Label();
            this.labelMissionCaption3 = new System.Windows.Forms.Label();
            this.labelMissionValue7 = new System.Windows.Forms.Label();
            this.labelMissionCaption7 = new System.Windows.Forms.Label();
            this.buttonEditMission = new System.Windows.Forms.Button();
            this.labelMissionValue6 = new System.Windows.Forms.Label();
            this.labelMissionValue5 = new System.Windows.Forms.Label();
            this.labelMissionValue4 = new System.Windows.Forms.Label();
            this.labelMissionValue2 = new System.Windows.Forms.Label();
            this.labelMissionValue1 = new System.Windows.Forms.Label();
            this.labelMissionCaption6 = new System.Windows.Forms.Label();
            this.labelMissionCaption5 = new System.Windows.Forms.Label();
            this.labelMissionCaption4 = new System.Windows.Forms.Label();
            this.labelMissionCaption2 = new System.Windows.Forms.Label();
            this.labelMissionCaption1 = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelHeaderValue5 = new System.Windows.Forms.Label();
            this.labelHeaderCaption5 = new System.Windows.Forms.Label();
            this.labelHeaderValue7 = new System.Windows.Forms.Label();
            this.labelHeaderValue6 = new System.Windows.Forms.Label();
            this.labelHeaderValue4 = new System.Windows.Forms.Label();
            this.labelHeaderValue3 = new System.Windows.Forms.Label();
            this.labelHeaderCaption7 = new System.Windows.Forms.Label();
            this.labelHeaderCaption6 = new System.Windows.Forms.Label();
            this.labelHeaderCaption4 = new System.Windows.Forms.Label();
            this.labelHeaderCaption3 = new System.Windows.Forms.Label();
            this.labelHeaderSubheading = new System.Windows.Forms.Label();
            this.labelHeaderValue2 = new System.Windows.Forms.Label();
            this.labelHeaderValue1 = new System.Windows.Forms.Label();
            this.labelHeaderCaption2 = new System.Windows.Forms.Label();
            this.labelHeaderCaption1 = new System.Windows.Forms.Label();
            this.labelHeaderHeading = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelPhaseThree = new System.Windows.Forms.Label();
            this.labelHeaderTitle = new System.Windows.Forms.Label();
            this.panelPhaseTwo = new System.Windows.Forms.Panel();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAddTroops = new System.Windows.Forms.Button();
            this.listViewMissions = new System.Windows.Forms.ListView();
            this.columnMission1 = new System.Windows.Forms.ColumnHeader();
            this.columnMission2 = new System.Windows.Forms.ColumnHeader();
            this.columnMission3 = new System.Windows.Forms.ColumnHeader();
            this.columnMission4 = new System.Windows.Forms.ColumnHeader();
            this.panelPhaseThree = new System.Windows.Forms.Panel();
            this.buttonEditRemarks = new System.Windows.Forms.Button();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.buttonEditTroop = new System.Windows.Forms.Button();
            this.buttonRemoveTroop = new System.Windows.Forms.Button();
            this.buttonNewTroop = new System.Windows.Forms.Button();
            this.listViewTroops = new System.Windows.Forms.ListView();
            this.columnTroop1 = new System.Windows.Forms.ColumnHeader();
            this.columnTroop2 = new System.Windows.Forms.ColumnHeader();
            this.columnTroop3 = new System.Windows.Forms.ColumnHeader();
            this.columnTroop4 = new System.Windows.Forms.ColumnHeader();
            this.columnTroop5 = new System.Windows.Forms.ColumnHeader();
            this.columnTroop6 = new System.Windows.Forms.ColumnHeader();
            this.labelFooterTitle = new System.Windows.Forms.Label();
            this.buttonPrintReport = new System.Windows.Forms.Button();
            this.panelPhaseOne.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelPhaseTwo.SuspendLayout();
            this.panelPhaseThree.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPhaseOne
            // 
            this.labelPhaseOne.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.labelPhaseOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPhaseOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPhaseOne.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseOne.Location = new System.Drawing.Point(16, 56);
            this.labelPhaseOne.Name = Singletons.ResourceTextLookup.GetString(38299);
            this.labelPhaseOne.Size = new System.Drawing.Size(169, 33);
            this.labelPhaseOne.TabIndex = 0;
            this.labelPhaseOne.Text = Singletons.ResourceTextLookup.GetString(24275);
            this.labelPhaseOne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhaseOne.Click += new System.EventHandler(this.ShowPhaseOne);
            // 
            // labelPhaseTwo
            // 
            this.labelPhaseTwo.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelPhaseTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPhaseTwo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPhaseTwo.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseTwo.Location = new System.Drawing.Point(16, 88);
            this.labelPhaseTwo.Name = Singletons.ResourceTextLookup.GetString(38326);
            this.labelPhaseTwo.Size = new System.Drawing.Size(169, 33);
            this.labelPhaseTwo.TabIndex = 1;
            this.labelPhaseTwo.Text = Singletons.ResourceTextLookup.GetString(38355);
            this.labelPhaseTwo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhaseTwo.Click += new System.EventHandler(this.ShowPhaseTwo);
            // 
            // panelPhaseOne
            // 
            this.panelPhaseOne.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelPhaseOne.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelPhaseOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPhaseOne.Controls.Add(this.labelMissionValue8);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption8);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue3);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption3);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue7);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption7);
            this.panelPhaseOne.Controls.Add(this.buttonEditMission);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue6);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue5);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue4);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue2);
            this.panelPhaseOne.Controls.Add(this.labelMissionValue1);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption6);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption5);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption4);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption2);
            this.panelPhaseOne.Controls.Add(this.labelMissionCaption1);
            this.panelPhaseOne.Location = new System.Drawing.Point(184, 56);
            this.panelPhaseOne.Name = Singletons.ResourceTextLookup.GetString(23585);
            this.panelPhaseOne.Size = new System.Drawing.Size(344, 304);
            this.panelPhaseOne.TabIndex = 5;
            // 
            // labelMissionValue8
            // 
            this.labelMissionValue8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMissionValue8.AutoSize = true;
            this.labelMissionValue8.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue8.Location = new System.Drawing.Point(112, 208);
            this.labelMissionValue8.Name = Singletons.ResourceTextLookup.GetString(38390);
            this.labelMissionValue8.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue8.TabIndex = 22;
            this.labelMissionValue8.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionCaption8
            // 
            this.labelMissionCaption8.AutoSize = true;
            this.labelMissionCaption8.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption8.Location = new System.Drawing.Point(8, 208);
            this.labelMissionCaption8.Name = Singletons.ResourceTextLookup.GetString(24528);
            this.labelMissionCaption8.Size = new System.Drawing.Size(90, 16);
            this.labelMissionCaption8.TabIndex = 23;
            this.labelMissionCaption8.Text = Singletons.ResourceTextLookup.GetString(38407);
            // 
            // labelMissionValue3
            // 
            this.labelMissionValue3.AutoSize = true;
            this.labelMissionValue3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue3.Location = new System.Drawing.Point(112, 64);
            this.labelMissionValue3.Name = Singletons.ResourceTextLookup.GetString(38438);
            this.labelMissionValue3.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue3.TabIndex = 21;
            this.labelMissionValue3.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionCaption3
            // 
            this.labelMissionCaption3.AutoSize = true;
            this.labelMissionCaption3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption3.Location = new System.Drawing.Point(8, 64);
            this.labelMissionCaption3.Name = Singletons.ResourceTextLookup.GetString(24676);
            this.labelMissionCaption3.Size = new System.Drawing.Size(58, 16);
            this.labelMissionCaption3.TabIndex = 20;
            this.labelMissionCaption3.Text = Singletons.ResourceTextLookup.GetString(45720);
            // 
            // labelMissionValue7
            // 
            this.labelMissionValue7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMissionValue7.AutoSize = true;
            this.labelMissionValue7.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue7.Location = new System.Drawing.Point(112, 176);
            this.labelMissionValue7.Name = Singletons.ResourceTextLookup.GetString(48783);
            this.labelMissionValue7.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue7.TabIndex = 15;
            this.labelMissionValue7.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionCaption7
            // 
            this.labelMissionCaption7.AutoSize = true;
            this.labelMissionCaption7.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption7.Location = new System.Drawing.Point(8, 176);
            this.labelMissionCaption7.Name = Singletons.ResourceTextLookup.GetString(38456);
            this.labelMissionCaption7.Size = new System.Drawing.Size(108, 16);
            this.labelMissionCaption7.TabIndex = 19;
            this.labelMissionCaption7.Text = Singletons.ResourceTextLookup.GetString(45743);
            // 
            // buttonEditMission
            // 
            this.buttonEditMission.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEditMission.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditMission.Location = new System.Drawing.Point(8, 272);
            this.buttonEditMission.Name = Singletons.ResourceTextLookup.GetString(23352);
            this.buttonEditMission.Size = new System.Drawing.Size(328, 23);
            this.buttonEditMission.TabIndex = 18;
            this.buttonEditMission.Text = Singletons.ResourceTextLookup.GetString(38488);
            this.buttonEditMission.Click += new System.EventHandler(this.OnEditMissionClick);
            // 
            // labelMissionValue6
            // 
            this.labelMissionValue6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMissionValue6.AutoSize = true;
            this.labelMissionValue6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue6.Location = new System.Drawing.Point(112, 152);
            this.labelMissionValue6.Name = Singletons.ResourceTextLookup.GetString(48818);
            this.labelMissionValue6.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue6.TabIndex = 11;
            this.labelMissionValue6.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionValue5
            // 
            this.labelMissionValue5.AutoSize = true;
            this.labelMissionValue5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue5.Location = new System.Drawing.Point(112, 120);
            this.labelMissionValue5.Name = Singletons.ResourceTextLookup.GetString(38567);
            this.labelMissionValue5.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue5.TabIndex = 10;
            this.labelMissionValue5.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionValue4
            // 
            this.labelMissionValue4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelMissionValue4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue4.Location = new System.Drawing.Point(112, 88);
            this.labelMissionValue4.Name = Singletons.ResourceTextLookup.GetString(38576);
            this.labelMissionValue4.Size = new System.Drawing.Size(224, 32);
            this.labelMissionValue4.TabIndex = 9;
            this.labelMissionValue4.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionValue2
            // 
            this.labelMissionValue2.AutoSize = true;
            this.labelMissionValue2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue2.Location = new System.Drawing.Point(112, 40);
            this.labelMissionValue2.Name = Singletons.ResourceTextLookup.GetString(48849);
            this.labelMissionValue2.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue2.TabIndex = 8;
            this.labelMissionValue2.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionValue1
            // 
            this.labelMissionValue1.AutoSize = true;
            this.labelMissionValue1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionValue1.Location = new System.Drawing.Point(112, 8);
            this.labelMissionValue1.Name = Singletons.ResourceTextLookup.GetString(48862);
            this.labelMissionValue1.Size = new System.Drawing.Size(8, 16);
            this.labelMissionValue1.TabIndex = 7;
            this.labelMissionValue1.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelMissionCaption6
            // 
            this.labelMissionCaption6.AutoSize = true;
            this.labelMissionCaption6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption6.Location = new System.Drawing.Point(8, 152);
            this.labelMissionCaption6.Name = Singletons.ResourceTextLookup.GetString(133);
            this.labelMissionCaption6.Size = new System.Drawing.Size(78, 16);
            this.labelMissionCaption6.TabIndex = 4;
            this.labelMissionCaption6.Text = Singletons.ResourceTextLookup.GetString(45522);
            // 
            // labelMissionCaption5
            // 
            this.labelMissionCaption5.AutoSize = true;
            this.labelMissionCaption5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption5.Location = new System.Drawing.Point(8, 120);
            this.labelMissionCaption5.Name = Singletons.ResourceTextLookup.GetString(95);
            this.labelMissionCaption5.Size = new System.Drawing.Size(22, 16);
            this.labelMissionCaption5.TabIndex = 3;
            this.labelMissionCaption5.Text = Singletons.ResourceTextLookup.GetString(38650);
            // 
            // labelMissionCaption4
            // 
            this.labelMissionCaption4.AutoSize = true;
            this.labelMissionCaption4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption4.Location = new System.Drawing.Point(8, 88);
            this.labelMissionCaption4.Name = Singletons.ResourceTextLookup.GetString(67);
            this.labelMissionCaption4.Size = new System.Drawing.Size(77, 16);
            this.labelMissionCaption4.TabIndex = 2;
            this.labelMissionCaption4.Text = Singletons.ResourceTextLookup.GetString(38659);
            // 
            // labelMissionCaption2
            // 
            this.labelMissionCaption2.AutoSize = true;
            this.labelMissionCaption2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption2.Location = new System.Drawing.Point(8, 40);
            this.labelMissionCaption2.Name = Singletons.ResourceTextLookup.GetString(31);
            this.labelMissionCaption2.Size = new System.Drawing.Size(62, 16);
            this.labelMissionCaption2.TabIndex = 1;
            this.labelMissionCaption2.Text = Singletons.ResourceTextLookup.GetString(45495);
            // 
            // labelMissionCaption1
            // 
            this.labelMissionCaption1.AutoSize = true;
            this.labelMissionCaption1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelMissionCaption1.Location = new System.Drawing.Point(8, 8);
            this.labelMissionCaption1.Name = Singletons.ResourceTextLookup.GetString(1);
            this.labelMissionCaption1.Size = new System.Drawing.Size(55, 16);
            this.labelMissionCaption1.TabIndex = 0;
            this.labelMissionCaption1.Text = Singletons.ResourceTextLookup.GetString(45553);
            // 
            // panelHeader
            // 
            this.panelHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHeader.Controls.Add(this.labelHeaderValue5);
            this.panelHeader.Controls.Add(this.labelHeaderCaption5);
            this.panelHeader.Controls.Add(this.labelHeaderValue7);
            this.panelHeader.Controls.Add(this.labelHeaderValue6);
            this.panelHeader.Controls.Add(this.labelHeaderValue4);
            this.panelHeader.Controls.Add(this.labelHeaderValue3);
            this.panelHeader.Controls.Add(this.labelHeaderCaption7);
            this.panelHeader.Controls.Add(this.labelHeaderCaption6);
            this.panelHeader.Controls.Add(this.labelHeaderCaption4);
            this.panelHeader.Controls.Add(this.labelHeaderCaption3);
            this.panelHeader.Controls.Add(this.labelHeaderSubheading);
            this.panelHeader.Controls.Add(this.labelHeaderValue2);
            this.panelHeader.Controls.Add(this.labelHeaderValue1);
            this.panelHeader.Controls.Add(this.labelHeaderCaption2);
            this.panelHeader.Controls.Add(this.labelHeaderCaption1);
            this.panelHeader.Controls.Add(this.labelHeaderHeading);
            this.panelHeader.Location = new System.Drawing.Point(544, 56);
            this.panelHeader.Name = Singletons.ResourceTextLookup.GetString(38699);
            this.panelHeader.Size = new System.Drawing.Size(288, 304);
            this.panelHeader.TabIndex = 6;
            // 
            // labelHeaderValue5
            // 
            this.labelHeaderValue5.AutoSize = true;
            this.labelHeaderValue5.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue5.Location = new System.Drawing.Point(152, 136);
            this.labelHeaderValue5.Name = Singletons.ResourceTextLookup.GetString(38728);
            this.labelHeaderValue5.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue5.TabIndex = 22;
            this.labelHeaderValue5.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderCaption5
            // 
            this.labelHeaderCaption5.AutoSize = true;
            this.labelHeaderCaption5.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption5.Location = new System.Drawing.Point(16, 136);
            this.labelHeaderCaption5.Name = Singletons.ResourceTextLookup.GetString(24064);
            this.labelHeaderCaption5.Size = new System.Drawing.Size(66, 16);
            this.labelHeaderCaption5.TabIndex = 21;
            this.labelHeaderCaption5.Text = Singletons.ResourceTextLookup.GetString(38753);
            // 
            // labelHeaderValue7
            // 
            this.labelHeaderValue7.AutoSize = true;
            this.labelHeaderValue7.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue7.Location = new System.Drawing.Point(152, 168);
            this.labelHeaderValue7.Name = Singletons.ResourceTextLookup.GetString(38778);
            this.labelHeaderValue7.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue7.TabIndex = 15;
            this.labelHeaderValue7.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderValue6
            // 
            this.labelHeaderValue6.AutoSize = true;
            this.labelHeaderValue6.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue6.Location = new System.Drawing.Point(152, 152);
            this.labelHeaderValue6.Name = Singletons.ResourceTextLookup.GetString(38809);
            this.labelHeaderValue6.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue6.TabIndex = 14;
            this.labelHeaderValue6.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderValue4
            // 
            this.labelHeaderValue4.AutoSize = true;
            this.labelHeaderValue4.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue4.Location = new System.Drawing.Point(152, 120);
            this.labelHeaderValue4.Name = Singletons.ResourceTextLookup.GetString(38818);
            this.labelHeaderValue4.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue4.TabIndex = 13;
            this.labelHeaderValue4.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderValue3
            // 
            this.labelHeaderValue3.AutoSize = true;
            this.labelHeaderValue3.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue3.Location = new System.Drawing.Point(152, 104);
            this.labelHeaderValue3.Name = Singletons.ResourceTextLookup.GetString(38825);
            this.labelHeaderValue3.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue3.TabIndex = 12;
            this.labelHeaderValue3.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderCaption7
            // 
            this.labelHeaderCaption7.AutoSize = true;
            this.labelHeaderCaption7.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption7.Location = new System.Drawing.Point(16, 168);
            this.labelHeaderCaption7.Name = Singletons.ResourceTextLookup.GetString(23236);
            this.labelHeaderCaption7.Size = new System.Drawing.Size(82, 16);
            this.labelHeaderCaption7.TabIndex = 11;
            this.labelHeaderCaption7.Text = Singletons.ResourceTextLookup.GetString(38840);
            // 
            // labelHeaderCaption6
            // 
            this.labelHeaderCaption6.AutoSize = true;
            this.labelHeaderCaption6.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption6.Location = new System.Drawing.Point(16, 152);
            this.labelHeaderCaption6.Name = Singletons.ResourceTextLookup.GetString(25655);
            this.labelHeaderCaption6.Size = new System.Drawing.Size(79, 16);
            this.labelHeaderCaption6.TabIndex = 10;
            this.labelHeaderCaption6.Text = Singletons.ResourceTextLookup.GetString(38871);
            // 
            // labelHeaderCaption4
            // 
            this.labelHeaderCaption4.AutoSize = true;
            this.labelHeaderCaption4.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption4.Location = new System.Drawing.Point(16, 120);
            this.labelHeaderCaption4.Name = Singletons.ResourceTextLookup.GetString(25745);
            this.labelHeaderCaption4.Size = new System.Drawing.Size(80, 16);
            this.labelHeaderCaption4.TabIndex = 9;
            this.labelHeaderCaption4.Text = Singletons.ResourceTextLookup.GetString(20772);
            // 
            // labelHeaderCaption3
            // 
            this.labelHeaderCaption3.AutoSize = true;
            this.labelHeaderCaption3.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption3.Location = new System.Drawing.Point(16, 104);
            this.labelHeaderCaption3.Name = Singletons.ResourceTextLookup.GetString(8748);
            this.labelHeaderCaption3.Size = new System.Drawing.Size(33, 16);
            this.labelHeaderCaption3.TabIndex = 8;
            this.labelHeaderCaption3.Text = Singletons.ResourceTextLookup.GetString(38898);
            // 
            // labelHeaderSubheading
            // 
            this.labelHeaderSubheading.AutoSize = true;
            this.labelHeaderSubheading.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderSubheading.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderSubheading.Location = new System.Drawing.Point(8, 80);
            this.labelHeaderSubheading.Name = Singletons.ResourceTextLookup.GetString(8712);
            this.labelHeaderSubheading.Size = new System.Drawing.Size(106, 16);
            this.labelHeaderSubheading.TabIndex = 7;
            this.labelHeaderSubheading.Text = Singletons.ResourceTextLookup.GetString(38913);
            // 
            // labelHeaderValue2
            // 
            this.labelHeaderValue2.AutoSize = true;
            this.labelHeaderValue2.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue2.Location = new System.Drawing.Point(152, 48);
            this.labelHeaderValue2.Name = Singletons.ResourceTextLookup.GetString(48883);
            this.labelHeaderValue2.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue2.TabIndex = 5;
            this.labelHeaderValue2.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderValue1
            // 
            this.labelHeaderValue1.AutoSize = true;
            this.labelHeaderValue1.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderValue1.Location = new System.Drawing.Point(152, 32);
            this.labelHeaderValue1.Name = Singletons.ResourceTextLookup.GetString(48906);
            this.labelHeaderValue1.Size = new System.Drawing.Size(8, 16);
            this.labelHeaderValue1.TabIndex = 4;
            this.labelHeaderValue1.Text = Singletons.ResourceTextLookup.GetString(23212);
            // 
            // labelHeaderCaption2
            // 
            this.labelHeaderCaption2.AutoSize = true;
            this.labelHeaderCaption2.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption2.Location = new System.Drawing.Point(16, 48);
            this.labelHeaderCaption2.Name = Singletons.ResourceTextLookup.GetString(3769);
            this.labelHeaderCaption2.Size = new System.Drawing.Size(95, 16);
            this.labelHeaderCaption2.TabIndex = 2;
            this.labelHeaderCaption2.Text = Singletons.ResourceTextLookup.GetString(48925);
            // 
            // labelHeaderCaption1
            // 
            this.labelHeaderCaption1.AutoSize = true;
            this.labelHeaderCaption1.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderCaption1.Location = new System.Drawing.Point(16, 32);
            this.labelHeaderCaption1.Name = Singletons.ResourceTextLookup.GetString(3633);
            this.labelHeaderCaption1.Size = new System.Drawing.Size(122, 16);
            this.labelHeaderCaption1.TabIndex = 1;
            this.labelHeaderCaption1.Text = Singletons.ResourceTextLookup.GetString(48960);
            // 
            // labelHeaderHeading
            // 
            this.labelHeaderHeading.AutoSize = true;
            this.labelHeaderHeading.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderHeading.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderHeading.Location = new System.Drawing.Point(8, 8);
            this.labelHeaderHeading.Name = Singletons.ResourceTextLookup.GetString(3950);
            this.labelHeaderHeading.Size = new System.Drawing.Size(72, 16);
            this.labelHeaderHeading.TabIndex = 0;
            this.labelHeaderHeading.Text = Singletons.ResourceTextLookup.GetString(49001);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelTitle.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(16, 16);
            this.labelTitle.Name = Singletons.ResourceTextLookup.GetString(39263);
            this.labelTitle.Size = new System.Drawing.Size(512, 32);
            this.labelTitle.TabIndex = 7;
            this.labelTitle.Text = Singletons.ResourceTextLookup.GetString(39284);
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPhaseThree
            // 
            this.labelPhaseThree.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelPhaseThree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPhaseThree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPhaseThree.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhaseThree.Location = new System.Drawing.Point(16, 120);
            this.labelPhaseThree.Name = Singletons.ResourceTextLookup.GetString(24192);
            this.labelPhaseThree.Size = new System.Drawing.Size(169, 33);
            this.labelPhaseThree.TabIndex = 9;
            this.labelPhaseThree.Text = Singletons.ResourceTextLookup.GetString(24221);
            this.labelPhaseThree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhaseThree.Click += new System.EventHandler(this.ShowPhaseThree);
            // 
            // labelHeaderTitle
            // 
            this.labelHeaderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelHeaderTitle.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaderTitle.Location = new System.Drawing.Point(544, 16);
            this.labelHeaderTitle.Name = Singletons.ResourceTextLookup.GetString(39295);
            this.labelHeaderTitle.Size = new System.Drawing.Size(288, 32);
            this.labelHeaderTitle.TabIndex = 10;
            this.labelHeaderTitle.Text = Singletons.ResourceTextLookup.GetString(39324);
            this.labelHeaderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPhaseTwo
            // 
            this.panelPhaseTwo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelPhaseTwo.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelPhaseTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPhaseTwo.Controls.Add(this.buttonDelete);
            this.panelPhaseTwo.Controls.Add(this.buttonAddTroops);
            this.panelPhaseTwo.Controls.Add(this.listViewMissions);
            this.panelPhaseTwo.Location = new System.Drawing.Point(184, 56);
            this.panelPhaseTwo.Name = Singletons.ResourceTextLookup.GetString(39343);
            this.panelPhaseTwo.Size = new System.Drawing.Size(344, 304);
            this.panelPhaseTwo.TabIndex = 13;
            this.panelPhaseTwo.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonDelete.Enabled = false;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDelete.Location = new System.Drawing.Point(248, 272);
            this.buttonDelete.Name = Singletons.ResourceTextLookup.GetString(39376);
            this.buttonDelete.Size = new System.Drawing.Size(88, 23);
            this.buttonDelete.TabIndex = 20;
            this.buttonDelete.Text = Singletons.ResourceTextLookup.GetString(24358);
            this.buttonDelete.Click += new System.EventHandler(this.ShowSelectedMissionDetails);
            // 
            // buttonAddTroops
            // 
            this.buttonAddTroops.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAddTroops.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonAddTroops.Location = new System.Drawing.Point(152, 272);
            this.buttonAddTroops.Name = Singletons.ResourceTextLookup.GetString(39409);
            this.buttonAddTroops.Size = new System.Drawing.Size(88, 23);
            this.buttonAddTroops.TabIndex = 18;
            this.buttonAddTroops.Text = Singletons.ResourceTextLookup.GetString(24452);
            this.buttonAddTroops.Click += new System.EventHandler(this.OnAddTroopsClick);
            // 
            // listViewMissions
            // 
            this.listViewMissions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listViewMissions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnMission1,
            this.columnMission2,
            this.columnMission3,
            this.columnMission4});
            this.listViewMissions.FullRowSelect = true;
            this.listViewMissions.Location = new System.Drawing.Point(8, 8);
            this.listViewMissions.MultiSelect = false;
            this.listViewMissions.Name = Singletons.ResourceTextLookup.GetString(39432);
            this.listViewMissions.Size = new System.Drawing.Size(328, 256);
            this.listViewMissions.TabIndex = 17;
            this.listViewMissions.View = System.Windows.Forms.View.Details;
            this.listViewMissions.SelectedIndexChanged += new System.EventHandler(this.UpdateDeleteButtonState);
            // 
            // columnMission1
            // 
            this.columnMission1.Text = Singletons.ResourceTextLookup.GetString(24488);
            this.columnMission1.Width = 0;
            // 
            // columnMission2
            // 
            this.columnMission2.Text = Singletons.ResourceTextLookup.GetString(925);
            this.columnMission2.Width = 250;
            // 
            // columnMission3
            // 
            this.columnMission3.Text = Singletons.ResourceTextLookup.GetString(39467);
            this.columnMission3.Width = 100;
            // 
            // columnMission4
            // 
            this.columnMission4.Text = Singletons.ResourceTextLookup.GetString(3937);
            this.columnMission4.Width = 100;
            // 
            // panelPhaseThree
            // 
            this.panelPhaseThree.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelPhaseThree.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelPhaseThree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPhaseThree.Controls.Add(this.buttonEditRemarks);
            this.panelPhaseThree.Controls.Add(this.labelRemarks);
            this.panelPhaseThree.Location = new System.Drawing.Point(184, 56);
            this.panelPhaseThree.Name = Singletons.ResourceTextLookup.GetString(25918);
            this.panelPhaseThree.Size = new System.Drawing.Size(344, 304);
            this.panelPhaseThree.TabIndex = 16;
            this.panelPhaseThree.Visible = false;
            // 
            // buttonEditRemarks
            // 
            this.buttonEditRemarks.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEditRemarks.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonEditRemarks.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditRemarks.Location = new System.Drawing.Point(7, 272);
            this.buttonEditRemarks.Name = Singletons.ResourceTextLookup.GetString(25951);
            this.buttonEditRemarks.Size = new System.Drawing.Size(328, 23);
            this.buttonEditRemarks.TabIndex = 3;
            this.buttonEditRemarks.Text = Singletons.ResourceTextLookup.GetString(25988);
            this.buttonEditRemarks.Click += new System.EventHandler(this.OnEditRemarksClick);
            // 
            // labelRemarks
            // 
            this.labelRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelRemarks.BackColor = System.Drawing.Color.Transparent;
            this.labelRemarks.Location = new System.Drawing.Point(7, 8);
            this.labelRemarks.Name = Singletons.ResourceTextLookup.GetString(26033);
            this.labelRemarks.Size = new System.Drawing.Size(328, 256);
            this.labelRemarks.TabIndex = 2;
            // 
            // panelFooter
            // 
            this.panelFooter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelFooter.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.panelFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFooter.Controls.Add(this.buttonEditTroop);
            this.panelFooter.Controls.Add(this.buttonRemoveTroop);
            this.panelFooter.Controls.Add(this.buttonNewTroop);
            this.panelFooter.Controls.Add(this.listViewTroops);
            this.panelFooter.Location = new System.Drawing.Point(16, 424);
            this.panelFooter.Name = Singletons.ResourceTextLookup.GetString(39492);
            this.panelFooter.Size = new System.Drawing.Size(816, 208);
            this.panelFooter.TabIndex = 17;
            // 
            // buttonEditTroop
            // 
            this.buttonEditTroop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEditTroop.Enabled = false;
            this.buttonEditTroop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonEditTroop.Location = new System.Drawing.Point(720, 176);
            this.buttonEditTroop.Name = Singletons.ResourceTextLookup.GetString(39515);
            this.buttonEditTroop.Size = new System.Drawing.Size(88, 24);
            this.buttonEditTroop.TabIndex = 21;
            this.buttonEditTroop.Text = Singletons.ResourceTextLookup.GetString(24358);
            this.buttonEditTroop.Click += new System.EventHandler(this.OnTroopItemActivated);
            // 
            // buttonRemoveTroop
            // 
            this.buttonRemoveTroop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRemoveTroop.Enabled = false;
            this.buttonRemoveTroop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRemoveTroop.Location = new System.Drawing.Point(624, 176);
            this.buttonRemoveTroop.Name = Singletons.ResourceTextLookup.GetString(39542);
            this.buttonRemoveTroop.Size = new System.Drawing.Size(88, 24);
            this.buttonRemoveTroop.TabIndex = 20;
            this.buttonRemoveTroop.Text = Singletons.ResourceTextLookup.GetString(24408);
            this.buttonRemoveTroop.Click += new System.EventHandler(this.OnEditTroopClick);
            // 
            // buttonNewTroop
            // 
            this.buttonNewTroop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonNewTroop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonNewTroop.Location = new System.Drawing.Point(528, 176);
            this.buttonNewTroop.Name = Singletons.ResourceTextLookup.GetString(39573);
            this.buttonNewTroop.Size = new System.Drawing.Size(88, 24);
            this.buttonNewTroop.TabIndex = 19;
            this.buttonNewTroop.Text = Singletons.ResourceTextLookup.GetString(24452);
            this.buttonNewTroop.Click += new System.EventHandler(this.OnNewTroopMissionClick);
            // 
            // listViewTroops
            // 
            this.listViewTroops.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listViewTroops.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTroop1,
            this.columnTroop2,
            this.columnTroop3,
            this.columnTroop4,
            this.columnTroop5,
            this.columnTroop6});
            this.listViewTroops.FullRowSelect = true;
            this.listViewTroops.Location = new System.Drawing.Point(8, 8);
            this.listViewTroops.MultiSelect = false;
            this.listViewTroops.Name = Singletons.ResourceTextLookup.GetString(39590);
            this.listViewTroops.Size = new System.Drawing.Size(800, 160);
            this.listViewTroops.TabIndex = 18;
            this.listViewTroops.View = System.Windows.Forms.View.Details;
            this.listViewTroops.SelectedIndexChanged += new System.EventHandler(this.UpdateTroopButtons);
            // 
            // columnTroop1
            // 
            this.columnTroop1.Text = Singletons.ResourceTextLookup.GetString(24488);
            this.columnTroop1.Width = 0;
            // 
            // columnTroop2
            // 
            this.columnTroop2.Text = Singletons.ResourceTextLookup.GetString(39603);
            this.columnTroop2.Width = 150;
            // 
            // columnTroop3
            // 
            this.columnTroop3.Text = Singletons.ResourceTextLookup.GetString(39618);
            this.columnTroop3.Width = 120;
            // 
            // columnTroop4
            // 
            this.columnTroop4.Text = Singletons.ResourceTextLookup.GetString(39639);
            this.columnTroop4.Width = 400;
            // 
            // columnTroop5
            // 
            this.columnTroop5.Text = Singletons.ResourceTextLookup.GetString(39660);
            this.columnTroop5.Width = 100;
            // 
            // columnTroop6
            // 
            this.columnTroop6.Text = Singletons.ResourceTextLookup.GetString(39681);
            this.columnTroop6.Width = 80;
            // 
            // labelFooterTitle
            // 
            this.labelFooterTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelFooterTitle.Font = new System.Drawing.Font(Singletons.ResourceTextLookup.GetString(22891), 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFooterTitle.Location = new System.Drawing.Point(16, 384);
            this.labelFooterTitle.Name = Singletons.ResourceTextLookup.GetString(39706);
            this.labelFooterTitle.Size = new System.Drawing.Size(816, 32);
            this.labelFooterTitle.TabIndex = 18;
            this.labelFooterTitle.Text = Singletons.ResourceTextLookup.GetString(38913);
            this.labelFooterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPrintReport
            // 
            this.buttonPrintReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonPrintReport.Location = new System.Drawing.Point(16, 160);
            this.buttonPrintReport.Name = Singletons.ResourceTextLookup.GetString(39729);
            this.buttonPrintReport.Size = new System.Drawing.Size(160, 23);
            this.buttonPrintReport.TabIndex = 20;
            this.buttonPrintReport.Text = Singletons.ResourceTextLookup.GetString(39756);
            this.buttonPrintReport.Click += new System.EventHandler(this.OnPrintReportClick);
            // 
            // TabEinsatz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(848, 646);
            this.Controls.Add(this.panelPhaseOne);
            this.Controls.Add(this.buttonPrintReport);
            this.Controls.Add(this.panelPhaseThree);
            this.Controls.Add(this.panelPhaseTwo);
            this.Controls.Add(this.labelFooterTitle);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.labelHeaderTitle);
            this.Controls.Add(this.labelPhaseThree);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelPhaseTwo);
            this.Controls.Add(this.labelPhaseOne);
            this.Controls.Add(this.panelHeader);
            this.Name = Singletons.ResourceTextLookup.GetString(49024);
            this.Text = Singletons.ResourceTextLookup.GetString(45673);
            this.Load += new System.EventHandler(this.LayoutPanels);
            this.panelPhaseOne.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelPhaseTwo.ResumeLayout(false);
            this.panelPhaseThree.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPhaseOne;
        private System.Windows.Forms.Label labelPhaseTwo;
        private System.Windows.Forms.Panel panelPhaseOne;
        private System.Windows.Forms.Label labelMissionValue8;
        private System.Windows.Forms.Label labelMissionCaption8;
        private System.Windows.Forms.Label labelMissionValue3;
        private System.Windows.Forms.Label labelMissionCaption3;
        private System.Windows.Forms.Label labelMissionValue7;
        private System.Windows.Forms.Label labelMissionCaption7;
        private System.Windows.Forms.Button buttonEditMission;
        private System.Windows.Forms.Label labelMissionValue6;
        private System.Windows.Forms.Label labelMissionValue5;
        private System.Windows.Forms.Label labelMissionValue4;
        private System.Windows.Forms.Label labelMissionValue2;
        private System.Windows.Forms.Label labelMissionValue1;
        private System.Windows.Forms.Label labelMissionCaption6;
        private System.Windows.Forms.Label labelMissionCaption5;
        private System.Windows.Forms.Label labelMissionCaption4;
        private System.Windows.Forms.Label labelMissionCaption2;
        private System.Windows.Forms.Label labelMissionCaption1;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelHeaderValue5;
        private System.Windows.Forms.Label labelHeaderCaption5;
        private System.Windows.Forms.Label labelHeaderValue7;
        private System.Windows.Forms.Label labelHeaderValue6;
        private System.Windows.Forms.Label labelHeaderValue4;
        private System.Windows.Forms.Label labelHeaderValue3;
        private System.Windows.Forms.Label labelHeaderCaption7;
        private System.Windows.Forms.Label labelHeaderCaption6;
        private System.Windows.Forms.Label labelHeaderCaption4;
        private System.Windows.Forms.Label labelHeaderCaption3;
        private System.Windows.Forms.Label labelHeaderSubheading;
        private System.Windows.Forms.Label labelHeaderValue2;
        private System.Windows.Forms.Label labelHeaderValue1;
        private System.Windows.Forms.Label labelHeaderCaption2;
        private System.Windows.Forms.Label labelHeaderCaption1;
        private System.Windows.Forms.Label labelHeaderHeading;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelPhaseThree;
        private System.Windows.Forms.Label labelHeaderTitle;
        private System.Windows.Forms.Panel panelPhaseTwo;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAddTroops;
        private System.Windows.Forms.ListView listViewMissions;
        private System.Windows.Forms.ColumnHeader columnMission1;
        private System.Windows.Forms.ColumnHeader columnMission2;
        private System.Windows.Forms.ColumnHeader columnMission3;
        private System.Windows.Forms.ColumnHeader columnMission4;
        private System.Windows.Forms.Panel panelPhaseThree;
        private System.Windows.Forms.Button buttonEditRemarks;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button buttonEditTroop;
        private System.Windows.Forms.Button buttonRemoveTroop;
        private System.Windows.Forms.Button buttonNewTroop;
        private System.Windows.Forms.ListView listViewTroops;
        private System.Windows.Forms.ColumnHeader columnTroop1;
        private System.Windows.Forms.ColumnHeader columnTroop2;
        private System.Windows.Forms.ColumnHeader columnTroop3;
        private System.Windows.Forms.ColumnHeader columnTroop4;
        private System.Windows.Forms.ColumnHeader columnTroop5;
        private System.Windows.Forms.ColumnHeader columnTroop6;
        private System.Windows.Forms.Label labelFooterTitle;
        private System.Windows.Forms.Button buttonPrintReport;
    }
}
