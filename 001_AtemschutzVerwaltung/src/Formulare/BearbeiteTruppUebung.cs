/*
 * Provides a fixed dialog for editing one stored exercise and the crew members attached to it. The
 * constructor loads the exercise row by its id. It then uses a number from that row to fetch a
 * reference date and the candidate members, and checks those already recorded for the exercise.
 * Event handlers enable or disable dependent controls as the exercise type, the sync checkbox or
 * the selection changes, and a child dialog edits per-member values. OK validates the input,
 * writes the exercise row and then one statement per checked member through Database, and closes
 * with DialogResult.OK.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Singletons;

    /// <summary>
    /// Klasse für Bearbeitung von Truppübungen.
    /// </summary>
    public class BearbeiteTruppUebung : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblUebungsart;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.Label lblMessTrupp;
        private System.Windows.Forms.Label lblStoerTrupp;
        private System.Windows.Forms.Label lblThema;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
        /// <summary>
        /// Designer container; it is disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader UntertitelBadge;
        private System.Windows.Forms.ColumnHeader NameTruppMitglied;
        private System.Windows.Forms.ColumnHeader StatusTruppMitglied;
        private System.Windows.Forms.ColumnHeader ThemaTruppMitglied;
        /// <summary>
        /// Id of the exercise being edited; set in the constructor and appended to every query and
        /// statement that concerns this exercise.
        /// </summary>
        private int UebungId;
        private System.Windows.Forms.TextBox txtThema;
        private System.Windows.Forms.DateTimePicker datDatum;
        private System.Windows.Forms.ComboBox cbxUebungsart;
        private System.Windows.Forms.ComboBox cbxMessTrupp;
        private System.Windows.Forms.CheckBox chkSynchArbeitsbuch;
        private System.Windows.Forms.DateTimePicker datArbeitsbuchDatum;
        private System.Windows.Forms.ListView lvwTruppMitglieder;
        private System.Windows.Forms.Button btnHinzufuegen;
        private System.Windows.Forms.ColumnHeader Ausrüstung;
        private System.Windows.Forms.ColumnHeader Gerätewart;
        /// <summary>
        /// Date read in the constructor; with the sync box checked, OK rejects an exercise date
        /// earlier than this.
        /// </summary>
        private System.DateTime LetztesDatum;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BearbeiteTruppUebung" />
        /// Klasse.
        /// </summary>
        /// <param name="truppId">Id der betreffenden Übung.</param>
        public BearbeiteTruppUebung(int truppId)
        {
            // Must run first, because the control fields assigned below are created here.
            this.InitializeComponent();
            UebungId = truppId;
            // Query text from resource 1821 followed by the exercise id; columns 0 to 5 of the
            // first row fill the controls below.
            VistaDB.Provider.VistaDBDataReader readerUebung = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(1821), this.UebungId.ToString()));
            bool result = readerUebung.Read();
            //Textbox Thema
            this.txtThema.Text = readerUebung.GetString(0);
            //Cbx Übungsart
            this.cbxUebungsart.SelectedIndex = readerUebung.GetInt32(1);
            // Setting the type index just above has already run
            // cbxUebungsart_SelectedIndexChanged, so cbxMessTrupp is disabled for type 0; the
            // equipment text chosen further down depends on this.
            this.cbxMessTrupp.SelectedIndex = readerUebung.GetInt32(2);
            //Synchbox Arbeitsbuch
            if (readerUebung.IsDBNull(3))
            {
                // The designer starts the box checked, so unchecking it here raises CheckedChanged
                // and disables both date pickers, which keep their default values.
                this.chkSynchArbeitsbuch.Checked = false;
            }
            else
            {
                //Datum Übung
                this.datDatum.Value = readerUebung.GetDateTime(3);
                // Column 4 is read only when column 3 is not null.
                this.datArbeitsbuchDatum.Value = readerUebung.GetDateTime(4);
            }
            // Column 5 is not the exercise id; it keys the two lookups that follow.
            int counter = readerUebung.GetInt32(5);
            readerUebung.Close();

            readerUebung = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(1993), counter.ToString()));
            result = readerUebung.Read();
            // Column 1 of this lookup becomes the lower limit for the exercise date checked in
            // btnOk_Click.
            this.LetztesDatum = readerUebung.GetDateTime(1);
            readerUebung.Close();

            this.lvwTruppMitglieder.Items.Clear();

            string ausruestung;
            // Default text for subitem 3 of each row: empty when the measuring combo is disabled,
            // else one of two texts depending on whether its index is 0. Members already recorded
            // for the exercise overwrite it below.
            if (this.cbxMessTrupp.Enabled)
            {
                if (this.cbxMessTrupp.SelectedIndex == 0)
                {
                    ausruestung = ResourceTextLookup.GetString(2080);
                }
                else
                {
                    ausruestung = ResourceTextLookup.GetString(2087);
                }
            }
            else
            {
                ausruestung = "";
            }

            VistaDB.Provider.VistaDBDataReader readerTruppmitglieder = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(2094), counter.ToString(), ResourceTextLookup.GetString(2310)));
            while (readerTruppmitglieder.Read())
            {
                // Subitem layout used throughout: 0 empty, 1 member id (its column has width 0), 2
                // the name built from columns 2 and 1 joined by resource text 1385, 3 the
                // equipment text or a number, 4 and 5 empty until filled.
                this.lvwTruppMitglieder.Items.Add(new System.Windows.Forms.ListViewItem(new string[] { "", readerTruppmitglieder.GetInt32(0).ToString(), readerTruppmitglieder.GetString(2) + ResourceTextLookup.GetString(1385) + readerTruppmitglieder.GetString(1), ausruestung, "", "" }));
            }
            readerTruppmitglieder.Close();

            foreach (ListViewItem item in this.lvwTruppMitglieder.Items)
            {
                // One query per listed member, combining its id with the exercise id. A returned
                // row marks the member as part of the exercise: the row is checked, and subitems 3
                // to 5 take the stored values, with a null number becoming empty text.
                readerTruppmitglieder = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(2466), item.SubItems[1].Text, ResourceTextLookup.GetString(2602), this.UebungId.ToString()));
                if (readerTruppmitglieder.Read())
                {
                    item.Checked = true;
                    if (readerTruppmitglieder.IsDBNull(0))
                    {
                        item.SubItems[3].Text = "";
                    }
                    else
                    {
                        ListViewItem.ListViewSubItem listViewItemSub = item.SubItems[3];
                        int Counter = readerTruppmitglieder.GetInt32(0);
                        listViewItemSub.Text = Counter.ToString();
                    }
                    item.SubItems[4].Text = readerTruppmitglieder.GetString(1);
                    item.SubItems[5].Text = readerTruppmitglieder.GetString(2);
                }
                readerTruppmitglieder.Close();
            }
        }

        /// <summary>
        /// Gibt die vom <see cref="T:System.Windows.Forms.Form" /> und allen enthaltenen Steuerelementen belegten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, um sowohl verwaltete als auch nicht verwaltete Ressourcen freizugeben. False, um nur nicht verwaltete Ressourcen freizugeben.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true, then lets the
            // base form release the rest.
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
        /// Builds the dialog layout: two five-entry combo lists, two pickers in day.month.year
        /// hour:minute format, a checkbox list of members and OK/Cancel buttons. It also wires the
        /// handlers below; the add button starts disabled and the sync box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUebungsart = new System.Windows.Forms.Label();
            this.lblDatum = new System.Windows.Forms.Label();
            this.lblMessTrupp = new System.Windows.Forms.Label();
            this.lblStoerTrupp = new System.Windows.Forms.Label();
            this.lblThema = new System.Windows.Forms.Label();
            this.txtThema = new System.Windows.Forms.TextBox();
            this.datDatum = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.cbxUebungsart = new System.Windows.Forms.ComboBox();
            this.cbxMessTrupp = new System.Windows.Forms.ComboBox();
            this.chkSynchArbeitsbuch = new System.Windows.Forms.CheckBox();
            this.datArbeitsbuchDatum = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHinzufuegen = new System.Windows.Forms.Button();
            this.lvwTruppMitglieder = new System.Windows.Forms.ListView();
            this.UntertitelBadge = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.NameTruppMitglied = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.StatusTruppMitglied = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ThemaTruppMitglied = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Ausrüstung = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Gerätewart = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUebungsart
            // 
            this.lblUebungsart.AutoSize = true;
            this.lblUebungsart.Location = new System.Drawing.Point(8, 10);
            this.lblUebungsart.Name = "lblUebungsart";
            this.lblUebungsart.Size = new System.Drawing.Size(50, 16);
            this.lblUebungsart.TabIndex = 0;
            this.lblUebungsart.Text = ResourceTextLookup.GetString(14);
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(8, 42);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(65, 16);
            this.lblDatum.TabIndex = 1;
            this.lblDatum.Text = ResourceTextLookup.GetString(44);
            // 
            // lblMessTrupp
            // 
            this.lblMessTrupp.AutoSize = true;
            this.lblMessTrupp.Location = new System.Drawing.Point(8, 66);
            this.lblMessTrupp.Name = "lblMessTrupp";
            this.lblMessTrupp.Size = new System.Drawing.Size(42, 16);
            this.lblMessTrupp.TabIndex = 2;
            this.lblMessTrupp.Text = ResourceTextLookup.GetString(80);
            // 
            // lblStoerTrupp
            // 
            this.lblStoerTrupp.AutoSize = true;
            this.lblStoerTrupp.Location = new System.Drawing.Point(8, 146);
            this.lblStoerTrupp.Name = "lblStoerTrupp";
            this.lblStoerTrupp.Size = new System.Drawing.Size(63, 16);
            this.lblStoerTrupp.TabIndex = 3;
            this.lblStoerTrupp.Text = ResourceTextLookup.GetString(108);
            // 
            // lblThema
            // 
            this.lblThema.AutoSize = true;
            this.lblThema.Location = new System.Drawing.Point(8, 122);
            this.lblThema.Name = "lblThema";
            this.lblThema.Size = new System.Drawing.Size(44, 16);
            this.lblThema.TabIndex = 4;
            this.lblThema.Text = ResourceTextLookup.GetString(146);
            // 
            // txtThema
            // 
            this.txtThema.Location = new System.Drawing.Point(112, 8);
            this.txtThema.MaxLength = 100;
            this.txtThema.Name = "txtThema";
            this.txtThema.Size = new System.Drawing.Size(240, 20);
            this.txtThema.TabIndex = 2;
            this.txtThema.Text = "";
            // 
            // datDatum
            // 
            this.datDatum.CustomFormat = "dd.MM.yyyy HH:mm";
            this.datDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datDatum.Location = new System.Drawing.Point(112, 120);
            this.datDatum.Name = "datDatum";
            this.datDatum.Size = new System.Drawing.Size(240, 20);
            this.datDatum.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(168, 360);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbbrechen.Location = new System.Drawing.Point(264, 360);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 23);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrec&hen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // cbxUebungsart
            // 
            this.cbxUebungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUebungsart.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(332),
            ResourceTextLookup.GetString(345),
            ResourceTextLookup.GetString(374),
            ResourceTextLookup.GetString(397),
            ResourceTextLookup.GetString(422)});
            this.cbxUebungsart.Location = new System.Drawing.Point(112, 40);
            this.cbxUebungsart.Name = "cbxUebungsart";
            this.cbxUebungsart.Size = new System.Drawing.Size(240, 21);
            this.cbxUebungsart.TabIndex = 24;
            this.cbxUebungsart.SelectedIndexChanged += new System.EventHandler(this.cbxUebungsart_SelectedIndexChanged);
            // 
            // cbxMessTrupp
            // 
            this.cbxMessTrupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMessTrupp.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(474),
            ResourceTextLookup.GetString(519),
            ResourceTextLookup.GetString(564),
            ResourceTextLookup.GetString(629),
            ResourceTextLookup.GetString(672)});
            this.cbxMessTrupp.Location = new System.Drawing.Point(112, 64);
            this.cbxMessTrupp.Name = "cbxMessTrupp";
            this.cbxMessTrupp.Size = new System.Drawing.Size(240, 21);
            this.cbxMessTrupp.TabIndex = 25;
            // 
            // chkSynchArbeitsbuch
            // 
            this.chkSynchArbeitsbuch.Checked = true;
            this.chkSynchArbeitsbuch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSynchArbeitsbuch.Location = new System.Drawing.Point(8, 96);
            this.chkSynchArbeitsbuch.Name = "chkSynchArbeitsbuch";
            this.chkSynchArbeitsbuch.Size = new System.Drawing.Size(344, 16);
            this.chkSynchArbeitsbuch.TabIndex = 26;
            this.chkSynchArbeitsbuch.Text = ResourceTextLookup.GetString(3795);
            this.chkSynchArbeitsbuch.CheckedChanged += new System.EventHandler(this.chkSynchArbeitsbuch_CheckedChanged);
            // 
            // datArbeitsbuchDatum
            // 
            this.datArbeitsbuchDatum.CustomFormat = "dd.MM.yyyy HH:mm";
            this.datArbeitsbuchDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datArbeitsbuchDatum.Location = new System.Drawing.Point(112, 144);
            this.datArbeitsbuchDatum.Name = "datArbeitsbuchDatum";
            this.datArbeitsbuchDatum.Size = new System.Drawing.Size(240, 20);
            this.datArbeitsbuchDatum.TabIndex = 27;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnHinzufuegen);
            this.groupBox1.Controls.Add(this.lvwTruppMitglieder);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(8, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 176);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auflistung der Truppmitglieder";
            // 
            // btnHinzufuegen
            // 
            this.btnHinzufuegen.Enabled = false;
            this.btnHinzufuegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnHinzufuegen.Location = new System.Drawing.Point(224, 144);
            this.btnHinzufuegen.Name = "btnHinzufuegen";
            this.btnHinzufuegen.Size = new System.Drawing.Size(112, 23);
            this.btnHinzufuegen.TabIndex = 1;
            this.btnHinzufuegen.Text = ResourceTextLookup.GetString(872);
            this.btnHinzufuegen.Click += new System.EventHandler(this.btnHinzufuegen_Click);
            // 
            // lvwTruppMitglieder
            // 
            this.lvwTruppMitglieder.CheckBoxes = true;
            this.lvwTruppMitglieder.Columns.AddRange(new[] {
                        this.UntertitelBadge,
                        this.NameTruppMitglied,
                        this.StatusTruppMitglied,
                        this.ThemaTruppMitglied,
                        this.Ausrüstung,
                        this.Gerätewart});
            this.lvwTruppMitglieder.FullRowSelect = true;
            this.lvwTruppMitglieder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwTruppMitglieder.Location = new System.Drawing.Point(8, 16);
            this.lvwTruppMitglieder.MultiSelect = false;
            this.lvwTruppMitglieder.Name = "lvwTruppMitglieder";
            this.lvwTruppMitglieder.Size = new System.Drawing.Size(328, 120);
            this.lvwTruppMitglieder.TabIndex = 0;
            this.lvwTruppMitglieder.View = System.Windows.Forms.View.Details;
            this.lvwTruppMitglieder.SelectedIndexChanged += new System.EventHandler(this.lvwTruppMitglieder_SelectedIndexChanged);
            // 
            // UntertitelBadge
            // 
            this.UntertitelBadge.Text = "";
            this.UntertitelBadge.Width = 22;
            // 
            // NameTruppMitglied
            // 
            this.NameTruppMitglied.Text = "Truppmitglied";
            this.NameTruppMitglied.Width = 0;
            // 
            // StatusTruppMitglied
            // 
            this.StatusTruppMitglied.Text = ResourceTextLookup.GetString(925);
            this.StatusTruppMitglied.Width = 148;
            // 
            // ThemaTruppMitglied
            // 
            this.ThemaTruppMitglied.Text = ResourceTextLookup.GetString(934);
            this.ThemaTruppMitglied.Width = 45;
            // 
            // Ausrüstung
            // 
            this.Ausrüstung.Text = ResourceTextLookup.GetString(945);
            this.Ausrüstung.Width = 45;
            // 
            // Gerätewart
            // 
            this.Gerätewart.Text = ResourceTextLookup.GetString(950);
            this.Gerätewart.Width = 45;
            // 
            // BearbeiteTruppUebung
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(362, 392);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.datArbeitsbuchDatum);
            this.Controls.Add(this.chkSynchArbeitsbuch);
            this.Controls.Add(this.cbxMessTrupp);
            this.Controls.Add(this.cbxUebungsart);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.datDatum);
            this.Controls.Add(this.txtThema);
            this.Controls.Add(this.lblThema);
            this.Controls.Add(this.lblStoerTrupp);
            this.Controls.Add(this.lblMessTrupp);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.lblUebungsart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BearbeiteTruppUebung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Truppübung bearbeiten";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAbbrechen_Click(object sender, EventArgs eventArgs)
        {
            // btnAbbrechen has DialogResult.Cancel and is the form's CancelButton, so the dialog
            // ends with Cancel.
            Close();
        }

        /// <summary>
        /// Validation runs in a fixed order and stops at the first failure, showing a message and
        /// focusing the offending control; nothing is written until all checks pass.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs eventArgs)
        {
            //Update Übungstabelle
            this.txtThema.Text = this.txtThema.Text.Trim();

            if (this.txtThema.Text == string.Empty)
            {
                DialogResult dr = MessageBox.Show("Das Themafeld muss ausgefüllt werden");
                bool flag1 = this.txtThema.Focus();
                return;
            }
            if (this.chkSynchArbeitsbuch.Checked)
            {
                // The dates are compared only with the sync box checked: the exercise date must
                // lie between LetztesDatum and the workbook date, inclusive at both ends.
                if (this.datDatum.Value < this.LetztesDatum)
                {
                    DialogResult dr = MessageBox.Show(ResourceTextLookup.GetString(1088));
                    bool flag2 = this.datDatum.Focus();
                    return;
                }
                if (this.datDatum.Value > this.datArbeitsbuchDatum.Value)
                {
                    DialogResult dr = MessageBox.Show(ResourceTextLookup.GetString(1189));
                    bool flag3 = this.datDatum.Focus();
                    return;
                }
            }
            if (this.lvwTruppMitglieder.CheckedItems.Count < 1)
            {
                DialogResult dr = MessageBox.Show("Es muss ein Truppmitglied ausgewählt werden");
                bool flag4 = this.lvwTruppMitglieder.Focus();
                return;
            }
            // Text values pass through Database.Escape and are wrapped in resource text 1373; the
            // numeric values are the raw combo indices.
            string thema = ResourceTextLookup.GetString(1373) + Database.Escape(this.txtThema.Text) + ResourceTextLookup.GetString(1373);
            string uebungsart = this.cbxUebungsart.SelectedIndex.ToString();
            string messTrupp = this.cbxMessTrupp.SelectedIndex.ToString();
            // Both date values default to resource text 1376 and are replaced only when the sync
            // box is checked.
            string datum = ResourceTextLookup.GetString(1376);
            string arbeitsbuchDatum = ResourceTextLookup.GetString(1376);
            if (this.chkSynchArbeitsbuch.Checked)
            {
                // Short date and short time follow the current culture and are joined by resource
                // text 1385.
                datum = ResourceTextLookup.GetString(1373) + this.datDatum.Value.ToShortDateString() + ResourceTextLookup.GetString(1385) +
                    this.datDatum.Value.ToShortTimeString() + ResourceTextLookup.GetString(1373);
                arbeitsbuchDatum = ResourceTextLookup.GetString(1373) + this.datArbeitsbuchDatum.Value.ToShortDateString() + ResourceTextLookup.GetString(1385) +
                    this.datArbeitsbuchDatum.Value.ToShortTimeString() + ResourceTextLookup.GetString(1373);
            }
            Database.ExecuteNonQuery(ResourceTextLookup.GetString(1388) + thema +
                ResourceTextLookup.GetString(1459) + uebungsart +
                ResourceTextLookup.GetString(1488) + messTrupp +
                ResourceTextLookup.GetString(1509) + datum +
                ResourceTextLookup.GetString(1522) + arbeitsbuchDatum +
                ResourceTextLookup.GetString(1535) + this.UebungId.ToString());
            // Runs after the exercise update and before the per-member statements below, each of
            // which also carries UebungId.
            Database.ExecuteNonQuery(ResourceTextLookup.GetString(1556) + this.UebungId.ToString());
            foreach (ListViewItem bereichMitglied in this.lvwTruppMitglieder.CheckedItems)
            {
                int Int1;
                try
                {
                    // Subitem 3 holds either a number or non-numeric text (the equipment text or
                    // empty), and any parse failure counts as 0. Example: "12" gives 12, "" gives
                    // 0.
                    Int1 = int.Parse(bereichMitglied.SubItems[3].Text);
                }
                catch
                {
                    Int1 = 0;
                }
                string datumMitglied = ResourceTextLookup.GetString(1373) + Database.Escape(bereichMitglied.SubItems[4].Text) + ResourceTextLookup.GetString(1373);
                string zeitMitglied = ResourceTextLookup.GetString(1373) + Database.Escape(bereichMitglied.SubItems[5].Text) + ResourceTextLookup.GetString(1373);
                // The number is written only when it is non-zero and the measuring combo is
                // enabled; otherwise resource text 1376 takes its place, so 0 and a disabled combo
                // store the same value.
                string leistung = (Int1 != 0 && this.cbxMessTrupp.Enabled) ? Int1.ToString() : ResourceTextLookup.GetString(1376);
                //Update Übungsarbeitsbuchtabelle
                Database.ExecuteNonQuery(ResourceTextLookup.GetString(1653) + this.UebungId.ToString() +
                    ResourceTextLookup.GetString(1813) + bereichMitglied.SubItems[1].Text +
                    ResourceTextLookup.GetString(1813) + leistung +
                    ResourceTextLookup.GetString(1813) + datumMitglied +
                    ResourceTextLookup.GetString(1813) + zeitMitglied +
                    ResourceTextLookup.GetString(1818));
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }



        private void chkSynchArbeitsbuch_CheckedChanged(object sender, EventArgs eventArgs)
        {
            // Both pickers follow the checkbox, so dates are editable only when they will be
            // validated and saved.
            this.datDatum.Enabled = this.chkSynchArbeitsbuch.Checked;
            this.datArbeitsbuchDatum.Enabled = this.chkSynchArbeitsbuch.Checked;
        }   

        private void cbxUebungsart_SelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // Type index 0 disables the measuring combo and the add button; any other index
            // enables both, though lvwTruppMitglieder_SelectedIndexChanged may disable the button
            // again.
            if (this.cbxUebungsart.SelectedIndex == 0)
            {
                this.cbxMessTrupp.Enabled = false;
                this.btnHinzufuegen.Enabled = false;
            }
            else
            {
                this.cbxMessTrupp.Enabled = true;
                this.btnHinzufuegen.Enabled = true;
            }
        }

        private void lvwTruppMitglieder_SelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // The button is usable only for a single selected, checked member and only while the
            // measuring combo is enabled.
            if (this.lvwTruppMitglieder.SelectedItems.Count == 1 && this.lvwTruppMitglieder.SelectedItems[0].Checked)
            {
                this.btnHinzufuegen.Enabled = this.cbxMessTrupp.Enabled;
                return;
            }
            this.btnHinzufuegen.Enabled = false;
        }

        private void btnHinzufuegen_Click(object sender, EventArgs eventArgs)
        {
            // Checked again here because a row can be unchecked after it was selected, and
            // checking does not raise the selection event.
            if (this.lvwTruppMitglieder.SelectedItems.Count != 1 || !this.lvwTruppMitglieder.SelectedItems[0].Checked)
            {
                return;
            }
            ListViewItem truppMitglied = this.lvwTruppMitglieder.SelectedItems[0];
            int leistung;
            try
            {
                leistung = int.Parse(truppMitglied.SubItems[3].Text);
            }
            catch
            {
                leistung = 0;
            }
            // Opens the member editor with the current number and subitems 4 and 5. On OK its
            // Druck, Pa and Maske values replace subitems 3, 4 and 5, which btnOk_Click later
            // saves; any other result leaves the row unchanged.
            using (BearbeiteTruppmitglied bearbeiteTruppmitglied = new BearbeiteTruppmitglied(false, leistung, truppMitglied.SubItems[4].Text, truppMitglied.SubItems[5].Text))
            {
                if (bearbeiteTruppmitglied.ShowDialog() != DialogResult.OK) return;
                ListViewItem.ListViewSubItem truppLeistung = truppMitglied.SubItems[3];
                int Dauer = bearbeiteTruppmitglied.Druck;
                truppLeistung.Text = Dauer.ToString();
                truppMitglied.SubItems[4].Text = bearbeiteTruppmitglied.Pa.ToString();
                truppMitglied.SubItems[5].Text = bearbeiteTruppmitglied.Maske.ToString();
            }
        }

        }
        }
