/*
 * Shows a modal wizard that records a new exercise. The constructor loads checkable rows into
 * uiListeTrupps. The data page collects the date, name, description, Theorie/Praxis flags and
 * remarks, and the next page lists checkable topics queried for the chosen date.
 * WizardAbgeschlossen checks the data page and refills the topic list on Next, and it blocks
 * leaving the topic page with nothing checked. On Finish, WizardFertig inserts the exercise, reads
 * its id back, links every checked row of both lists to it, exposes the id and name through NeueId
 * and NeuesThema, and closes with OK. Every catch block reports to BaseObjekt.EventManager with
 * the method's arguments and then rethrows.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    //// Eigene Namespaces
    using FenlaLia.AtemschutzVerwaltung.v1.Startup;
    using FenlaLia.AtemschutzVerwaltung.v1.Objekte;
    using DevExpress.XtraWizard;
    using VistaDB.Provider;
    using Singletons;

    /// <summary>
    /// Summary description for NeueUebung.
    /// </summary>
    public class NeueUebung : System.Windows.Forms.Form
    {
        #region Private Attribute
        private Label label5;
        private Label uiBezeichnung;
        private Label label22;
        private Label label21;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds the id that WizardFertig reads back and that NeueId returns; it stays 0 until
        /// Finish completes.
        /// </summary>
        private int errechneterspannungsabfall;
        private DevExpress.XtraWizard.WizardControl uiWizard;
        private DevExpress.XtraWizard.WelcomeWizardPage WizebeneErste;

        private DevExpress.XtraWizard.WizardPage uiEbeneZwei;
        private DevExpress.XtraWizard.CompletionWizardPage WizebeneLetzte;
        private Label label15;
        /// <summary>
        /// Holds the exercise name, which the data page requires; WizardFertig uses it together
        /// with the date to find the inserted row again.
        /// </summary>
        private TextBox meterLog;
        private Label label38;
        private Label label54;
        /// <summary>
        /// The date part may not lie after today, and the full value feeds both the topic query and
        /// the inserted row.
        /// </summary>
        private DateTimePicker Trainingsbeginn;
        private TextBox uiBemerkungen;
        private TextBox ausgabe;
        /// <summary>
        /// Both this box (Praxis) and Bereitgestellt (Theorie) start checked, and at least one of
        /// them must stay checked to pass the data page.
        /// </summary>
        private CheckBox flRohranlegen;
        private CheckBox Bereitgestellt;
        /// <summary>
        /// The columns are the checkbox column, a zero-width column holding the row id, and the
        /// visible name; WizardFertig reads the id from SubItems[1] of each checked row.
        /// </summary>
        private ListView uiListeTrupps;
        private ColumnHeader trupp_idx;
        private ColumnHeader vorname;
        private ColumnHeader nachname;
        private ColumnHeader m_idx;
        private ColumnHeader name;
        /// <summary>
        /// This list is refilled each time the data page is left with Next; its zero-width isttext
        /// column holds the id that WizardFertig reads from SubItems[1].
        /// </summary>
        private ListView uiListeThemen;
        private ColumnHeader header;
        private ColumnHeader isttext;
        private ColumnHeader comment;
        /// <summary>
        /// Set to the trimmed meterLog text only on Finish, and empty until then.
        /// </summary>
        private string NeuesThemaBezeichnung = "";
        private WizardPage wizardPage1;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Must run after InitializeComponent, which creates uiListeTrupps. Each row from the query
        /// looked up by number 73269 becomes one item: an empty cell under the checkbox column,
        /// column 0 as an integer in the id column, and column 1 as the visible text.
        /// </summary>
        public NeueUebung()
        {
            InitializeComponent();

            VistaDBDataReader DataReader = Database.GetDataReader(ResourceTextLookup.GetString(73269));
            while (DataReader.Read())
            {
                ListView.ListViewItemCollection lvit = this.uiListeTrupps.Items;
                string[] varinhalt = { "", DataReader.GetInt32(0).ToString(),
                                       DataReader.GetString(1)};
                ListViewItem lvi = lvit.Add(new ListViewItem(varinhalt));
            }
            DataReader.Close();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Public Access to the ID of the new Exercise
        /// </summary>
        public int NeueId
        {
            // Returns 0 unless the dialog was closed through Finish.
            get
            {
                try
                {
                    return errechneterspannungsabfall;
                }
                catch (System.Exception myFehler)
                {
                    BaseObjekt.EventManager(myFehler, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Public Access to the Theme of the New Exercise
        /// </summary>
        public string NeuesThema
        {
            // Returns an empty string unless Finish ran.
            get
            {
                try
                {
                    return NeuesThemaBezeichnung;
                }
                catch (System.Exception myFehler)
                {
                    BaseObjekt.EventManager(myFehler, this);
                    throw;
                }
            }
        }

        #endregion

        #region Private Funktionen

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (System.Exception myFehler)
            {
                BaseObjekt.EventManager(myFehler, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            #region - Variables -

            ColumnHeader[] trupp_idxAry = null;
            ColumnHeader[] m_idxAry = null;
            DevExpress.XtraWizard.BaseWizardPage[] Wizard = null;

            #endregion - Variables -

            try
            {
                #region - Objekte -

                //// Objekt 
                this.uiListeTrupps = new System.Windows.Forms.ListView();
                this.uiListeThemen = new System.Windows.Forms.ListView();
                this.trupp_idx = new System.Windows.Forms.ColumnHeader();
                this.vorname = new System.Windows.Forms.ColumnHeader();
                this.m_idx = new System.Windows.Forms.ColumnHeader();
                this.name = new System.Windows.Forms.ColumnHeader();
                this.nachname = new System.Windows.Forms.ColumnHeader();
                this.label15 = new System.Windows.Forms.Label();
                this.uiBemerkungen = new System.Windows.Forms.TextBox();
                this.label38 = new System.Windows.Forms.Label();
                this.label5 = new System.Windows.Forms.Label();
                this.meterLog = new System.Windows.Forms.TextBox();
                this.header = new System.Windows.Forms.ColumnHeader();
                this.isttext = new System.Windows.Forms.ColumnHeader();
                this.comment = new System.Windows.Forms.ColumnHeader();
                this.uiWizard = new DevExpress.XtraWizard.WizardControl();
                this.WizebeneErste = new DevExpress.XtraWizard.WelcomeWizardPage();
                this.label22 = new System.Windows.Forms.Label();
                this.uiBezeichnung = new System.Windows.Forms.Label();
                this.label21 = new System.Windows.Forms.Label();
                this.Trainingsbeginn = new System.Windows.Forms.DateTimePicker();
                this.label54 = new System.Windows.Forms.Label();
                this.uiEbeneZwei = new DevExpress.XtraWizard.WizardPage();
                this.WizebeneLetzte = new DevExpress.XtraWizard.CompletionWizardPage();
                this.ausgabe = new System.Windows.Forms.TextBox();
                this.flRohranlegen = new System.Windows.Forms.CheckBox();
                this.Bereitgestellt = new System.Windows.Forms.CheckBox();
                this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();

                // 
                ((System.ComponentModel.ISupportInitialize)(this.uiWizard)).BeginInit();
                this.uiWizard.SuspendLayout();
                this.uiEbeneZwei.SuspendLayout();
                this.wizardPage1.SuspendLayout();
                this.SuspendLayout();

                // 
                // uiListeTrupps
                // 
                this.uiListeTrupps.CheckBoxes = true;
                trupp_idxAry = new System.Windows.Forms.ColumnHeader[] { this.trupp_idx, this.vorname, this.nachname };
                this.uiListeTrupps.Columns.AddRange(trupp_idxAry);
                this.uiListeTrupps.FullRowSelect = true;
                this.uiListeTrupps.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
                this.uiListeTrupps.Location = new System.Drawing.Point(154, 157);
                this.uiListeTrupps.MultiSelect = false;
                this.uiListeTrupps.Name = "uiListeTrupps";
                this.uiListeTrupps.Size = new System.Drawing.Size(308, 55);
                this.uiListeTrupps.TabIndex = 7;
                this.uiListeTrupps.UseCompatibleStateImageBehavior = false;
                this.uiListeTrupps.View = System.Windows.Forms.View.Details;
                #region ColumnHeader
                // 
                // trupp_idx
                // 
                this.trupp_idx.Text = "";
                this.trupp_idx.Width = 22;
                // 
                // vorname
                // 
                this.vorname.Text = "Vorname";
                this.vorname.Width = 0;
                // 
                // nachname
                // 
                this.nachname.Text = "Nachname";
                this.nachname.Width = 207;
                #endregion

                // 
                // Trainingsbeginn
                // 
                this.Trainingsbeginn.CustomFormat = "dddd, dd. MMMM yyyy HH:mm";
                this.Trainingsbeginn.Location = new System.Drawing.Point(156, 3);
                this.Trainingsbeginn.Name = "Trainingsbeginn";
                this.Trainingsbeginn.Size = new System.Drawing.Size(306, 20);
                this.Trainingsbeginn.TabIndex = 1;

                // 
                // label15
                // 
                this.label15.AutoSize = true;
                this.label15.Location = new System.Drawing.Point(3, 110);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(23, 13);
                this.label15.TabIndex = 21;
                this.label15.Text = "Art";

                // 
                // uiBemerkungen
                // 
                this.uiBemerkungen.Location = new System.Drawing.Point(156, 131);
                this.uiBemerkungen.MaxLength = 100;
                this.uiBemerkungen.Name = "uiBemerkungen";
                this.uiBemerkungen.Size = new System.Drawing.Size(306, 20);
                this.uiBemerkungen.TabIndex = 6;

                // 
                // label38
                // 
                this.label38.AutoSize = true;
                this.label38.Location = new System.Drawing.Point(3, 134);
                this.label38.Name = "label38";
                this.label38.Size = new System.Drawing.Size(53, 13);
                this.label38.TabIndex = 14;
                this.label38.Text = "Bemerkung";

                // 
                // uiBezeichnung
                // 
                this.uiBezeichnung.AutoSize = true;
                this.uiBezeichnung.Location = new System.Drawing.Point(3, 6);
                this.uiBezeichnung.Name = "label5";
                this.uiBezeichnung.Size = new System.Drawing.Size(76, 13);
                this.uiBezeichnung.TabIndex = 4;
                this.uiBezeichnung.Text = "Datum";

                // 
                // label22
                // 
                this.label22.AutoSize = true;
                this.label22.Location = new System.Drawing.Point(3, 58);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(75, 13);
                this.label22.TabIndex = 1;
                this.label22.Text = "Beschreibung";

                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.Location = new System.Drawing.Point(3, 32);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(76, 13);
                this.label21.TabIndex = 0;
                this.label21.Text = "Name des Thema";

                // 
                // label54
                // 
                this.label54.AutoSize = true;
                this.label54.Location = new System.Drawing.Point(3, 160);
                this.label54.Name = ResourceTextLookup.GetString(67);
                this.label54.Size = new System.Drawing.Size(51, 13);
                this.label54.TabIndex = 18;
                this.label54.Text = ResourceTextLookup.GetString(38471);

                // 
                // uiListeThemen
                // 
                this.uiListeThemen.CheckBoxes = true;
                m_idxAry = new System.Windows.Forms.ColumnHeader[] { this.header, this.isttext, this.comment, this.m_idx, this.name };
                this.uiListeThemen.Columns.AddRange(m_idxAry);
                this.uiListeThemen.FullRowSelect = true;
                this.uiListeThemen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
                this.uiListeThemen.Location = new System.Drawing.Point(6, 16);
                this.uiListeThemen.MultiSelect = false;
                this.uiListeThemen.Name = "uiListeThemen";
                this.uiListeThemen.Size = new System.Drawing.Size(456, 196);
                this.uiListeThemen.TabIndex = 1;
                this.uiListeThemen.UseCompatibleStateImageBehavior = false;
                this.uiListeThemen.View = System.Windows.Forms.View.Details;

                #region ColumnHeader

                // 
                // header
                // 
                this.header.Text = "";
                this.header.Width = 22;
                // 
                // isttext
                // 
                this.isttext.Text = "Thema";
                this.isttext.Width = 0;
                // 
                // comment
                // 
                this.comment.Text = "Name";
                this.comment.Width = 193;
                // 
                // m_idx
                // 
                this.m_idx.Text = ResourceTextLookup.GetString(3937);
                this.m_idx.Width = 90;
                // 
                // name
                // 
                this.name.Text = ResourceTextLookup.GetString(39467);
                this.name.Width = 90;
                #endregion

                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(3, 0);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(94, 13);
                this.label5.TabIndex = 1;
                this.label5.Text = "Teilnehmer:";

                // 
                // meterLog
                // 
                this.meterLog.Location = new System.Drawing.Point(156, 29);
                this.meterLog.MaxLength = 100;
                this.meterLog.Name = "meterLog";
                this.meterLog.Size = new System.Drawing.Size(306, 20);
                this.meterLog.TabIndex = 2;

                // 
                // WizebeneErste
                // 
                this.WizebeneErste.IntroductionText = "Erstellen einer neuen Übung";
                this.WizebeneErste.Name = ResourceTextLookup.GetString(4239);
                this.WizebeneErste.ProceedText = ResourceTextLookup.GetString(4276);
                this.WizebeneErste.Size = new System.Drawing.Size(301, 204);
                this.WizebeneErste.Text = ResourceTextLookup.GetString(72530);

                // 
                // uiEbeneZwei
                // 
                this.uiEbeneZwei.DescriptionText = "Daten der Übung eingeben.";
                this.uiEbeneZwei.Size = new System.Drawing.Size(465, 215);
                this.uiEbeneZwei.Name = "uiEbeneZwei";
                this.uiEbeneZwei.Text = ResourceTextLookup.GetString(4536);
                this.uiEbeneZwei.Controls.Add(this.uiListeTrupps);
                this.uiEbeneZwei.Controls.Add(this.Trainingsbeginn);
                this.uiEbeneZwei.Controls.Add(this.label15);
                this.uiEbeneZwei.Controls.Add(this.uiBemerkungen);
                this.uiEbeneZwei.Controls.Add(this.meterLog);
                this.uiEbeneZwei.Controls.Add(this.label22);
                this.uiEbeneZwei.Controls.Add(this.label21);
                this.uiEbeneZwei.Controls.Add(this.label38);
                this.uiEbeneZwei.Controls.Add(this.uiBezeichnung);
                this.uiEbeneZwei.Controls.Add(this.flRohranlegen);
                this.uiEbeneZwei.Controls.Add(this.ausgabe);
                this.uiEbeneZwei.Controls.Add(this.Bereitgestellt);
                this.uiEbeneZwei.Controls.Add(this.label54);

                // 
                // WizebeneLetzte
                // 
                this.WizebeneLetzte.FinishText = "Die Daten werden geprueft und " + Environment.NewLine + "in der Übung eingetragen.";
                this.WizebeneLetzte.ProceedText = "Mit dem zurückgehen ist eine Änderung möglich. Bitte jetzt alle Daten prüfen.";
                this.WizebeneLetzte.Size = new System.Drawing.Size(301, 227);
                this.WizebeneLetzte.Name = "WizebeneLetzte";
                this.WizebeneLetzte.Text = ResourceTextLookup.GetString(4849);

                // 
                // ausgabe
                // 
                this.ausgabe.Location = new System.Drawing.Point(156, 55);
                this.ausgabe.MaxLength = 100;
                this.ausgabe.Name = "ausgabe";
                this.ausgabe.Multiline = true;
                this.ausgabe.Size = new System.Drawing.Size(306, 48);
                this.ausgabe.TabIndex = 3;

                // 
                // flRohranlegen
                // 
                this.flRohranlegen.Checked = true;
                this.flRohranlegen.CheckState = System.Windows.Forms.CheckState.Checked;
                this.flRohranlegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.flRohranlegen.Location = new System.Drawing.Point(282, 109);
                this.flRohranlegen.Name = "flRohranlegen";
                this.flRohranlegen.Size = new System.Drawing.Size(128, 16);
                this.flRohranlegen.TabIndex = 5;
                this.flRohranlegen.Text = "Praxis";

                // 
                // Bereitgestellt
                // 
                this.Bereitgestellt.Checked = true;
                this.Bereitgestellt.CheckState = System.Windows.Forms.CheckState.Checked;
                this.Bereitgestellt.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.Bereitgestellt.Location = new System.Drawing.Point(156, 109);
                this.Bereitgestellt.Name = "Bereitgestellt";
                this.Bereitgestellt.Size = new System.Drawing.Size(120, 16);
                this.Bereitgestellt.TabIndex = 4;
                this.Bereitgestellt.Text = "Theorie";

                // 
                // wizardPage1
                // 
                this.wizardPage1.DescriptionText = ResourceTextLookup.GetString(68923);
                this.wizardPage1.Size = new System.Drawing.Size(465, 215);
                this.wizardPage1.Name = "wizardPage1";
                this.wizardPage1.Text = ResourceTextLookup.GetString(38355);
                this.wizardPage1.Controls.Add(this.uiListeThemen);
                this.wizardPage1.Controls.Add(this.label5);

                // 
                // uiWizard
                // 
                this.uiWizard.CancelText = "&Abbrechen";
                this.uiWizard.Controls.Add(this.WizebeneErste);
                this.uiWizard.Controls.Add(this.uiEbeneZwei);
                this.uiWizard.Controls.Add(this.WizebeneLetzte);
                this.uiWizard.Controls.Add(this.wizardPage1);
                this.uiWizard.Dock = System.Windows.Forms.DockStyle.Fill;
                this.uiWizard.FinishText = "&Ok";
                this.uiWizard.HeaderImage = Properties.Resources.AssistentKopf;
                this.uiWizard.HelpText = "Info";
                this.uiWizard.Image = Properties.Resources.AssistentBild;
                this.uiWizard.ImageWidth = 164;
                this.uiWizard.Location = new System.Drawing.Point(0, 0);
                this.uiWizard.LookAndFeel.UseDefaultLookAndFeel = false;
                this.uiWizard.LookAndFeel.UseWindowsXPTheme = true;
                this.uiWizard.Name = "uiWizard";
                this.uiWizard.NextText = "&Weiter >";
                Wizard = new DevExpress.XtraWizard.BaseWizardPage[] {
                this.WizebeneErste,
                this.uiEbeneZwei, 
                this.wizardPage1,
                this.WizebeneLetzte};
                this.uiWizard.Pages.AddRange(Wizard);
 
                this.uiWizard.PreviousText = "< &Zurück";
                this.uiWizard.Size = new System.Drawing.Size(497, 360);
                this.uiWizard.CancelClick += new System.ComponentModel.CancelEventHandler(this.meldungsabbruch);
                this.uiWizard.FinishClick += new System.ComponentModel.CancelEventHandler(this.WizardFertig);
                this.uiWizard.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardAbgeschlossen);

                // 
                // NeueUebung
                // 
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(497, 360);
                this.Controls.Add(this.uiWizard);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Text = "Neue Übung anlegen";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Name = "NeueUebung";
                #endregion - Objekte -

                ((System.ComponentModel.ISupportInitialize)(this.uiWizard)).EndInit();
                this.uiWizard.ResumeLayout(false);
                this.uiEbeneZwei.ResumeLayout(false);
                this.uiEbeneZwei.PerformLayout();
                this.wizardPage1.ResumeLayout(false);
                this.wizardPage1.PerformLayout();
                this.ResumeLayout(false);
            }
            catch (System.Exception myFehler)
            {
                BaseObjekt.EventManager(myFehler, this, trupp_idxAry, m_idxAry, Wizard);
                throw;
            }
        }
        #endregion - Private Funktionen -

        #region ************* Ergebnis des Assistenten -- kann ok oder ABBRECHEN sein !!!! ****************

        /// <summary>
        /// Wired to CancelClick. Setting DialogResult before Close lets the caller of ShowDialog
        /// see Cancel, and in that case NeueId remains 0.
        /// </summary>
        private void meldungsabbruch(object gegeben, System.ComponentModel.CancelEventArgs FehlerStatus)
        {
            try
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            catch (System.Exception myFehler)
            {
                BaseObjekt.EventManager(myFehler, this, gegeben, FehlerStatus);
                throw;
            }
        }
        #endregion

        #region ************* Tathandlungen Im Assistenten *************
        /// <summary>
        /// Wired to NextClick, so e.Page is the page being left. Setting e.Handled keeps the wizard
        /// on that page. Each failed check shows its message, focuses the control at fault and
        /// returns at once, so only the first failing check is reported.
        /// </summary>
        private void WizardAbgeschlossen(object absender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            VistaDBDataReader DataReader = null;
            try
            {
                // Als wenn der vorherige Schritt gemacht wird, muss inspiziert werden
                if (e.Page == uiEbeneZwei)
                {
                    // The trimmed values are written back so that the empty check below and the
                    // insert in WizardFertig both see the trimmed text; a name made only of spaces
                    // therefore counts as empty.
                    this.meterLog.Text = this.meterLog.Text.Trim();
                    this.ausgabe.Text = this.ausgabe.Text.Trim();
                    this.uiBemerkungen.Text = this.uiBemerkungen.Text.Trim();

                    // Only the date part counts: if today is the 10th, 23:00 on the 10th passes,
                    // while 08:00 on the 11th is rejected.
                    if (this.Trainingsbeginn.Value.Date > DateTime.Today)
                    {
                        DialogResult MessageError = MessageBox.Show(ResourceTextLookup.GetString(70495));

                        this.Trainingsbeginn.Focus();
                        e.Handled = true;
                        return;
                    }

                    if (this.meterLog.Text == string.Empty)
                    {
                        DialogResult mb = MessageBox.Show(ResourceTextLookup.GetString(70580));
                        bool Fokus = this.meterLog.Focus();
                        e.Handled = true;
                        return;
                    }
                    // This check fails only when both Theorie and Praxis are unchecked.
                    if (!this.Bereitgestellt.Checked && !this.flRohranlegen.Checked)
                    {
                        DialogResult MessageError = MessageBox.Show(ResourceTextLookup.GetString(70639));
                        bool FensterFokus = this.Bereitgestellt.Focus();
                        e.Handled = true;
                        return;
                    }

                    // At least one row of uiListeTrupps must be checked.
                    if (this.uiListeTrupps.CheckedItems.Count < 1)
                    {
                        DialogResult mb = MessageBox.Show(ResourceTextLookup.GetString(70769));
                        bool FensterFokus = this.uiListeTrupps.Focus();
                        e.Handled = true;
                        return;
                    }
                    // The list is cleared before the refill, so going back, changing the date and
                    // pressing Next again shows only the rows for the new date. Without the clear,
                    // rows would be appended as duplicates; earlier topic checks are lost either
                    // way.
                    this.uiListeThemen.Items.Clear();

                    // The date-and-time value goes in twice as DateTime.ToString text, spliced
                    // between three query fragments that are looked up by number.
                    DataReader = Database.GetDataReader(
                        ResourceTextLookup.GetString(69143) + this.Trainingsbeginn.Value.ToString() +
                        ResourceTextLookup.GetString(37375) + this.Trainingsbeginn.Value.ToString() +
                        ResourceTextLookup.GetString(69407));

                    while (DataReader.Read())
                    {
                        ListView.ListViewItemCollection lvicUT = this.uiListeThemen.Items;
                        // The cells line up with the columns header, isttext, comment, m_idx and
                        // name: an empty checkbox cell, the id from column 0, columns 1 and 2
                        // joined by the text of lookup 1385, column 3, and column 4 as a date
                        // string.
                        string[] varinhalt =
                            {
                                "", DataReader.GetInt32(0).ToString(),
                                DataReader.GetString(1) + ResourceTextLookup.GetString(1385) + DataReader.GetString(2),
                                DataReader.GetString(3),
                                DataReader.GetDateTime(4).ToString()
                            };
                        ListViewItem UTItem = lvicUT.Add(new ListViewItem(varinhalt));
                    }
                    // all close
                    DataReader.Close();
                }
                else if (e.Page == wizardPage1)
                {
                    // Leaving the topic page forward requires at least one checked topic.
                    if (this.uiListeThemen.CheckedItems.Count < 1)
                    {
                        DialogResult DlgResult = MessageBox.Show(ResourceTextLookup.GetString(72886));
                        bool FensterFokus = this.uiListeThemen.Focus();
                        e.Handled = true;
                    }
                }

            }
            catch (System.Exception myFehler)
            {
                BaseObjekt.EventManager(myFehler, this, absender, e, DataReader);
                throw;
            }
        }

        /// <summary>
        /// Wired to FinishClick. The steps must run in this order: the exercise row is inserted,
        /// its id is read back by date and name, and only then can the link rows for the checked
        /// items be written with that id.
        /// </summary>
        private void WizardFertig(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VistaDBDataReader DataReader = null;
            int neueUebungId = 0;
            try
            {
                string ergebnis = ResourceTextLookup.GetString(1373);
                // Each text value is wrapped on both sides by lookup 1373. User text passes
                // through Database.Escape first, and the date goes in as ToShortDateString output.
                string datum = ergebnis + this.Trainingsbeginn.Value.ToShortDateString() + ResourceTextLookup.GetString(1373);
                string name = ResourceTextLookup.GetString(1373) + Database.Escape(this.meterLog.Text) + ResourceTextLookup.GetString(1373);
                string ausgabeWert = ResourceTextLookup.GetString(1373) + Database.Escape(this.ausgabe.Text) + ResourceTextLookup.GetString(1373);

                // Each checkbox maps to lookup 12599 when checked and to 9418 otherwise;
                // flRohranlegen below follows the same rule.
                string spannung = (this.Bereitgestellt.Checked == true) ? ResourceTextLookup.GetString(12599) : ResourceTextLookup.GetString(9418);

                string regler = this.flRohranlegen.Checked == true ? ResourceTextLookup.GetString(12599) : ResourceTextLookup.GetString(9418);

                string laenge = ResourceTextLookup.GetString(1373) + Database.Escape(this.uiBemerkungen.Text) + ResourceTextLookup.GetString(1373);

                //******** Table Spaltenkompaibel nach Reihenfolge des Tables  
                string[] inhalt =  {
                    ResourceTextLookup.GetString(72999), datum,
                    ResourceTextLookup.GetString(1813), name,
                    ResourceTextLookup.GetString(1813), ausgabeWert,
                    ResourceTextLookup.GetString(1813), spannung,
                    ResourceTextLookup.GetString(1813), regler,
                    ResourceTextLookup.GetString(1813), laenge,
                    ResourceTextLookup.GetString(5266)
                                   };
                // The pieces are joined in table column order, with lookup 1813 between values:
                // date, name, description, the two flags, then the remarks.
                Database.ExecuteNonQuery(string.Concat(inhalt));

                string[] str = {
                    ResourceTextLookup.GetString(73173), datum,
                    ResourceTextLookup.GetString(73246), name,
                    ResourceTextLookup.GetString(5364)
                               };
                // The new row is found by the same date and name strings that the insert used;
                // column 0 of the first row read is taken as the id.
                DataReader = Database.GetDataReader(string.Concat(str));
                DataReader.Read();
                neueUebungId = DataReader.GetInt32(0);
                DataReader.Close();

                // Runs one statement per checked row, pairing the new id with the id held in the
                // row's second cell.
                foreach (ListViewItem trupp in this.uiListeTrupps.CheckedItems)
                {
                    string[] eintrag = {
                        ResourceTextLookup.GetString(71040), neueUebungId.ToString(),
                        ResourceTextLookup.GetString(1813), trupp.SubItems[1].Text,
                        ResourceTextLookup.GetString(1818)
                                       };
                    bool eingetragen = Database.ExecuteNonQuery(string.Concat(eintrag)) > 0;
                }

                // Does the same for each checked topic, linking its id from the isttext column to
                // the new exercise.
                foreach (ListViewItem teilnehmer in this.uiListeThemen.CheckedItems)
                {
                    string[] eintrag = {
                        ResourceTextLookup.GetString(39949), neueUebungId.ToString(),
                        ResourceTextLookup.GetString(1813), teilnehmer.SubItems[1].Text,
                        ResourceTextLookup.GetString(1818)
                                       };
                    bool eingetragen = Database.ExecuteNonQuery(string.Concat(eintrag)) > 0;
                }

                // The result fields are set only after every insert and just before closing with
                // OK, so NeueId and NeuesThema keep their defaults if any earlier step throws.
                this.errechneterspannungsabfall = neueUebungId;
                this.NeuesThemaBezeichnung = this.meterLog.Text;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (System.Exception myFehler) { BaseObjekt.EventManager(myFehler, this, sender, e, DataReader, neueUebungId); throw;}
        }
        #endregion
    }
}
