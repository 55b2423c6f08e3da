/*
 * A wizard dialog that records a new troop deployment for the deployment whose id is passed to the
 * constructor. The constructor reads a header row and the members, filling the list view so that
 * subitem 1 holds the member id and subitems 3 to 5 start empty. The checkbox, combo and list view
 * handlers switch which controls are enabled. NextClick validates the base-data page, writes one
 * shared value into subitem 3 of every row, and requires at least one checked row. FinishClick
 * inserts the deployment, reads its new id back, then inserts one row per checked member from
 * subitems 1, 3, 4 and 5.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    using AtemschutzVerwaltung.v1.Formulare;
    using AtemschutzVerwaltung.v1.Module;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Singletons;
    using VistaDB.Provider;

    /// <summary>
    /// In diesem Assistenten kann man einen neuen Truppeinsatz erfassen.
    /// </summary>
    public partial class NeuerTruppEinsatz : Form
    {
        /// <summary>
        /// The id is kept in __truppeinsatznr and appended as text to every query and command built
        /// here and in FinishClick.
        /// </summary>
        public NeuerTruppEinsatz(int einsatzId)
        {
            InitializeComponent();

            // Variable mit der EinsatzID zur Speicher
            this.__truppeinsatznr = einsatzId;

            // InitializeComponent has already wired dtpTauglichkeit_SelectedIndexChanged, so
            // setting index 1 here runs that handler and leaves dtpAttest enabled from the start.
            this.dtpTauglichkeit.SelectedIndex = 1;
            this.dtpAttest.SelectedIndex = 0;

            // Grunddaten
            VistaDBDataReader reader = DatenbankModul.AbfrageAusfuehren(ResourceTextLookup.GetString(3178) + this.__truppeinsatznr.ToString());

            reader.Read();

            // Column 0 of the first header row is placed between two resource texts to form the
            // intro page text.
            this.wpEinleitung.IntroductionText = ResourceTextLookup.GetString(5399) + reader.GetString(0) + ResourceTextLookup.GetString(5567);

            // Column 1 is the reference time that NextClick treats as the earliest allowed begin.
            // For a reference time of 10:00, begin defaults to 10:05 and end to 10:35.
            this.dtpHeute = reader.GetDateTime(1);
            this.dtpNeuesDatum.Value = this.dtpHeute.AddMinutes(5);
            this.dtpControl.Value = this.dtpNeuesDatum.Value.AddMinutes(30);
            // The date pickers dtpTemp and dtpEmpf supply only the day, while the up-down pickers
            // dtpNeuesDatum and dtpControl supply only the time. NextClick and FinishClick always
            // combine one of each.
            this.dtpTemp.Value = this.dtpNeuesDatum.Value;
            this.dtpEmpf.Value = this.dtpControl.Value;
            
            reader.Close();

            // Trupps abholen
            VistaDBDataReader truppReader = DatenbankModul.AbfrageAusfuehren(ResourceTextLookup.GetString(5572) + this.__truppeinsatznr.ToString() + ResourceTextLookup.GetString(2310));

            while (truppReader.Read())
            {
                // The row's seven subitems follow the seven columns. Subitem 1 is the id from
                // column 0 and sits in the zero-width id column. Subitem 2 joins columns 2 and 1
                // with a separator text. Subitem 6 is column 4. Subitems 3 to 5 stay empty until
                // NextClick or the edit dialog fills them.
                ListViewItem neueZeile = this.lvTrupps.Items.Add(new ListViewItem(new string[] { 
                                                                        "",
                                                                        truppReader.GetInt32(0).ToString(),
                                                                        truppReader.GetString(2) + ResourceTextLookup.GetString(1385) + truppReader.GetString(1),
                                                                        "",
                                                                        "",
                                                                        "",
                                                                        truppReader.GetString(4),
                                                                    }));
            }

            truppReader.Close();
        }


        /// <summary>
        /// Behandlung des Ereignisses, um die Auswahl zu aktivieren und deaktiveren.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void dtpTauglichkeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, or no selection, disables dtpAttest. That makes NextClick write an empty
            // value into subitem 3 and keeps the edit button disabled.
            if (this.dtpTauglichkeit.SelectedIndex < 1)
            {
                this.dtpAttest.Enabled = false;
                return;
            }

            this.dtpAttest.Enabled = true;
        }


        /// <summary>
        /// Behandlung des Ereignisses, um den Zeitbereich der Datumsauswahl zu aktivieren und deaktiveren.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void chkTempAuswahl_CheckedChanged(object sender, EventArgs e)
        {
            // Only the two time pickers are toggled; the date pickers stay enabled. When
            // unchecked, NextClick skips the time checks and FinishClick saves the default text
            // for both begin and end.
            this.dtpNeuesDatum.Enabled = this.chkTempAuswahl.Checked;
            this.dtpControl.Enabled = this.chkTempAuswahl.Checked;
        }


        /// <summary>
        /// Behandlung des Ereignisses, um die Schaltfläche zum Bearbeiten zu aktivieren und deaktiveren.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void lvTrupps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button is enabled only when exactly one row is selected, that row is checked,
            // and dtpAttest is enabled. No handler is wired for checking an item, so this state is
            // recomputed only when the selection changes.
            if (this.lvTrupps.SelectedItems.Count == 1)
            {
                if (this.lvTrupps.SelectedItems[0].Checked)
                {
                    if (this.dtpAttest.Enabled)
                    {
                        this.btnNamenErfassen.Enabled = true;
                        return;
                    }
                }
            }

            this.btnNamenErfassen.Enabled = false;
        }


        /// <summary>
        /// Ermöglicht das Bearbeiten des gewählten Truppmitglieds.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void btnNamenErfassen_Click(object sender, EventArgs e)
        {
            // Exits unless exactly one row is selected, because every step below reads
            // SelectedItems[0].
            if (this.lvTrupps.SelectedItems.Count != 1)
            {
                return;
            }

            int nummer;
            try
            {
                // Subitem 3 holds the value NextClick wrote or the dialog returned. Any text that
                // does not parse as an integer, such as an empty string, falls back to 200.
                nummer = Convert.ToInt32(this.lvTrupps.SelectedItems[0].SubItems[3].Text);
            }
            catch
            {
                nummer = 200;
            }

            // Truppmitglied bearbeiten
            BearbeiteTruppmitglied frm = new BearbeiteTruppmitglied(false, nummer
                                                           , this.lvTrupps.SelectedItems[0].SubItems[4].Text
                                                           , this.lvTrupps.SelectedItems[0].SubItems[5].Text);

            // The row is changed only when the dialog returns OK.
            DialogResult result = frm.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Druck, Pa and Maske go back into subitems 3, 4 and 5, which FinishClick reads for
            // each checked row.
            ListViewItem.ListViewSubItem item = this.lvTrupps.SelectedItems[0].SubItems[3];
            int value = frm.Druck;

            item.Text = value.ToString();
            this.lvTrupps.SelectedItems[0].SubItems[4].Text = frm.Pa;
            this.lvTrupps.SelectedItems[0].SubItems[5].Text = frm.Maske;
        }


        /// <summary>
        /// Behandlung des Abbruch-Ereignisses.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void wizard_CancelClick(object sender, CancelEventArgs e)
        {
            // DialogResult is set to Cancel before closing, so the caller of ShowDialog receives
            // Cancel.
            this.DialogResult = DialogResult.Cancel;

            // Fenster schließen
            this.Close();
        }


        /// <summary>
        /// Behandlung des Ereignisses beim Wechsel auf die nächste Seite des Wizard.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Aktuelle Seite des Wizard.</param>
        private void wizard_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            // Grunddaten
            if (e.Page == this.wpGrunddaten)
            {
                // The trimmed text is written back, so the empty check and the saved value both
                // use it. Text made only of spaces counts as empty.
                this.txtErinnerung.Text = this.txtErinnerung.Text.Trim();

                if (this.txtErinnerung.Text == string.Empty)
                {
                    DialogResult meldung = MessageBox.Show(ResourceTextLookup.GetString(1035));

                    this.txtErinnerung.Focus();

                    // Setting Handled keeps the wizard on the current page.
                    e.Handled = true;
                    return;
                }

                if (this.chkTempAuswahl.Checked)
                {
                    // The day comes from the date picker and the time from the up-down picker. For
                    // example, dtpTemp's day plus 10:05 gives the begin moment.
                    DateTime beginnZeitpunkt = this.dtpTemp.Value.Date + this.dtpNeuesDatum.Value.TimeOfDay;
                    DateTime endeZeitpunkt = this.dtpEmpf.Value.Date + this.dtpControl.Value.TimeOfDay;
                    // A begin earlier than the reference time read in the constructor is rejected.
                    if (DateTime.Compare(beginnZeitpunkt, this.dtpHeute) < 0)
                    {
                        DialogResult meldung = MessageBox.Show(ResourceTextLookup.GetString(1088));

                        this.dtpNeuesDatum.Focus();

                        e.Handled = true;
                        return;
                    }

                    // A begin later than the end is rejected; a begin equal to the end passes.
                    if (DateTime.Compare(beginnZeitpunkt, endeZeitpunkt) > 0)
                    {
                        DialogResult meldung = MessageBox.Show(ResourceTextLookup.GetString(1189));

                        this.dtpControl.Focus();

                        e.Handled = true;
                        return;
                    }
                }

                // The value depends on dtpAttest: empty when it is disabled, one resource text for
                // index 0, and another for any other index.
                string druck;
                if (!this.dtpAttest.Enabled)
                {
                    druck = "";
                }
                else if (this.dtpAttest.SelectedIndex == 0)
                {
                    druck = ResourceTextLookup.GetString(2080);
                }
                else
                {
                    druck = ResourceTextLookup.GetString(2087);
                }

                // Every row is overwritten each time the wizard leaves this page, including values
                // set earlier through the edit dialog.
                foreach (ListViewItem zeile in this.lvTrupps.Items)
                {
                    zeile.SubItems[3].Text = druck;
                }

                return;
            }

            // Feststellung
            if (e.Page == this.wpFeststellung)
            {
                // At least one checked row is required, because FinishClick saves only checked
                // rows.
                if (this.lvTrupps.CheckedItems.Count < 1)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(1284));

                    this.lvTrupps.Focus();

                    e.Handled = true;
                    return;
                }
            }
        }


        /// <summary>
        /// Behandlung des Ereignisses des Abschlusses des Assistenten.
        /// </summary>
        /// <param name="sender">Nicht verwendet.</param>
        /// <param name="e">Nicht verwendet.</param>
        private void wizard_FinishClick(object sender, CancelEventArgs e) {
            // Grunddaten aufbereiten
            string einsatzart = ResourceTextLookup.GetString(1373) + DatenbankModul.Maskieren(this.txtErinnerung.Text) + ResourceTextLookup.GetString(1373);
            // Both combo indices are saved as plain numbers.
            int tauglichkeit = this.dtpTauglichkeit.SelectedIndex;
            string tauglichkeitText = tauglichkeit.ToString();
            int attest = this.dtpAttest.SelectedIndex;
            string attestText = attest.ToString();
            // Begin and end both default to resource 1376, the same text used later for a zero
            // value. They are replaced only when the checkbox is checked.
            string beginn = ResourceTextLookup.GetString(1376);
            string ende = ResourceTextLookup.GetString(1376);

            if (this.chkTempAuswahl.Checked)
            {
                // Builds short date, separator and short time, wrapped in resource 1373 on both
                // sides, the same way einsatzart is wrapped.
                beginn = string.Concat(new string[] {
                    ResourceTextLookup.GetString(1373),
                    this.dtpTemp.Value.ToShortDateString(),
                    ResourceTextLookup.GetString(1385),
                    this.dtpNeuesDatum.Value.ToShortTimeString(),
                    ResourceTextLookup.GetString(1373),
                });

                ende = string.Concat(new string[] {
                    ResourceTextLookup.GetString(1373),
                    this.dtpEmpf.Value.ToShortDateString(),
                    ResourceTextLookup.GetString(1385),
                    this.dtpControl.Value.ToShortTimeString(),
                    ResourceTextLookup.GetString(1373),
                });
            }

            // Truppeinsatz speichern
            DatenbankModul.BefehlAusfuehren(string.Concat(new string[] {
                ResourceTextLookup.GetString(5088),
                this.__truppeinsatznr.ToString(),
                ResourceTextLookup.GetString(1813),
                einsatzart,
                ResourceTextLookup.GetString(1813),
                tauglichkeitText,
                ResourceTextLookup.GetString(1813),
                attestText,
                ResourceTextLookup.GetString(1813),
                beginn,
                ResourceTextLookup.GetString(1813),
                ende,
                ResourceTextLookup.GetString(5266),
            }));

            // Nummer des neuen Truppeinsatzes abholen
            VistaDBDataReader reader = DatenbankModul.AbfrageAusfuehren(ResourceTextLookup.GetString(5271) + this.__truppeinsatznr.ToString() + ResourceTextLookup.GetString(5364));
            // This runs after the insert command and takes column 0 of the first row as the new
            // deployment id for the member rows.
            reader.Read();
            int truppeinsatzId = reader.GetInt32(0);
            reader.Close();

            // Truppmitglieder speichern
            foreach (ListViewItem zeile in this.lvTrupps.CheckedItems)
            {
                // Subitem 3 parses to a number. A non-numeric value falls back to 0, and a
                // negative value is raised to 0.
                int druck;
                try
                {
                    druck = Convert.ToInt32(zeile.SubItems[3].Text);
                    if (druck < 0)
                    {
                        druck = 0;
                    }
                }
                catch
                {
                    druck = 0;
                }

                // Subitems 4 and 5 are escaped with Maskieren and wrapped in resource 1373.
                // Subitem 1, the member id, is inserted as is.
                string wertAnfang = ResourceTextLookup.GetString(1373) + DatenbankModul.Maskieren(zeile.SubItems[4].Text) + ResourceTextLookup.GetString(1373);
                string wertEnde = ResourceTextLookup.GetString(1373) + DatenbankModul.Maskieren(zeile.SubItems[5].Text) + ResourceTextLookup.GetString(1373);

                // One command is issued per checked row. A zero value is written as resource 1376
                // instead of the digit.
                DatenbankModul.BefehlAusfuehren(string.Concat(new string[] {
                    ResourceTextLookup.GetString(2840),
                    truppeinsatzId.ToString(),
                    ResourceTextLookup.GetString(1813),
                    zeile.SubItems[1].Text,
                    ResourceTextLookup.GetString(1813),
                    druck == 0 ? ResourceTextLookup.GetString(1376) : druck.ToString(),
                    ResourceTextLookup.GetString(1813),
                    wertAnfang,
                    ResourceTextLookup.GetString(1813),
                    wertEnde,
                    ResourceTextLookup.GetString(1818),
                }));
            }

            // Fenster schließen
            this.DialogResult = DialogResult.OK;
            // DialogResult is set to OK only after every insert has run.
            this.Close();
        }
    }
}
