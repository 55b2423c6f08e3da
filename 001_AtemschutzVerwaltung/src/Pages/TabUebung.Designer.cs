using System;
using System.Drawing;
using System.Windows.Forms;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
	public partial class TabUebung : Form
	{
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		void InitializeComponent()
		{
            phaseOneLabel = new Label();
            phaseTwoLabel = new Label();
            phaseOnePanel = new Panel();
            exerciseValueLabel8 = new Label();
            exerciseCaptionLabel8 = new Label();
            exerciseValueLabel3 = new Label();
            exerciseCaptionLabel3 = new Label();
            exerciseCaptionLabel7 = new Label();
            exerciseDataButton = new Button();
            exerciseValueLabel7 = new Label();
            exerciseValueLabel6 = new Label();
            exerciseValueLabel5 = new Label();
            exerciseValueLabel4 = new Label();
            exerciseValueLabel2 = new Label();
            exerciseValueLabel1 = new Label();
            exerciseCaptionLabel6 = new Label();
            exerciseCaptionLabel5 = new Label();
            exerciseCaptionLabel4 = new Label();
            exerciseCaptionLabel2 = new Label();
            exerciseCaptionLabel1 = new Label();
            leftPanel = new Panel();
            summaryValueLabel6 = new Label();
            summaryCaptionLabel6 = new Label();
            summaryValueLabel8 = new Label();
            summaryValueLabel7 = new Label();
            summaryValueLabel5 = new Label();
            summaryValueLabel4 = new Label();
            summaryCaptionLabel8 = new Label();
            summaryCaptionLabel7 = new Label();
            summaryCaptionLabel5 = new Label();
            summaryCaptionLabel4 = new Label();
            summaryHeaderLabel2 = new Label();
            summaryValueLabel3 = new Label();
            summaryValueLabel2 = new Label();
            summaryValueLabel1 = new Label();
            summaryCaptionLabel3 = new Label();
            summaryCaptionLabel2 = new Label();
            summaryCaptionLabel1 = new Label();
            summaryHeaderLabel1 = new Label();
            titleLabel = new Label();
            phaseThreeLabel = new Label();
            summaryTitleLabel = new Label();
            phaseTwoPanel = new Panel();
            editButton = new Button();
            addTroopsButton = new Button();
            exerciseListView = new ListView();
            exerciseColumnHeader1 = new ColumnHeader();
            exerciseColumnHeader2 = new ColumnHeader();
            exerciseColumnHeader3 = new ColumnHeader();
            exerciseColumnHeader4 = new ColumnHeader();
            phaseThreePanel = new Panel();
            editRemarksButton = new Button();
            remarksLabel = new Label();
            rightPanel = new Panel();
            troopDeleteButton = new Button();
            troopEditButton = new Button();
            newExerciseButton = new Button();
            troopListView = new ListView();
            troopColumnHeader1 = new ColumnHeader();
            troopColumnHeader2 = new ColumnHeader();
            troopColumnHeader3 = new ColumnHeader();
            troopColumnHeader4 = new ColumnHeader();
            troopColumnHeader5 = new ColumnHeader();
            troopColumnHeader6 = new ColumnHeader();
            troopTitleLabel = new Label();
            printButton = new Button();
            phaseOnePanel.SuspendLayout();
            leftPanel.SuspendLayout();
            phaseTwoPanel.SuspendLayout();
            phaseThreePanel.SuspendLayout();
            rightPanel.SuspendLayout();
            SuspendLayout();
            // 
            // phaseOneLabel
            // 
            phaseOneLabel.BackColor = Color.FromArgb(200, 230, 230, 250);
            phaseOneLabel.BorderStyle = BorderStyle.FixedSingle;
            phaseOneLabel.Cursor = Cursors.Hand;
            phaseOneLabel.Font = new Font(ResourceTextLookup.GetString(22891), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            phaseOneLabel.Location = new Point(16, 56);
            phaseOneLabel.Name = ResourceTextLookup.GetString(38299);
            phaseOneLabel.Size = new Size(169, 33);
            phaseOneLabel.TabIndex = 0;
            phaseOneLabel.Text = ResourceTextLookup.GetString(24275);
            phaseOneLabel.TextAlign = ContentAlignment.MiddleLeft;
            phaseOneLabel.Click += new EventHandler(ShowPhaseOne);
            // 
            // phaseTwoLabel
            // 
            phaseTwoLabel.BackColor = Color.FromArgb(35, 211, 211, 211);
            phaseTwoLabel.BorderStyle = BorderStyle.FixedSingle;
            phaseTwoLabel.Cursor = Cursors.Hand;
            phaseTwoLabel.Font = new Font(ResourceTextLookup.GetString(22891), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            phaseTwoLabel.Location = new Point(16, 88);
            phaseTwoLabel.Name = ResourceTextLookup.GetString(38326);
            phaseTwoLabel.Size = new Size(169, 33);
            phaseTwoLabel.TabIndex = 1;
            phaseTwoLabel.Text = ResourceTextLookup.GetString(38355);
            phaseTwoLabel.TextAlign = ContentAlignment.MiddleLeft;
            phaseTwoLabel.Click += new EventHandler(ShowPhaseTwo);
            // 
            // phaseOnePanel
            // 
            phaseOnePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            phaseOnePanel.BackColor = Color.FromArgb(200, 230, 230, 250);
            phaseOnePanel.BorderStyle = BorderStyle.FixedSingle;
            phaseOnePanel.Controls.Add(exerciseValueLabel8);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel8);
            phaseOnePanel.Controls.Add(exerciseValueLabel3);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel3);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel7);
            phaseOnePanel.Controls.Add(exerciseDataButton);
            phaseOnePanel.Controls.Add(exerciseValueLabel7);
            phaseOnePanel.Controls.Add(exerciseValueLabel6);
            phaseOnePanel.Controls.Add(exerciseValueLabel5);
            phaseOnePanel.Controls.Add(exerciseValueLabel4);
            phaseOnePanel.Controls.Add(exerciseValueLabel2);
            phaseOnePanel.Controls.Add(exerciseValueLabel1);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel6);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel5);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel4);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel2);
            phaseOnePanel.Controls.Add(exerciseCaptionLabel1);
            phaseOnePanel.Location = new Point(184, 56);
            phaseOnePanel.Name = ResourceTextLookup.GetString(23585);
            phaseOnePanel.Size = new Size(344, 304);
            phaseOnePanel.TabIndex = 5;
            // 
            // exerciseValueLabel8
            // 
            exerciseValueLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseValueLabel8.AutoSize = true;
            exerciseValueLabel8.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel8.Location = new Point(112, 224);
            exerciseValueLabel8.Name = ResourceTextLookup.GetString(38390);
            exerciseValueLabel8.Size = new Size(8, 16);
            exerciseValueLabel8.TabIndex = 24;
            exerciseValueLabel8.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseCaptionLabel8
            // 
            exerciseCaptionLabel8.AutoSize = true;
            exerciseCaptionLabel8.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel8.Location = new Point(8, 224);
            exerciseCaptionLabel8.Name = ResourceTextLookup.GetString(24528);
            exerciseCaptionLabel8.Size = new Size(90, 16);
            exerciseCaptionLabel8.TabIndex = 25;
            exerciseCaptionLabel8.Text = ResourceTextLookup.GetString(38407);
            // 
            // exerciseValueLabel3
            // 
            exerciseValueLabel3.AutoSize = true;
            exerciseValueLabel3.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel3.Location = new Point(112, 64);
            exerciseValueLabel3.Name = ResourceTextLookup.GetString(38438);
            exerciseValueLabel3.Size = new Size(8, 16);
            exerciseValueLabel3.TabIndex = 23;
            exerciseValueLabel3.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseCaptionLabel3
            // 
            exerciseCaptionLabel3.AutoSize = true;
            exerciseCaptionLabel3.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel3.Location = new Point(8, 64);
            exerciseCaptionLabel3.Name = ResourceTextLookup.GetString(24676);
            exerciseCaptionLabel3.Size = new Size(23, 16);
            exerciseCaptionLabel3.TabIndex = 22;
            exerciseCaptionLabel3.Text = ResourceTextLookup.GetString(38447);
            // 
            // exerciseCaptionLabel7
            // 
            exerciseCaptionLabel7.AutoSize = true;
            exerciseCaptionLabel7.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel7.Location = new Point(8, 184);
            exerciseCaptionLabel7.Name = ResourceTextLookup.GetString(38456);
            exerciseCaptionLabel7.Size = new Size(51, 16);
            exerciseCaptionLabel7.TabIndex = 19;
            exerciseCaptionLabel7.Text = ResourceTextLookup.GetString(38471);
            // 
            // exerciseDataButton
            // 
            exerciseDataButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseDataButton.FlatStyle = FlatStyle.System;
            exerciseDataButton.Location = new Point(8, 272);
            exerciseDataButton.Name = ResourceTextLookup.GetString(23352);
            exerciseDataButton.Size = new Size(328, 23);
            exerciseDataButton.TabIndex = 18;
            exerciseDataButton.Text = ResourceTextLookup.GetString(38488);
            exerciseDataButton.Click += new EventHandler(EditExerciseClick);
            // 
            // exerciseValueLabel7
            // 
            exerciseValueLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseValueLabel7.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel7.Location = new Point(112, 184);
            exerciseValueLabel7.Name = ResourceTextLookup.GetString(38529);
            exerciseValueLabel7.Size = new Size(224, 32);
            exerciseValueLabel7.TabIndex = 15;
            exerciseValueLabel7.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseValueLabel6
            // 
            exerciseValueLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseValueLabel6.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel6.Location = new Point(112, 152);
            exerciseValueLabel6.Name = ResourceTextLookup.GetString(38546);
            exerciseValueLabel6.Size = new Size(224, 32);
            exerciseValueLabel6.TabIndex = 11;
            exerciseValueLabel6.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseValueLabel5
            // 
            exerciseValueLabel5.AutoSize = true;
            exerciseValueLabel5.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel5.Location = new Point(112, 120);
            exerciseValueLabel5.Name = ResourceTextLookup.GetString(38567);
            exerciseValueLabel5.Size = new Size(8, 16);
            exerciseValueLabel5.TabIndex = 10;
            exerciseValueLabel5.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseValueLabel4
            // 
            exerciseValueLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseValueLabel4.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel4.Location = new Point(112, 88);
            exerciseValueLabel4.Name = ResourceTextLookup.GetString(38576);
            exerciseValueLabel4.Size = new Size(224, 32);
            exerciseValueLabel4.TabIndex = 9;
            exerciseValueLabel4.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseValueLabel2
            // 
            exerciseValueLabel2.AutoSize = true;
            exerciseValueLabel2.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel2.Location = new Point(112, 40);
            exerciseValueLabel2.Name = ResourceTextLookup.GetString(38603);
            exerciseValueLabel2.Size = new Size(8, 16);
            exerciseValueLabel2.TabIndex = 8;
            exerciseValueLabel2.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseValueLabel1
            // 
            exerciseValueLabel1.AutoSize = true;
            exerciseValueLabel1.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseValueLabel1.Location = new Point(112, 8);
            exerciseValueLabel1.Name = ResourceTextLookup.GetString(38616);
            exerciseValueLabel1.Size = new Size(8, 16);
            exerciseValueLabel1.TabIndex = 7;
            exerciseValueLabel1.Text = ResourceTextLookup.GetString(23212);
            // 
            // exerciseCaptionLabel6
            // 
            exerciseCaptionLabel6.AutoSize = true;
            exerciseCaptionLabel6.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel6.Location = new Point(8, 152);
            exerciseCaptionLabel6.Name = ResourceTextLookup.GetString(133);
            exerciseCaptionLabel6.Size = new Size(55, 16);
            exerciseCaptionLabel6.TabIndex = 4;
            exerciseCaptionLabel6.Text = ResourceTextLookup.GetString(38629);
            // 
            // exerciseCaptionLabel5
            // 
            exerciseCaptionLabel5.AutoSize = true;
            exerciseCaptionLabel5.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel5.Location = new Point(8, 120);
            exerciseCaptionLabel5.Name = ResourceTextLookup.GetString(95);
            exerciseCaptionLabel5.Size = new Size(22, 16);
            exerciseCaptionLabel5.TabIndex = 3;
            exerciseCaptionLabel5.Text = ResourceTextLookup.GetString(38650);
            // 
            // exerciseCaptionLabel4
            // 
            exerciseCaptionLabel4.AutoSize = true;
            exerciseCaptionLabel4.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel4.Location = new Point(8, 88);
            exerciseCaptionLabel4.Name = ResourceTextLookup.GetString(67);
            exerciseCaptionLabel4.Size = new Size(77, 16);
            exerciseCaptionLabel4.TabIndex = 2;
            exerciseCaptionLabel4.Text = ResourceTextLookup.GetString(38659);
            // 
            // exerciseCaptionLabel2
            // 
            exerciseCaptionLabel2.AutoSize = true;
            exerciseCaptionLabel2.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel2.Location = new Point(8, 40);
            exerciseCaptionLabel2.Name = ResourceTextLookup.GetString(31);
            exerciseCaptionLabel2.Size = new Size(43, 16);
            exerciseCaptionLabel2.TabIndex = 1;
            exerciseCaptionLabel2.Text = ResourceTextLookup.GetString(38686);
            // 
            // exerciseCaptionLabel1
            // 
            exerciseCaptionLabel1.AutoSize = true;
            exerciseCaptionLabel1.BackColor = Color.FromArgb(0, 0, 0, 0);
            exerciseCaptionLabel1.Location = new Point(8, 8);
            exerciseCaptionLabel1.Name = ResourceTextLookup.GetString(1);
            exerciseCaptionLabel1.Size = new Size(41, 16);
            exerciseCaptionLabel1.TabIndex = 0;
            exerciseCaptionLabel1.Text = ResourceTextLookup.GetString(11987);
            // 
            // leftPanel
            // 
            leftPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            leftPanel.BackColor = Color.FromArgb(200, 230, 230, 250);
            leftPanel.BorderStyle = BorderStyle.FixedSingle;
            leftPanel.Controls.Add(summaryValueLabel6);
            leftPanel.Controls.Add(summaryCaptionLabel6);
            leftPanel.Controls.Add(summaryValueLabel8);
            leftPanel.Controls.Add(summaryValueLabel7);
            leftPanel.Controls.Add(summaryValueLabel5);
            leftPanel.Controls.Add(summaryValueLabel4);
            leftPanel.Controls.Add(summaryCaptionLabel8);
            leftPanel.Controls.Add(summaryCaptionLabel7);
            leftPanel.Controls.Add(summaryCaptionLabel5);
            leftPanel.Controls.Add(summaryCaptionLabel4);
            leftPanel.Controls.Add(summaryHeaderLabel2);
            leftPanel.Controls.Add(summaryValueLabel3);
            leftPanel.Controls.Add(summaryValueLabel2);
            leftPanel.Controls.Add(summaryValueLabel1);
            leftPanel.Controls.Add(summaryCaptionLabel3);
            leftPanel.Controls.Add(summaryCaptionLabel2);
            leftPanel.Controls.Add(summaryCaptionLabel1);
            leftPanel.Controls.Add(summaryHeaderLabel1);
            leftPanel.Location = new Point(544, 56);
            leftPanel.Name = ResourceTextLookup.GetString(38699);
            leftPanel.Size = new Size(288, 304);
            leftPanel.TabIndex = 6;
            // 
            // summaryValueLabel6
            // 
            summaryValueLabel6.AutoSize = true;
            summaryValueLabel6.BackColor = Color.Transparent;
            summaryValueLabel6.Location = new Point(152, 152);
            summaryValueLabel6.Name = ResourceTextLookup.GetString(38728);
            summaryValueLabel6.Size = new Size(8, 16);
            summaryValueLabel6.TabIndex = 22;
            summaryValueLabel6.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryCaptionLabel6
            // 
            summaryCaptionLabel6.AutoSize = true;
            summaryCaptionLabel6.BackColor = Color.Transparent;
            summaryCaptionLabel6.Location = new Point(16, 152);
            summaryCaptionLabel6.Name = ResourceTextLookup.GetString(24064);
            summaryCaptionLabel6.Size = new Size(66, 16);
            summaryCaptionLabel6.TabIndex = 21;
            summaryCaptionLabel6.Text = ResourceTextLookup.GetString(38753);
            // 
            // summaryValueLabel8
            // 
            summaryValueLabel8.AutoSize = true;
            summaryValueLabel8.BackColor = Color.Transparent;
            summaryValueLabel8.Location = new Point(152, 184);
            summaryValueLabel8.Name = ResourceTextLookup.GetString(38778);
            summaryValueLabel8.Size = new Size(8, 16);
            summaryValueLabel8.TabIndex = 15;
            summaryValueLabel8.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryValueLabel7
            // 
            summaryValueLabel7.AutoSize = true;
            summaryValueLabel7.BackColor = Color.Transparent;
            summaryValueLabel7.Location = new Point(152, 168);
            summaryValueLabel7.Name = ResourceTextLookup.GetString(38809);
            summaryValueLabel7.Size = new Size(8, 16);
            summaryValueLabel7.TabIndex = 14;
            summaryValueLabel7.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryValueLabel5
            // 
            summaryValueLabel5.AutoSize = true;
            summaryValueLabel5.BackColor = Color.Transparent;
            summaryValueLabel5.Location = new Point(152, 136);
            summaryValueLabel5.Name = ResourceTextLookup.GetString(38818);
            summaryValueLabel5.Size = new Size(8, 16);
            summaryValueLabel5.TabIndex = 13;
            summaryValueLabel5.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryValueLabel4
            // 
            summaryValueLabel4.AutoSize = true;
            summaryValueLabel4.BackColor = Color.Transparent;
            summaryValueLabel4.Location = new Point(152, 120);
            summaryValueLabel4.Name = ResourceTextLookup.GetString(38825);
            summaryValueLabel4.Size = new Size(8, 16);
            summaryValueLabel4.TabIndex = 12;
            summaryValueLabel4.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryCaptionLabel8
            // 
            summaryCaptionLabel8.AutoSize = true;
            summaryCaptionLabel8.BackColor = Color.Transparent;
            summaryCaptionLabel8.Location = new Point(16, 184);
            summaryCaptionLabel8.Name = ResourceTextLookup.GetString(23236);
            summaryCaptionLabel8.Size = new Size(82, 16);
            summaryCaptionLabel8.TabIndex = 11;
            summaryCaptionLabel8.Text = ResourceTextLookup.GetString(38840);
            // 
            // summaryCaptionLabel7
            // 
            summaryCaptionLabel7.AutoSize = true;
            summaryCaptionLabel7.BackColor = Color.Transparent;
            summaryCaptionLabel7.Location = new Point(16, 168);
            summaryCaptionLabel7.Name = ResourceTextLookup.GetString(25655);
            summaryCaptionLabel7.Size = new Size(79, 16);
            summaryCaptionLabel7.TabIndex = 10;
            summaryCaptionLabel7.Text = ResourceTextLookup.GetString(38871);
            // 
            // summaryCaptionLabel5
            // 
            summaryCaptionLabel5.AutoSize = true;
            summaryCaptionLabel5.BackColor = Color.Transparent;
            summaryCaptionLabel5.Location = new Point(16, 136);
            summaryCaptionLabel5.Name = ResourceTextLookup.GetString(25745);
            summaryCaptionLabel5.Size = new Size(80, 16);
            summaryCaptionLabel5.TabIndex = 9;
            summaryCaptionLabel5.Text = ResourceTextLookup.GetString(20772);
            // 
            // summaryCaptionLabel4
            // 
            summaryCaptionLabel4.AutoSize = true;
            summaryCaptionLabel4.BackColor = Color.Transparent;
            summaryCaptionLabel4.Location = new Point(16, 120);
            summaryCaptionLabel4.Name = ResourceTextLookup.GetString(8748);
            summaryCaptionLabel4.Size = new Size(33, 16);
            summaryCaptionLabel4.TabIndex = 8;
            summaryCaptionLabel4.Text = ResourceTextLookup.GetString(38898);
            // 
            // summaryHeaderLabel2
            // 
            summaryHeaderLabel2.AutoSize = true;
            summaryHeaderLabel2.BackColor = Color.Transparent;
            summaryHeaderLabel2.Font = new Font(ResourceTextLookup.GetString(22891), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            summaryHeaderLabel2.Location = new Point(8, 96);
            summaryHeaderLabel2.Name = ResourceTextLookup.GetString(8712);
            summaryHeaderLabel2.Size = new Size(106, 16);
            summaryHeaderLabel2.TabIndex = 7;
            summaryHeaderLabel2.Text = ResourceTextLookup.GetString(38913);
            // 
            // summaryValueLabel3
            // 
            summaryValueLabel3.AutoSize = true;
            summaryValueLabel3.BackColor = Color.Transparent;
            summaryValueLabel3.Location = new Point(152, 64);
            summaryValueLabel3.Name = ResourceTextLookup.GetString(38950);
            summaryValueLabel3.Size = new Size(8, 16);
            summaryValueLabel3.TabIndex = 6;
            summaryValueLabel3.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryValueLabel2
            // 
            summaryValueLabel2.AutoSize = true;
            summaryValueLabel2.BackColor = Color.Transparent;
            summaryValueLabel2.Location = new Point(152, 48);
            summaryValueLabel2.Name = ResourceTextLookup.GetString(38995);
            summaryValueLabel2.Size = new Size(8, 16);
            summaryValueLabel2.TabIndex = 5;
            summaryValueLabel2.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryValueLabel1
            // 
            summaryValueLabel1.AutoSize = true;
            summaryValueLabel1.BackColor = Color.Transparent;
            summaryValueLabel1.Location = new Point(152, 32);
            summaryValueLabel1.Name = ResourceTextLookup.GetString(39044);
            summaryValueLabel1.Size = new Size(8, 16);
            summaryValueLabel1.TabIndex = 4;
            summaryValueLabel1.Text = ResourceTextLookup.GetString(23212);
            // 
            // summaryCaptionLabel3
            // 
            summaryCaptionLabel3.AutoSize = true;
            summaryCaptionLabel3.BackColor = Color.Transparent;
            summaryCaptionLabel3.Location = new Point(16, 64);
            summaryCaptionLabel3.Name = ResourceTextLookup.GetString(3782);
            summaryCaptionLabel3.Size = new Size(128, 16);
            summaryCaptionLabel3.TabIndex = 3;
            summaryCaptionLabel3.Text = ResourceTextLookup.GetString(39085);
            // 
            // summaryCaptionLabel2
            // 
            summaryCaptionLabel2.AutoSize = true;
            summaryCaptionLabel2.BackColor = Color.Transparent;
            summaryCaptionLabel2.Location = new Point(16, 48);
            summaryCaptionLabel2.Name = ResourceTextLookup.GetString(3769);
            summaryCaptionLabel2.Size = new Size(130, 16);
            summaryCaptionLabel2.TabIndex = 2;
            summaryCaptionLabel2.Text = ResourceTextLookup.GetString(39132);
            // 
            // summaryCaptionLabel1
            // 
            summaryCaptionLabel1.AutoSize = true;
            summaryCaptionLabel1.BackColor = Color.Transparent;
            summaryCaptionLabel1.Location = new Point(16, 32);
            summaryCaptionLabel1.Name = ResourceTextLookup.GetString(3633);
            summaryCaptionLabel1.Size = new Size(115, 16);
            summaryCaptionLabel1.TabIndex = 1;
            summaryCaptionLabel1.Text = ResourceTextLookup.GetString(39183);
            // 
            // summaryHeaderLabel1
            // 
            summaryHeaderLabel1.AutoSize = true;
            summaryHeaderLabel1.BackColor = Color.Transparent;
            summaryHeaderLabel1.Font = new Font(ResourceTextLookup.GetString(22891), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            summaryHeaderLabel1.Location = new Point(8, 8);
            summaryHeaderLabel1.Name = ResourceTextLookup.GetString(3950);
            summaryHeaderLabel1.Size = new Size(102, 16);
            summaryHeaderLabel1.TabIndex = 0;
            summaryHeaderLabel1.Text = ResourceTextLookup.GetString(39228);
            // 
            // titleLabel
            // 
            titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            titleLabel.Font = new Font(ResourceTextLookup.GetString(22891), 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(16, 16);
            titleLabel.Name = ResourceTextLookup.GetString(39263);
            titleLabel.Size = new Size(512, 32);
            titleLabel.TabIndex = 7;
            titleLabel.Text = ResourceTextLookup.GetString(39284);
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // phaseThreeLabel
            // 
            phaseThreeLabel.BackColor = Color.FromArgb(35, 211, 211, 211);
            phaseThreeLabel.BorderStyle = BorderStyle.FixedSingle;
            phaseThreeLabel.Cursor = Cursors.Hand;
            phaseThreeLabel.Font = new Font(ResourceTextLookup.GetString(22891), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            phaseThreeLabel.Location = new Point(16, 120);
            phaseThreeLabel.Name = ResourceTextLookup.GetString(24192);
            phaseThreeLabel.Size = new Size(169, 33);
            phaseThreeLabel.TabIndex = 9;
            phaseThreeLabel.Text = ResourceTextLookup.GetString(24221);
            phaseThreeLabel.TextAlign = ContentAlignment.MiddleLeft;
            phaseThreeLabel.Click += new EventHandler(ShowPhaseThree);
            // 
            // summaryTitleLabel
            // 
            summaryTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            summaryTitleLabel.Font = new Font(ResourceTextLookup.GetString(22891), 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            summaryTitleLabel.Location = new Point(544, 16);
            summaryTitleLabel.Name = ResourceTextLookup.GetString(39295);
            summaryTitleLabel.Size = new Size(288, 32);
            summaryTitleLabel.TabIndex = 10;
            summaryTitleLabel.Text = ResourceTextLookup.GetString(39324);
            summaryTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // phaseTwoPanel
            // 
            phaseTwoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            phaseTwoPanel.BackColor = Color.FromArgb(200, 230, 230, 250);
            phaseTwoPanel.BorderStyle = BorderStyle.FixedSingle;
            phaseTwoPanel.Controls.Add(editButton);
            phaseTwoPanel.Controls.Add(addTroopsButton);
            phaseTwoPanel.Controls.Add(exerciseListView);
            phaseTwoPanel.Location = new Point(184, 56);
            phaseTwoPanel.Name = ResourceTextLookup.GetString(39343);
            phaseTwoPanel.Size = new Size(344, 304);
            phaseTwoPanel.TabIndex = 13;
            phaseTwoPanel.Visible = false;
            // 
            // editButton
            // 
            editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editButton.Enabled = false;
            editButton.FlatStyle = FlatStyle.System;
            editButton.Location = new Point(248, 272);
            editButton.Name = ResourceTextLookup.GetString(39376);
            editButton.Size = new Size(88, 23);
            editButton.TabIndex = 20;
            editButton.Text = ResourceTextLookup.GetString(24358);
            editButton.Click += new EventHandler(ValidateExerciseSelection);
            // 
            // addTroopsButton
            // 
            addTroopsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            addTroopsButton.FlatStyle = FlatStyle.System;
            addTroopsButton.Location = new Point(152, 272);
            addTroopsButton.Name = ResourceTextLookup.GetString(39409);
            addTroopsButton.Size = new Size(88, 23);
            addTroopsButton.TabIndex = 18;
            addTroopsButton.Text = ResourceTextLookup.GetString(24452);
            addTroopsButton.Click += new EventHandler(AddTroopsToExercise);
            // 
            // exerciseListView
            // 
            exerciseListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            exerciseListView.Columns.AddRange(new ColumnHeader[] {
            exerciseColumnHeader1,
            exerciseColumnHeader2,
            exerciseColumnHeader3,
            exerciseColumnHeader4});
            exerciseListView.FullRowSelect = true;
            exerciseListView.Location = new Point(8, 8);
            exerciseListView.MultiSelect = false;
            exerciseListView.Name = ResourceTextLookup.GetString(39432);
            exerciseListView.Size = new Size(328, 256);
            exerciseListView.TabIndex = 17;
            exerciseListView.View = View.Details;
            exerciseListView.SelectedIndexChanged += new EventHandler(UpdateEditButtonState);
            // 
            // exerciseColumnHeader1
            // 
            exerciseColumnHeader1.Text = ResourceTextLookup.GetString(24488);
            exerciseColumnHeader1.Width = 0;
            // 
            // exerciseColumnHeader2
            // 
            exerciseColumnHeader2.Text = ResourceTextLookup.GetString(925);
            exerciseColumnHeader2.Width = 250;
            // 
            // exerciseColumnHeader3
            // 
            exerciseColumnHeader3.Text = ResourceTextLookup.GetString(39467);
            exerciseColumnHeader3.Width = 100;
            // 
            // exerciseColumnHeader4
            // 
            exerciseColumnHeader4.Text = ResourceTextLookup.GetString(3937);
            exerciseColumnHeader4.Width = 100;
            // 
            // phaseThreePanel
            // 
            phaseThreePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            phaseThreePanel.BackColor = Color.FromArgb(200, 230, 230, 250);
            phaseThreePanel.BorderStyle = BorderStyle.FixedSingle;
            phaseThreePanel.Controls.Add(editRemarksButton);
            phaseThreePanel.Controls.Add(remarksLabel);
            phaseThreePanel.Location = new Point(184, 56);
            phaseThreePanel.Name = ResourceTextLookup.GetString(25918);
            phaseThreePanel.Size = new Size(344, 304);
            phaseThreePanel.TabIndex = 16;
            phaseThreePanel.Visible = false;
            // 
            // editRemarksButton
            // 
            editRemarksButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            editRemarksButton.BackColor = SystemColors.Control;
            editRemarksButton.FlatStyle = FlatStyle.System;
            editRemarksButton.Location = new Point(7, 272);
            editRemarksButton.Name = ResourceTextLookup.GetString(25951);
            editRemarksButton.Size = new Size(328, 23);
            editRemarksButton.TabIndex = 5;
            editRemarksButton.Text = ResourceTextLookup.GetString(25988);
            editRemarksButton.Click += new EventHandler(EditRemarks);
            // 
            // remarksLabel
            // 
            remarksLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            remarksLabel.BackColor = Color.Transparent;
            remarksLabel.Location = new Point(7, 8);
            remarksLabel.Name = ResourceTextLookup.GetString(26033);
            remarksLabel.Size = new Size(328, 256);
            remarksLabel.TabIndex = 4;
            remarksLabel.Click += new EventHandler(OnEmptyClick);
            // 
            // rightPanel
            // 
            rightPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rightPanel.BackColor = Color.FromArgb(200, 230, 230, 250);
            rightPanel.BorderStyle = BorderStyle.FixedSingle;
            rightPanel.Controls.Add(troopDeleteButton);
            rightPanel.Controls.Add(troopEditButton);
            rightPanel.Controls.Add(newExerciseButton);
            rightPanel.Controls.Add(troopListView);
            rightPanel.Location = new Point(16, 424);
            rightPanel.Name = ResourceTextLookup.GetString(39492);
            rightPanel.Size = new Size(816, 208);
            rightPanel.TabIndex = 17;
            // 
            // troopDeleteButton
            // 
            troopDeleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            troopDeleteButton.Enabled = false;
            troopDeleteButton.FlatStyle = FlatStyle.System;
            troopDeleteButton.Location = new Point(720, 176);
            troopDeleteButton.Name = ResourceTextLookup.GetString(39515);
            troopDeleteButton.Size = new Size(88, 24);
            troopDeleteButton.TabIndex = 21;
            troopDeleteButton.Text = ResourceTextLookup.GetString(24358);
            troopDeleteButton.Click += new EventHandler(ConfirmTroopAddition);
            // 
            // troopEditButton
            // 
            troopEditButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            troopEditButton.Enabled = false;
            troopEditButton.FlatStyle = FlatStyle.System;
            troopEditButton.Location = new Point(624, 176);
            troopEditButton.Name = ResourceTextLookup.GetString(39542);
            troopEditButton.Size = new Size(88, 24);
            troopEditButton.TabIndex = 20;
            troopEditButton.Text = ResourceTextLookup.GetString(24408);
            troopEditButton.Click += new EventHandler(EditTroopExercise);
            // 
            // newExerciseButton
            // 
            newExerciseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            newExerciseButton.FlatStyle = FlatStyle.System;
            newExerciseButton.Location = new Point(528, 176);
            newExerciseButton.Name = ResourceTextLookup.GetString(39573);
            newExerciseButton.Size = new Size(88, 24);
            newExerciseButton.TabIndex = 19;
            newExerciseButton.Text = ResourceTextLookup.GetString(24452);
            newExerciseButton.Click += new EventHandler(CreateNewExercise);
            // 
            // troopListView
            // 
            troopListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            troopListView.Columns.AddRange(new ColumnHeader[] {
            troopColumnHeader1,
            troopColumnHeader2,
            troopColumnHeader3,
            troopColumnHeader4,
            troopColumnHeader5,
            troopColumnHeader6});
            troopListView.FullRowSelect = true;
            troopListView.Location = new Point(8, 8);
            troopListView.MultiSelect = false;
            troopListView.Name = ResourceTextLookup.GetString(39590);
            troopListView.Size = new Size(800, 160);
            troopListView.TabIndex = 18;
            troopListView.View = View.Details;
            troopListView.SelectedIndexChanged += new EventHandler(UpdateTroopButtons);
            // 
            // troopColumnHeader1
            // 
            troopColumnHeader1.Text = ResourceTextLookup.GetString(24488);
            troopColumnHeader1.Width = 0;
            // 
            // troopColumnHeader2
            // 
            troopColumnHeader2.Text = ResourceTextLookup.GetString(39603);
            troopColumnHeader2.Width = 150;
            // 
            // troopColumnHeader3
            // 
            troopColumnHeader3.Text = ResourceTextLookup.GetString(39618);
            troopColumnHeader3.Width = 120;
            // 
            // troopColumnHeader4
            // 
            troopColumnHeader4.Text = ResourceTextLookup.GetString(39639);
            troopColumnHeader4.Width = 400;
            // 
            // troopColumnHeader5
            // 
            troopColumnHeader5.Text = ResourceTextLookup.GetString(39660);
            troopColumnHeader5.Width = 100;
            // 
            // troopColumnHeader6
            // 
            troopColumnHeader6.Text = ResourceTextLookup.GetString(39681);
            troopColumnHeader6.Width = 80;
            // 
            // troopTitleLabel
            // 
            troopTitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            troopTitleLabel.Font = new Font(ResourceTextLookup.GetString(22891), 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            troopTitleLabel.Location = new Point(16, 384);
            troopTitleLabel.Name = ResourceTextLookup.GetString(39706);
            troopTitleLabel.Size = new Size(816, 32);
            troopTitleLabel.TabIndex = 18;
            troopTitleLabel.Text = ResourceTextLookup.GetString(38913);
            troopTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // printButton
            // 
            printButton.FlatStyle = FlatStyle.System;
            printButton.Location = new Point(16, 160);
            printButton.Name = ResourceTextLookup.GetString(39729);
            printButton.Size = new Size(160, 23);
            printButton.TabIndex = 19;
            printButton.Text = ResourceTextLookup.GetString(39756);
            printButton.Click += new EventHandler(PrintExerciseReport);
            // 
            // TabUebung
            // 
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new Size(848, 646);
            Controls.Add(phaseOnePanel);
            Controls.Add(printButton);
            Controls.Add(phaseThreePanel);
            Controls.Add(troopTitleLabel);
            Controls.Add(rightPanel);
            Controls.Add(phaseTwoPanel);
            Controls.Add(summaryTitleLabel);
            Controls.Add(phaseThreeLabel);
            Controls.Add(titleLabel);
            Controls.Add(phaseTwoLabel);
            Controls.Add(phaseOneLabel);
            Controls.Add(leftPanel);
            Name = ResourceTextLookup.GetString(39793);
            Text = ResourceTextLookup.GetString(39812);
            Resize += new EventHandler(HandleResize);
            phaseOnePanel.ResumeLayout(false);
            leftPanel.ResumeLayout(false);
            phaseTwoPanel.ResumeLayout(false);
            phaseThreePanel.ResumeLayout(false);
            rightPanel.ResumeLayout(false);
            ResumeLayout(false);

		}


        #endregion

        private Label phaseOneLabel;
        private Label phaseTwoLabel;
        private Panel phaseOnePanel;
        private Label exerciseValueLabel8;
        private Label exerciseCaptionLabel8;
        private Label exerciseValueLabel3;
        private Label exerciseCaptionLabel3;
        private Label exerciseCaptionLabel7;
        private Button exerciseDataButton;
        private Label exerciseValueLabel7;
        private Label exerciseValueLabel6;
        private Label exerciseValueLabel5;
        private Label exerciseValueLabel4;
        private Label exerciseValueLabel2;
        private Label exerciseValueLabel1;
        private Label exerciseCaptionLabel6;
        private Label exerciseCaptionLabel5;
        private Label exerciseCaptionLabel4;
        private Label exerciseCaptionLabel2;
        private Label exerciseCaptionLabel1;
        private Panel leftPanel;
        private Label summaryValueLabel6;
        private Label summaryCaptionLabel6;
        private Label summaryValueLabel8;
        private Label summaryValueLabel7;
        private Label summaryValueLabel5;
        private Label summaryValueLabel4;
        private Label summaryCaptionLabel8;
        private Label summaryCaptionLabel7;
        private Label summaryCaptionLabel5;
        private Label summaryCaptionLabel4;
        private Label summaryHeaderLabel2;
        private Label summaryValueLabel3;
        private Label summaryValueLabel2;
        private Label summaryValueLabel1;
        private Label summaryCaptionLabel3;
        private Label summaryCaptionLabel2;
        private Label summaryCaptionLabel1;
        private Label summaryHeaderLabel1;
        private Label titleLabel;
        private Label phaseThreeLabel;
        private Label summaryTitleLabel;
        private Panel phaseTwoPanel;
        private Button editButton;
        private Button addTroopsButton;
        private ListView exerciseListView;
        private ColumnHeader exerciseColumnHeader1;
        private ColumnHeader exerciseColumnHeader2;
        private ColumnHeader exerciseColumnHeader3;
        private ColumnHeader exerciseColumnHeader4;
        private Panel phaseThreePanel;
        private Button editRemarksButton;
        private Label remarksLabel;
        private Panel rightPanel;
        private Button troopDeleteButton;
        private Button troopEditButton;
        private Button newExerciseButton;
        private ListView troopListView;
        private ColumnHeader troopColumnHeader1;
        private ColumnHeader troopColumnHeader2;
        private ColumnHeader troopColumnHeader3;
        private ColumnHeader troopColumnHeader4;
        private ColumnHeader troopColumnHeader5;
        private ColumnHeader troopColumnHeader6;
        private Label troopTitleLabel;
        private Button printButton;
	}
}
