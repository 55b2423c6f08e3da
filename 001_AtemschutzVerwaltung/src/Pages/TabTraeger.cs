/*
 * Declares the carrier page's controls, its id and its colours, and sets the page up. The
 * constructor runs InitializeComponent, stores traegerId and creates ten label pairs in
 * containerPanel for the group rows. It then calls LoadRecordDetails, so the page is filled as
 * soon as it is constructed. traegerId is assigned only here and is read by every query, dialog
 * and report in the other parts of the class; TraegerId exposes it read-only.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    using Singletons;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Anzeigeseite für einen einzelnen Träger.
    /// </summary>
    public partial class TabTraeger : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label labelTabOne;
        private Label labelTabThree;
        private Label dateLabel;
        private Label labelTabFive;
        private Panel leftPanel;
        /// <summary>
        /// FillPageFields colours its background by overall fitness, and ResizeContentPanel keeps
        /// its width in step with the form.
        /// </summary>
        private Panel contentPanel;
        private Label nameLabel;
        private Label labelTabSix;
        private Label statusLabel;
        private Label valueLabel;
        private Label noteLabel;
        private Label detailLabel;
        private Label remarkLabel;
        private Label countLabel;
        private Label totalLabel;
        private Label heightLabel;
        private Label weightLabel;
        private Label ageLabel;
        private Label genderLabel;
        private Label dateOfBirthLabel;
        private Label addressLabel;
        private Label phoneLabel;
        private Button saveButton;
        /// <summary>
        /// Database key of the shown carrier; only the constructor sets it, so it stays fixed for
        /// the form's lifetime.
        /// </summary>
        private int traegerId;
        private Panel panelTabThree;
        private Panel middlePanel;
        private Panel bottomPanel;
        private Panel footerPanel;
        private Label hintLabel;
        private Label warningLabel;
        private ColumnHeader firstColumnHeader;
        private ColumnHeader secondColumnHeader;
        private ColumnHeader thirdColumnHeader;
        private ColumnHeader fourthColumnHeader;
        private ColumnHeader fifthColumnHeader;
        private ColumnHeader sixthColumnHeader;
        private ListView firstListView;
        private Button addButton;
        private Button buttonRemoveExertion;
        private ListView listViewLoads;
        private Button editButton;
        private Button buttonEditLoad;
        private Button buttonRemoveLoad;
        private Button printButton;
        private Label section1Label;
        private Label section2Label;
        private ColumnHeader seventhColumnHeader;
        private ColumnHeader eighthColumnHeader;
        private ColumnHeader ninthColumnHeader;
        private ColumnHeader tenthColumnHeader;
        private ColumnHeader eleventhColumnHeader;
        private ColumnHeader twelfthColumnHeader;
        private ColumnHeader thirteenthColumnHeader;
        private ListView basicCoursesList;
        private ListView fourthListView;
        private Button refreshButton;
        private Button buttonEditExam;
        private Button buttonRemoveExam;
        private Button confirmButton;
        private Button buttonEditCheckup;
        private Button buttonRemoveCheckup;
        private Label field1Label;
        private Label field2Label;
        private Label field3Label;
        private Label field4Label;
        private Button historyButton;
        private ListView coursesList;
        private Button backButton;
        private Button editCourseButton;
        private Button removeCourseButton;
        private ColumnHeader fourteenthColumnHeader;
        private ColumnHeader fifteenthColumnHeader;
        private ColumnHeader sixteenthColumnHeader;
        private ColumnHeader seventeenthColumnHeader;
        private Label row1Label;
        private Label row2Label;
        private Label row3Label;
        private Label row4Label;
        private Label row5Label;
        private Label row6Label;
        private Label row7Label;
        private Label row8Label;
        private Label endDateLabel;
        private Label noDateLabel;
        private Label reminderLabel;
        private Label resultLabel;
        private Label ownerLabel;
        private Label contactLabel;
        private Label row15Label;
        private Label editableToggle;
        private Label row17Label;
        private Label commentLabel;
        private Label labelTabTwo;
        private Panel containerPanel;
        private Button mainButton;
        /// <summary>
        /// Both arrays get ten slots in the constructor, and LoadRecordDetails writes up to index
        /// 9, so the bound 10 used in both places must stay equal.
        /// </summary>
        private Label[] valueLabels;
        private Label[] captionLabels;
        /// <summary>
        /// Its current text is the starting value of the remarks dialog in EditRemarks.
        /// </summary>
        private Label remarksLabel;
        private Button submitButton;
        private Label photoLabel;
        /// <summary>
        /// Its Image is decoded from the database in LoadRecordDetails and written back as JPEG by
        /// SavePhoto.
        /// </summary>
        private PictureEdit photoPicture;
        private Label signatureLabel;
        private Label dateStampLabel;
        private Label supportLabel;
        private Label copyrightLabel;
        private Label versionLabel;
        private Label footnoteLabel;
        private Label legendLabel;
        private DropDownButton menuDropButton;
        private PopupMenu contextMenu;
        private BarButtonItem firstBarItem;
        private BarButtonItem secondBarItem;
        private BarManager barManager;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private BarButtonItem thirdBarItem;
        private Color colorActiveTab = Color.FromArgb(200, 230, 230, 250);
        private Color colorInactiveTab = Color.FromArgb(35, 211, 211, 211);
        /// <summary>
        /// Semi-transparent backgrounds with alpha 120 and 60 out of 255, chosen by FillPageFields
        /// for contentPanel.
        /// </summary>
        private Color fitBackColor = Color.FromArgb(120, Color.Green);
        private Color unfitBackColor = Color.FromArgb(60, Color.Red);

        /// <summary>
        /// Initialisiert eine neue Instanz der TabTraeger-Klasse.
        /// </summary>
        /// <param name="traegerId">ID des Träger (aus Datenbank).</param>
		public TabTraeger(int traegerId)
        {
            //
            // Required for Windows Forms designer support
            //
            InitializeComponent();

			// Stored before LoadRecordDetails runs at the end, because every query there is built
			// from it.
			this.traegerId = traegerId;
            valueLabels = new Label[10];
			captionLabels = new Label[10];

            // Rows are 24 pixels apart starting at 8, so row 0 sits at y 8 and row 9 at y 224;
            // values sit at x 8 and captions at x 120.
            for (int i = 0; i < 10; i++)
            {
                valueLabels[i] = new Label();
                valueLabels[i].AutoSize = true;
                // Alpha 0 makes the background fully transparent, so the panel shows through.
                valueLabels[i].BackColor = Color.FromArgb(0, 0, 0, 0);
                valueLabels[i].Location = new Point(8, 8 + (i * 24));
                // Each name is a resource prefix plus the index, for example the prefix followed
                // by "3" for slot 3, so names are distinct per slot.
                valueLabels[i].Name = ResourceTextLookup.GetString(27213) + i.ToString();
                // AutoSize is true, so the label grows from this 8 by 16 start to fit its text.
                valueLabels[i].Size = new Size(8, 16);
                valueLabels[i].Text = "";
                containerPanel.Controls.Add(valueLabels[i]);

                captionLabels[i] = new Label();
                captionLabels[i].AutoSize = true;
                captionLabels[i].BackColor = Color.FromArgb(0, 0, 0, 0);
                captionLabels[i].Location = new Point(120, 8 + (i * 24));
                captionLabels[i].Name = ResourceTextLookup.GetString(27252) + i.ToString();
                captionLabels[i].Size = new Size(8, 16);
                captionLabels[i].Text = "";
                containerPanel.Controls.Add(captionLabels[i]);
            }

            LoadRecordDetails();
		}

        /// <summary>
        /// ID des Träger (aus Datenbank).
        /// </summary>
        public int TraegerId
        {
            get
            {
                // Any exception is reported through ExceptionReporter with this page and then
                // rethrown unchanged.
                try
                {
                    return traegerId;
                }
                catch (Exception ex)
                {
                    ExceptionReporter.Report(ex, this);
                    throw;
                }
            }
        }
    }
}
