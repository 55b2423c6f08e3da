/*
 * Runs a four-page wizard dialog that records which crew members took part in one exercise,
 * identified by the id passed to the constructor. The constructor reads the exercise's title, date
 * and crew members from the database and fills the welcome text, the default times and a checkable
 * member list. The Next handler checks the description page, validates the time span and prefills
 * one column for every member. On the member page, the edit button changes a single row through a
 * separate dialog. The Finish handler writes one entry for the exercise and then one row per
 * checked member.
 */
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using DevExpress.XtraWizard;
using Singletons;
using System;
using System.Windows.Forms;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    /// <summary>
    /// Assistent zum Eintragen der Teilnehmer einer Übung.
    /// </summary>
    public class NeuerTruppUebung : Form
    {
        private Label lblBeschreibung;
        private Label lblBezeichnung;
        private Label lblTruppmitglieder;
        private System.ComponentModel.Container components;
        private Label lblBeginnZeit;
        private Label lblEndeZeit;
        private Label lblTrupp;
        private ColumnHeader colAuswahl;
        private ColumnHeader colId;
        private ColumnHeader colName;
        private ColumnHeader colInformation;
        /// <summary>
        /// Time-of-day pickers for begin and end. Only their time part is used; the date parts come
        /// from dtpuebungoo and dtpeeinsatzoo.
        /// </summary>
        private DateTimePicker dtpUebung;
        private DateTimePicker dtpeeinsatz;
        private CheckBox cbzeit;
        private TextBox tbBeschreibung;
        private ComboBox cbBezeichnung;
        private ComboBox cbTrupp;

        /// <summary>
        /// die id der ausgewählten übung
        /// </summary>
        int ausgewaehlteUebungsid;

        private ListView lvTruppmitglieder;
        private ColumnHeader colEinsatzzeit;
        private Button btnAusrueckung;
        /// <summary>
        /// Date pickers paired with the time pickers above. Validation and saving take only the
        /// date from these.
        /// </summary>
        private DateTimePicker dtpeeinsatzoo;
        private DateTimePicker dtpuebungoo;
        private Label lblBeginnDatum;
        private Label lblEndeDatum;
        private ColumnHeader colEntfernung;
        private ColumnHeader colGemesseneZeit;
        private WizardControl wizardControl;
        private WelcomeWizardPage wzpgWillkommen;
        private WizardPage wzpgBeschreibung;
        private CompletionWizardPage wzpgKomplett;
        private WizardPage wzpgTruppmitglieder;
        private GroupBox gbZeitraum;

        /// <summary>
        /// der Zeitpunkt, an dem die ausgewaehlte übung stattfand oder stattfinden soll
        /// </summary>
        DateTime ausgewaehlteUebung;

        /// <summary>
        /// erstellt einen neuen Assistenten zum eintragen von Teilnehmern von Übungen
        /// </summary>
        /// <param name="uebungsId">Id der übung an der die Truppmitglieder teilnehmen sollen.</param>
        public NeuerTruppUebung(int uebungsId)
        {
            // InitializeComponent must run first. It creates the controls and hooks
            // cbBezeichnung_SelectedIndexChanged, so setting SelectedIndex to 1 below raises that
            // handler and enables cbTrupp.
            InitializeComponent();

            ausgewaehlteUebungsid = uebungsId;

            cbBezeichnung.SelectedIndex = 1;
            cbTrupp.SelectedIndex = 0;

            //Uebungsinformationen laden
            VistaDBDataReader reader = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(1993), ausgewaehlteUebungsid.ToString()));
            // The result of Read is not checked, so the exercise id is expected to exist. Column 0
            // goes into the welcome text and column 1 is the exercise date.
            reader.Read();
            wzpgWillkommen.IntroductionText = string.Concat(ResourceTextLookup.GetString(46814), reader.GetString(0), ResourceTextLookup.GetString(5567));
            ausgewaehlteUebung = reader.GetDateTime(1);
            // Default span is the exercise date plus 19:45 for begin and 30 minutes later for end.
            // If the stored value is at midnight, the time pickers show 19:45 and 20:15 and the
            // date pickers show that same day.
            DateTime beginn = ausgewaehlteUebung.AddHours(19);
            dtpUebung.Value = beginn.AddMinutes(45);
            dtpeeinsatz.Value = dtpUebung.Value.AddMinutes(30);
            dtpuebungoo.Value = dtpUebung.Value;
            dtpeeinsatzoo.Value = dtpeeinsatz.Value;
            reader.Close();

            //Truppmitglieder dieser Übung hinzufügen
            reader = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(46978), ausgewaehlteUebungsid.ToString(), ResourceTextLookup.GetString(2310)));
            while (reader.Read())
            {
                // Sub-item layout used by every other method: 0 is empty for the checkbox column,
                // 1 is the member id (hidden by a zero-width column), 2 is reader columns 2 and 1
                // joined by a separator, 3 to 5 are value slots filled later, and 6 is reader
                // column 4.
                lvTruppmitglieder.Items.Add(new ListViewItem(new string[] { "", reader.GetInt32(0).ToString(), string.Concat(reader.GetString(2), ResourceTextLookup.GetString(1385), reader.GetString(1)), "", "", "", reader.GetString(4) }));
            }
            reader.Close();
        }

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

        /// <summary>
        /// Navigation follows the order of Pages (welcome, description, members, completion), not
        /// the Controls.Add order. cbzeit starts checked so both time pickers are active, and
        /// btnAusrueckung starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEndeDatum = new Label();
            this.lblBeginnDatum = new Label();
            this.dtpuebungoo = new DateTimePicker();
            this.dtpeeinsatzoo = new DateTimePicker();
            this.dtpeeinsatz = new DateTimePicker();
            this.dtpUebung = new DateTimePicker();
            this.cbTrupp = new ComboBox();
            this.cbBezeichnung = new ComboBox();
            this.lblTrupp = new Label();
            this.cbzeit = new CheckBox();
            this.lblEndeZeit = new Label();
            this.lblBeginnZeit = new Label();
            this.tbBeschreibung = new TextBox();
            this.lblBezeichnung = new Label();
            this.lblBeschreibung = new Label();
            this.btnAusrueckung = new Button();
            this.lvTruppmitglieder = new ListView();
            this.colAuswahl = new ColumnHeader();
            this.colId = new ColumnHeader();
            this.colName = new ColumnHeader();
            this.colEinsatzzeit = new ColumnHeader();
            this.colEntfernung = new ColumnHeader();
            this.colGemesseneZeit = new ColumnHeader();
            this.colInformation = new ColumnHeader();
            this.lblTruppmitglieder = new Label();
            this.wizardControl = new WizardControl();
            this.wzpgWillkommen = new WelcomeWizardPage();
            this.wzpgBeschreibung = new WizardPage();
            this.wzpgKomplett = new CompletionWizardPage();
            this.wzpgTruppmitglieder = new WizardPage();
            this.gbZeitraum = new GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wzpgBeschreibung.SuspendLayout();
            this.wzpgTruppmitglieder.SuspendLayout();
            this.gbZeitraum.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEndeDatum
            // 
            this.lblEndeDatum.AutoSize = true;
            this.lblEndeDatum.Location = new System.Drawing.Point(217, 70);
            this.lblEndeDatum.Name = ResourceTextLookup.GetString(3633);
            this.lblEndeDatum.Size = new System.Drawing.Size(76, 13);
            this.lblEndeDatum.TabIndex = 29;
            this.lblEndeDatum.Text = ResourceTextLookup.GetString(3646);
            // 
            // lblBeginnDatum
            // 
            this.lblBeginnDatum.AutoSize = true;
            this.lblBeginnDatum.Location = new System.Drawing.Point(217, 44);
            this.lblBeginnDatum.Name = ResourceTextLookup.GetString(133);
            this.lblBeginnDatum.Size = new System.Drawing.Size(58, 13);
            this.lblBeginnDatum.TabIndex = 28;
            this.lblBeginnDatum.Text = ResourceTextLookup.GetString(3673);
            // 
            // dtpuebungoo
            // 
            this.dtpuebungoo.Format = DateTimePickerFormat.Short;
            this.dtpuebungoo.Location = new System.Drawing.Point(299, 41);
            this.dtpuebungoo.Name = ResourceTextLookup.GetString(3694);
            this.dtpuebungoo.Size = new System.Drawing.Size(96, 20);
            this.dtpuebungoo.TabIndex = 6;
            // 
            // dtpeeinsatzoo
            // 
            this.dtpeeinsatzoo.Format = DateTimePickerFormat.Short;
            this.dtpeeinsatzoo.Location = new System.Drawing.Point(299, 67);
            this.dtpeeinsatzoo.Name = ResourceTextLookup.GetString(3711);
            this.dtpeeinsatzoo.Size = new System.Drawing.Size(96, 20);
            this.dtpeeinsatzoo.TabIndex = 8;
            // 
            // dtpeeinsatz
            // 
            this.dtpeeinsatz.CustomFormat = ResourceTextLookup.GetString(3728);
            this.dtpeeinsatz.Format = DateTimePickerFormat.Custom;
            this.dtpeeinsatz.Location = new System.Drawing.Point(75, 67);
            this.dtpeeinsatz.Name = ResourceTextLookup.GetString(3739);
            this.dtpeeinsatz.ShowUpDown = true;
            this.dtpeeinsatz.Size = new System.Drawing.Size(64, 20);
            this.dtpeeinsatz.TabIndex = 7;
            // 
            // dtpUebung
            // 
            this.dtpUebung.CustomFormat = ResourceTextLookup.GetString(3728);
            this.dtpUebung.Format = DateTimePickerFormat.Custom;
            this.dtpUebung.Location = new System.Drawing.Point(75, 41);
            this.dtpUebung.Name = ResourceTextLookup.GetString(3754);
            this.dtpUebung.ShowUpDown = true;
            this.dtpUebung.Size = new System.Drawing.Size(64, 20);
            this.dtpUebung.TabIndex = 5;
            // 
            // cbTrupp
            // 
            this.cbTrupp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTrupp.Items.AddRange(new object[] {
                ResourceTextLookup.GetString(474),
                ResourceTextLookup.GetString(519),
                ResourceTextLookup.GetString(564),
                ResourceTextLookup.GetString(629),
                ResourceTextLookup.GetString(672)});
            this.cbTrupp.Location = new System.Drawing.Point(156, 56);
            this.cbTrupp.Name = ResourceTextLookup.GetString(709);
            this.cbTrupp.Size = new System.Drawing.Size(306, 21);
            this.cbTrupp.TabIndex = 4;
            // 
            // cbBezeichnung
            // 
            this.cbBezeichnung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBezeichnung.Items.AddRange(new object[] {
                ResourceTextLookup.GetString(332),
                ResourceTextLookup.GetString(345),
                ResourceTextLookup.GetString(374),
                ResourceTextLookup.GetString(397),
                ResourceTextLookup.GetString(422)});
            this.cbBezeichnung.Location = new System.Drawing.Point(156, 29);
            this.cbBezeichnung.Name = ResourceTextLookup.GetString(451);
            this.cbBezeichnung.Size = new System.Drawing.Size(306, 21);
            this.cbBezeichnung.TabIndex = 3;
            this.cbBezeichnung.SelectedIndexChanged += new EventHandler(this.cbBezeichnung_SelectedIndexChanged);
            // 
            // lblTrupp
            // 
            this.lblTrupp.AutoSize = true;
            this.lblTrupp.Location = new System.Drawing.Point(3, 59);
            this.lblTrupp.Name = ResourceTextLookup.GetString(95);
            this.lblTrupp.Size = new System.Drawing.Size(42, 13);
            this.lblTrupp.TabIndex = 21;
            this.lblTrupp.Text = ResourceTextLookup.GetString(80);
            // 
            // cbzeit
            // 
            this.cbzeit.Checked = true;
            this.cbzeit.CheckState = CheckState.Checked;
            this.cbzeit.FlatStyle = FlatStyle.System;
            this.cbzeit.Location = new System.Drawing.Point(6, 19);
            this.cbzeit.Name = ResourceTextLookup.GetString(724);
            this.cbzeit.Size = new System.Drawing.Size(447, 16);
            this.cbzeit.TabIndex = 4;
            this.cbzeit.Text = ResourceTextLookup.GetString(3795);
            this.cbzeit.CheckedChanged += new EventHandler(this.cbzeit_CheckedChanged);
            // 
            // lblEndeZeit
            // 
            this.lblEndeZeit.AutoSize = true;
            this.lblEndeZeit.Location = new System.Drawing.Point(6, 70);
            this.lblEndeZeit.Name = ResourceTextLookup.GetString(67);
            this.lblEndeZeit.Size = new System.Drawing.Size(63, 13);
            this.lblEndeZeit.TabIndex = 18;
            this.lblEndeZeit.Text = ResourceTextLookup.GetString(108);
            // 
            // lblBeginnZeit
            // 
            this.lblBeginnZeit.AutoSize = true;
            this.lblBeginnZeit.Location = new System.Drawing.Point(6, 44);
            this.lblBeginnZeit.Name = ResourceTextLookup.GetString(25655);
            this.lblBeginnZeit.Size = new System.Drawing.Size(45, 13);
            this.lblBeginnZeit.TabIndex = 14;
            this.lblBeginnZeit.Text = ResourceTextLookup.GetString(146);
            // 
            // tbBeschreibung
            // 
            this.tbBeschreibung.Location = new System.Drawing.Point(156, 3);
            this.tbBeschreibung.MaxLength = 100;
            this.tbBeschreibung.Name = ResourceTextLookup.GetString(165);
            this.tbBeschreibung.Size = new System.Drawing.Size(306, 20);
            this.tbBeschreibung.TabIndex = 2;
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.AutoSize = true;
            this.lblBezeichnung.Location = new System.Drawing.Point(3, 32);
            this.lblBezeichnung.Name = ResourceTextLookup.GetString(31);
            this.lblBezeichnung.Size = new System.Drawing.Size(63, 13);
            this.lblBezeichnung.TabIndex = 1;
            this.lblBezeichnung.Text = ResourceTextLookup.GetString(44);
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.AutoSize = true;
            this.lblBeschreibung.Location = new System.Drawing.Point(3, 6);
            this.lblBeschreibung.Name = ResourceTextLookup.GetString(1);
            this.lblBeschreibung.Size = new System.Drawing.Size(50, 13);
            this.lblBeschreibung.TabIndex = 0;
            this.lblBeschreibung.Text = ResourceTextLookup.GetString(14);
            // 
            // btnAusrueckung
            // 
            this.btnAusrueckung.Enabled = false;
            this.btnAusrueckung.FlatStyle = FlatStyle.System;
            this.btnAusrueckung.Location = new System.Drawing.Point(350, 189);
            this.btnAusrueckung.Name = ResourceTextLookup.GetString(3912);
            this.btnAusrueckung.Size = new System.Drawing.Size(112, 23);
            this.btnAusrueckung.TabIndex = 2;
            this.btnAusrueckung.Text = ResourceTextLookup.GetString(872);
            this.btnAusrueckung.Click += new EventHandler(this.btnAusrueckung_Click);
            // 
            // lvTruppmitglieder
            // 
            this.lvTruppmitglieder.CheckBoxes = true;
            this.lvTruppmitglieder.Columns.AddRange(new ColumnHeader[] {
                this.colAuswahl,
                this.colId,
                this.colName,
                this.colEinsatzzeit,
                this.colEntfernung,
                this.colGemesseneZeit,
                this.colInformation});
            this.lvTruppmitglieder.FullRowSelect = true;
            this.lvTruppmitglieder.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvTruppmitglieder.Location = new System.Drawing.Point(6, 16);
            this.lvTruppmitglieder.MultiSelect = false;
            this.lvTruppmitglieder.Name = ResourceTextLookup.GetString(901);
            this.lvTruppmitglieder.Size = new System.Drawing.Size(456, 167);
            this.lvTruppmitglieder.TabIndex = 1;
            this.lvTruppmitglieder.UseCompatibleStateImageBehavior = false;
            this.lvTruppmitglieder.View = View.Details;
            this.lvTruppmitglieder.SelectedIndexChanged += new EventHandler(this.lvTruppmitglieder_SelectedIndexChanged);
            // 
            // colAuswahl
            // 
            this.colAuswahl.Text = "";
            this.colAuswahl.Width = 22;
            // 
            // colId
            // 
            this.colId.Text = ResourceTextLookup.GetString(922);
            this.colId.Width = 0;
            // 
            // colName
            // 
            this.colName.Text = ResourceTextLookup.GetString(925);
            this.colName.Width = 150;
            // 
            // colEinsatzzeit
            // 
            this.colEinsatzzeit.Text = ResourceTextLookup.GetString(934);
            this.colEinsatzzeit.Width = 45;
            // 
            // colEntfernung
            // 
            this.colEntfernung.Text = ResourceTextLookup.GetString(945);
            this.colEntfernung.Width = 45;
            // 
            // colGemesseneZeit
            // 
            this.colGemesseneZeit.Text = ResourceTextLookup.GetString(950);
            this.colGemesseneZeit.Width = 45;
            // 
            // colInformation
            // 
            this.colInformation.Text = ResourceTextLookup.GetString(3937);
            this.colInformation.Width = 90;
            // 
            // lblTruppmitglieder
            // 
            this.lblTruppmitglieder.AutoSize = true;
            this.lblTruppmitglieder.Location = new System.Drawing.Point(3, 0);
            this.lblTruppmitglieder.Name = ResourceTextLookup.GetString(3950);
            this.lblTruppmitglieder.Size = new System.Drawing.Size(82, 13);
            this.lblTruppmitglieder.TabIndex = 1;
            this.lblTruppmitglieder.Text = ResourceTextLookup.GetString(3963);
            // 
            // wizardControl
            // 
            this.wizardControl.CancelText = ResourceTextLookup.GetString(313);
            this.wizardControl.Controls.Add(this.wzpgWillkommen);
            this.wizardControl.Controls.Add(this.wzpgBeschreibung);
            this.wizardControl.Controls.Add(this.wzpgKomplett);
            this.wizardControl.Controls.Add(this.wzpgTruppmitglieder);
            this.wizardControl.Dock = DockStyle.Fill;
            this.wizardControl.FinishText = ResourceTextLookup.GetString(3996);
            this.wizardControl.HelpText = ResourceTextLookup.GetString(4025);
            this.wizardControl.ImageWidth = 164;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wizardControl.LookAndFeel.UseWindowsXPTheme = true;
            this.wizardControl.Name = ResourceTextLookup.GetString(4038);
            this.wizardControl.NextText = ResourceTextLookup.GetString(4067);
            this.wizardControl.Pages.AddRange(new BaseWizardPage[] {
                this.wzpgWillkommen,
                this.wzpgBeschreibung,
                this.wzpgTruppmitglieder,
                this.wzpgKomplett});
            this.wizardControl.PreviousText = ResourceTextLookup.GetString(4086);
            this.wizardControl.Size = new System.Drawing.Size(497, 360);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.NextClick += new WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            // 
            // wzpgWillkommen
            // 
            this.wzpgWillkommen.IntroductionText = ResourceTextLookup.GetString(4105);
            this.wzpgWillkommen.Name = ResourceTextLookup.GetString(4239);
            this.wzpgWillkommen.ProceedText = ResourceTextLookup.GetString(4276);
            this.wzpgWillkommen.Size = new System.Drawing.Size(301, 204);
            this.wzpgWillkommen.Text = ResourceTextLookup.GetString(4357);
            // 
            // wzpgBeschreibung
            // 
            this.wzpgBeschreibung.Controls.Add(this.gbZeitraum);
            this.wzpgBeschreibung.Controls.Add(this.tbBeschreibung);
            this.wzpgBeschreibung.Controls.Add(this.lblBeschreibung);
            this.wzpgBeschreibung.Controls.Add(this.lblBezeichnung);
            this.wzpgBeschreibung.Controls.Add(this.cbTrupp);
            this.wzpgBeschreibung.Controls.Add(this.lblTrupp);
            this.wzpgBeschreibung.Controls.Add(this.cbBezeichnung);
            this.wzpgBeschreibung.DescriptionText = ResourceTextLookup.GetString(4444);
            this.wzpgBeschreibung.Name = ResourceTextLookup.GetString(4513);
            this.wzpgBeschreibung.Size = new System.Drawing.Size(465, 215);
            this.wzpgBeschreibung.Text = ResourceTextLookup.GetString(4536);
            // 
            // wzpgKomplett
            // 
            this.wzpgKomplett.FinishText = ResourceTextLookup.GetString(4559);
            this.wzpgKomplett.Name = ResourceTextLookup.GetString(4713);
            this.wzpgKomplett.ProceedText = ResourceTextLookup.GetString(4756);
            this.wzpgKomplett.Size = new System.Drawing.Size(301, 227);
            this.wzpgKomplett.Text = ResourceTextLookup.GetString(4849);
            // 
            // wzpgTruppmitglieder
            // 
            this.wzpgTruppmitglieder.Controls.Add(this.btnAusrueckung);
            this.wzpgTruppmitglieder.Controls.Add(this.lvTruppmitglieder);
            this.wzpgTruppmitglieder.Controls.Add(this.lblTruppmitglieder);
            this.wzpgTruppmitglieder.DescriptionText = ResourceTextLookup.GetString(4892);
            this.wzpgTruppmitglieder.Name = ResourceTextLookup.GetString(4991);
            this.wzpgTruppmitglieder.Size = new System.Drawing.Size(465, 215);
            this.wzpgTruppmitglieder.Text = ResourceTextLookup.GetString(830);
            // 
            // gbZeitraum
            // 
            this.gbZeitraum.Controls.Add(this.cbzeit);
            this.gbZeitraum.Controls.Add(this.lblEndeDatum);
            this.gbZeitraum.Controls.Add(this.dtpUebung);
            this.gbZeitraum.Controls.Add(this.lblEndeZeit);
            this.gbZeitraum.Controls.Add(this.lblBeginnDatum);
            this.gbZeitraum.Controls.Add(this.dtpeeinsatz);
            this.gbZeitraum.Controls.Add(this.lblBeginnZeit);
            this.gbZeitraum.Controls.Add(this.dtpuebungoo);
            this.gbZeitraum.Controls.Add(this.dtpeeinsatzoo);
            this.gbZeitraum.Location = new System.Drawing.Point(6, 83);
            this.gbZeitraum.Name = ResourceTextLookup.GetString(811);
            this.gbZeitraum.Size = new System.Drawing.Size(456, 100);
            this.gbZeitraum.TabIndex = 30;
            this.gbZeitraum.TabStop = false;
            // 
            // NeuerTruppUebung
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(497, 360);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = ResourceTextLookup.GetString(46518);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceTextLookup.GetString(5049);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wzpgBeschreibung.ResumeLayout(false);
            this.wzpgBeschreibung.PerformLayout();
            this.wzpgTruppmitglieder.ResumeLayout(false);
            this.wzpgTruppmitglieder.PerformLayout();
            this.gbZeitraum.ResumeLayout(false);
            this.gbZeitraum.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// gibt die Auswahl des Trupps abhängig von der Bezeichnung frei
        /// </summary>
        void cbBezeichnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0, or -1 with nothing chosen, disables cbTrupp. That Enabled state
            // decides in NextClick whether column 3 is cleared, and it blocks the edit button.
            if (cbBezeichnung.SelectedIndex < 1)
            {
                cbTrupp.Enabled = false;
                return;
            }
            cbTrupp.Enabled = true;
        }

        /// <summary>
        /// Unchecking disables only the time pickers; the date pickers stay editable. NextClick and
        /// FinishClick then skip the span entirely.
        /// </summary>
        private void cbzeit_CheckedChanged(object sender, EventArgs e)
        {
            // prüft ob die Zeitspanne berücksichtig werden soll
            dtpUebung.Enabled = cbzeit.Checked;
            dtpeeinsatz.Enabled = cbzeit.Checked;
        }

        private void lvTruppmitglieder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // aktivieren/deaktivieren des Ausrückbuttons
            if (lvTruppmitglieder.SelectedItems.Count == 1)
            {
                // The button needs one selected row that is also checked, plus an enabled cbTrupp.
                // The state is re-evaluated only when the selection changes, because this is the
                // only handler wired for it.
                if (lvTruppmitglieder.SelectedItems[0].Checked && cbTrupp.Enabled)
                {
                    btnAusrueckung.Enabled = true;
                    return;
                }
            }
            btnAusrueckung.Enabled = false;
        }

        /// <summary>
        /// oeffnet einen einzelnen Werteeintrag
        /// </summary>
        private void btnAusrueckung_Click(object sender, EventArgs e)
        {
            int einsatzzeit;
            if (lvTruppmitglieder.SelectedItems.Count != 1) return;
            try
            {
                // Column 3 holds text set by NextClick or a number from an earlier dialog. When it
                // does not parse, as with the empty string, 200 is passed as the starting value.
                einsatzzeit = Convert.ToInt32(lvTruppmitglieder.SelectedItems[0].SubItems[3].Text);
            }
            catch
            {
                einsatzzeit = 200;
            }
            BearbeiteTruppmitglied bearbeiteTruppmitglied = new BearbeiteTruppmitglied(false, einsatzzeit,
                lvTruppmitglieder.SelectedItems[0].SubItems[4].Text, lvTruppmitglieder.SelectedItems[0].SubItems[5].Text);
            // Only an OK result writes back: Druck replaces column 3, and Pa and Maske replace
            // columns 4 and 5, which FinishClick saves later.
            if (bearbeiteTruppmitglied.ShowDialog(this) != DialogResult.OK) return;
            lvTruppmitglieder.SelectedItems[0].SubItems[3].Text = bearbeiteTruppmitglied.Druck.ToString();
            lvTruppmitglieder.SelectedItems[0].SubItems[4].Text = Convert.ToString(bearbeiteTruppmitglied.Pa);
            lvTruppmitglieder.SelectedItems[0].SubItems[5].Text = Convert.ToString(bearbeiteTruppmitglied.Maske);
        }

        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sets Cancel so the caller of ShowDialog learns the wizard was abandoned; FinishClick
            // never runs, so nothing is written.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            string einsatzzeit;
            // Setting e.Handled keeps the wizard on the current page. Each failed check below
            // shows a message, focuses the control and returns.
            if (e.Page == wzpgBeschreibung)
            {
                // The trimmed text is written back, so whitespace-only input counts as empty and
                // FinishClick saves the trimmed value.
                tbBeschreibung.Text = tbBeschreibung.Text.Trim();

                if (tbBeschreibung.Text == string.Empty)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(1035));
                    tbBeschreibung.Focus();
                    e.Handled = true;
                    return;
                }
                if (cbzeit.Checked)
                {
                    // Combines the day from the date picker with the time of day from the time
                    // picker. For example, 19:45 to 20:15 on the same day passes, while an end of
                    // 19:30 on that day fails the second check. Begin equal to end is allowed.
                    DateTime beginnZeitpunkt = dtpuebungoo.Value.Date + dtpUebung.Value.TimeOfDay;
                    DateTime endeZeitpunkt = dtpeeinsatzoo.Value.Date + dtpeeinsatz.Value.TimeOfDay;
                    if (beginnZeitpunkt < ausgewaehlteUebung)
                    {
                        MessageBox.Show(ResourceTextLookup.GetString(1088));
                        dtpUebung.Focus();
                        e.Handled = true;
                        return;
                    }
                    if (beginnZeitpunkt > endeZeitpunkt)
                    {
                        MessageBox.Show(ResourceTextLookup.GetString(1189));
                        dtpeeinsatz.Focus();
                        e.Handled = true;
                        return;
                    }
                }

                // Column 3 of every row is overwritten on each pass through this page. Values
                // entered earlier through the edit dialog are reset if the user goes back and
                // forward again. cbTrupp index 0 and the other indexes pick different lookup
                // texts.
                if (!cbTrupp.Enabled)
                {
                    einsatzzeit = "";
                }
                else if (cbTrupp.SelectedIndex == 0)
                {
                    einsatzzeit = ResourceTextLookup.GetString(2080);
                }
                else
                {
                    einsatzzeit = ResourceTextLookup.GetString(2087);
                }
                foreach (ListViewItem item in lvTruppmitglieder.Items)
                {
                    item.SubItems[3].Text = einsatzzeit;
                }
            }
            //abschließende prüfung
            else if (e.Page == wzpgTruppmitglieder)
            {
                // Finishing needs at least one checked row, since only checked rows are saved.
                if (lvTruppmitglieder.CheckedItems.Count < 1)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(1284));
                    lvTruppmitglieder.Focus();
                    e.Handled = true;
                }
            }
        }

        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These three lookup texts serve as the quote, the separator and the empty value for
            // the statements assembled below.
            string hochkomma = ResourceTextLookup.GetString(1373);
            string trenner = ResourceTextLookup.GetString(1813);
            string leer = ResourceTextLookup.GetString(1376);

            string beschreibung = string.Concat(hochkomma, Database.Escape(tbBeschreibung.Text), hochkomma);
            int bezeichnungIndex = cbBezeichnung.SelectedIndex;
            // Both combo boxes are stored as index numbers. cbTrupp's index is stored even when
            // the box is disabled.
            string bezeichnung = bezeichnungIndex.ToString();
            int truppIndex = cbTrupp.SelectedIndex;
            string trupp = truppIndex.ToString();
            string beginn = leer;
            string ende = leer;

            // Without cbzeit, both times stay as the empty value. Otherwise each one is the short
            // date, a separator and the short time in the current culture's format, wrapped in
            // quotes.
            if (cbzeit.Checked)
            {
                DateTime beginnDatum = dtpuebungoo.Value;
                DateTime beginnZeit = dtpUebung.Value;
                beginn = string.Concat(new string[] { hochkomma, beginnDatum.ToShortDateString(), ResourceTextLookup.GetString(1385), beginnZeit.ToShortTimeString(), hochkomma });

                DateTime endeDatum = dtpeeinsatzoo.Value;
                DateTime endeZeit = dtpeeinsatz.Value;
                ende = string.Concat(new string[] { hochkomma, endeDatum.ToShortDateString(), ResourceTextLookup.GetString(1385), endeZeit.ToShortTimeString(), hochkomma });
            }

            // Übungseintrag speichern
            Database.ExecuteNonQuery(string.Concat(new string[] {
                ResourceTextLookup.GetString(46551), ausgewaehlteUebungsid.ToString(),
                trenner, beschreibung,
                trenner, bezeichnung,
                trenner, trupp,
                trenner, beginn,
                trenner, ende,
                ResourceTextLookup.GetString(5266) }));

            // Fetches the entry id that each member row below refers to, using a query built from
            // the exercise id. The result of Read is not checked before GetInt32.
            VistaDBDataReader reader = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(46725), ausgewaehlteUebungsid.ToString(), ResourceTextLookup.GetString(5364)));
            reader.Read();
            int eintragsId = reader.GetInt32(0);
            reader.Close();

            // Truppmitglieder speichern
            foreach (ListViewItem item in lvTruppmitglieder.CheckedItems)
            {
                int einsatzzeit;
                try
                {
                    // Values that do not parse and negative values become 0, and 0 is saved as the
                    // empty value. So "-5" and "" both end up empty, while "150" is saved as 150.
                    einsatzzeit = Convert.ToInt32(item.SubItems[3].Text);
                    if (einsatzzeit < 0)
                    {
                        einsatzzeit = 0;
                    }
                }
                catch
                {
                    einsatzzeit = 0;
                }

                // Columns 4 and 5 are escaped and quoted like the description. Column 1, the
                // member id read in the constructor, is inserted unquoted.
                string entfernung = string.Concat(hochkomma, Database.Escape(item.SubItems[4].Text), hochkomma);
                string gemesseneZeit = string.Concat(hochkomma, Database.Escape(item.SubItems[5].Text), hochkomma);

                Database.ExecuteNonQuery(string.Concat(new string[] {
                    ResourceTextLookup.GetString(1653), eintragsId.ToString(),
                    trenner, item.SubItems[1].Text,
                    trenner, einsatzzeit == 0 ? leer : einsatzzeit.ToString(),
                    trenner, entfernung,
                    trenner, gemesseneZeit,
                    ResourceTextLookup.GetString(1818) }));
            }

            // OK is set only after every write has run. An exception from a query leaves this
            // handler before the dialog result is set.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
