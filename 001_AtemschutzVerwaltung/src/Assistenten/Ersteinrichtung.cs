/*
 * A setup wizard form that collects where the database lives, optional template files and, for an
 * empty database, a first administrator account, then applies all of it when the user finishes.
 * NextClick validates each page and decides which later pages stay visible, so the visibility
 * flags set there also tell the finish handler which setup steps to run. The finish handler copies
 * the input-form template, extracts the chosen report templates from a zip archive, creates a new
 * database with a first user, and stores the serial print option, in that order. Settings go
 * through the shared env object before and after these steps.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.Compression;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.Common;
using VistaDB;
using VistaDB.Provider;
using System.IO;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    public partial class Ersteinrichtung : Form
    {
        #region Constructors

        public Ersteinrichtung()
        {
            InitializeComponent();

            // The folder box starts at the application path; the sample-data check below may
            // replace it.
            this.txtDatenbank.Text = env.AnwendungsPfad;

            // No configured path, or the "Standard" marker, means the built-in sample database is
            // in use, so the sample-data box starts checked.
            if (string.IsNullOrEmpty(env.DatenbankPfad) || env.DatenbankPfad == "Standard")
                this.chk_useSampleData.Checked = true;
            // The serial print group is shown only in the sample version, and the finish handler
            // reads this same Visible flag to decide whether to apply its options.
            this.wgpSerienDruck.Visible = env.IstBeispielVersion;
        }

        #endregion


        #region Methods

        private void btnDatenbank_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Opening the dialog on the current text lets the user start from the folder
                // already chosen; cancelling leaves the text unchanged.
                fbd.SelectedPath = this.txtDatenbank.Text;
                if (fbd.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtDatenbank.Text = fbd.SelectedPath;
                }
            }
        }

        private void wizardControl1_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            #region pagination

            // The input-form template page is needed only while no template file exists at
            // env.EingabeformularVorlage. This also keeps File.Copy in the finish handler from
            // hitting an existing target.
            if (e.Page == this.wpBegruessung)
            {
                this.wpEingabeTemplate.Visible = !File.Exists(env.EingabeformularVorlage);
            }
            else if (e.Page == this.wpEingabeTemplate)
            {
                // An existing file is required only when radExportReportGesamt is selected;
                // otherwise the page may be left with no template.
                if (this.radExportReportGesamt.Checked && (string.IsNullOrEmpty(this.txtSingleTemplateName.Text) || !File.Exists(this.txtSingleTemplateName.Text)))
                {
                    DialogResult result = MessageBox.Show("Bitte wählen Sie eine vorhandene Vorlage für das Eingabeformular aus.");
                    // Setting Handled keeps the wizard on the current page, so the user can
                    // correct the input.
                    e.Handled = true;
                }
            }
            else if (e.Page == this.wpDatenbank)
            {
                // Picking sample data, or typing the standard path by hand, both store the
                // "Standard" marker instead of a concrete path.
                if (this.chk_useSampleData.Checked || this.txtDatenbank.Text == env.StandardDatenbankPfad)
                    env.DatenbankPfad = "Standard";
                else
                    env.DatenbankPfad = this.txtDatenbank.Text;

                // The database must be loaded before the user count below can be read from it.
                env.DatenbankLaden();

                // Report templates and the account page are offered only when the loaded database
                // has no users, as with a new installation.
                this.wpReportTemplates.Visible = env.LadeBenutzer().Count < 1;
                this.wpOptionen.Visible = env.LadeBenutzer().Count < 1;
            }
            else if (e.Page == this.wpReportTemplates)
            {
                // radioButton1 means a new database with master data, so the account page is
                // needed and no report has to be selected.
                if (this.radioButton1.Checked)
                {
                    this.wpOptionen.Visible = true;
                    return;
                }

                if (this.clbSoftwareTeile.CheckedItemsCount < 1)
                {
                    DialogResult result = MessageBox.Show("Bitte wählen Sie mindestens einen Bericht aus.");
                    e.Handled = true;
                    return;
                }

                // Choosing report templates (radioButton2) skips the account page, which also
                // stops the finish handler from creating a database.
                this.wpOptionen.Visible = false;
            }
            else if (e.Page == this.wpOptionen)
            {
                // Trimming writes back into the boxes, so the finish handler later reads the same
                // trimmed values that are checked here.
                this.txt_adresse.Text = this.txt_adresse.Text.Trim();
                this.txt_ort.Text = this.txt_ort.Text.Trim();
                this.txt_plz.Text = this.txt_plz.Text.Trim();
                this.txt_mail.Text = this.txt_mail.Text.Trim();
                this.txt_baujahr.Text = this.txt_baujahr.Text.Trim();

                if (this.txt_adresse.Text == string.Empty)
                {
                    MessageBox.Show("Bitte geben Sie den Namen der Feuerwehr ein.");
                    this.txt_adresse.Focus();
                    e.Handled = true;
                    return;
                }

                if (this.txt_ort.Text == string.Empty)
                {
                    MessageBox.Show("Bitte geben Sie einen Ort ein.");
                    this.txt_ort.Focus();
                    e.Handled = true;
                    return;
                }

                // txt_plz holds the user name and txt_mail the password. These are the values the
                // finish handler inserts.
                if (this.txt_plz.Text == string.Empty)
                {
                    MessageBox.Show("Bitte geben Sie einen Benutzernamen ein.");
                    this.txt_plz.Focus();
                    e.Handled = true;
                    return;
                }

                if (this.txt_mail.Text == string.Empty)
                {
                    MessageBox.Show("Bitte geben Sie ein Passwort ein.");
                    this.txt_mail.Focus();
                    e.Handled = true;
                    return;
                }

                // txt_baujahr is the password confirmation. A mismatch keeps the wizard on this
                // page and focuses the first password box.
                if (this.txt_mail.Text != this.txt_baujahr.Text)
                {
                    MessageBox.Show("Die Passwörter stimmen nicht überein.");
                    this.txt_mail.Focus();
                    e.Handled = true;
                }
            }

            #endregion
        }

        /// <summary>
        /// Handles the CancelClick event of the wizard control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void btn_cancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reporting Cancel lets the code that opened the wizard tell an aborted setup from a
            // completed one.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles the FinishClick event of the wizard control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void btn_finish_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saving first stores the database choice from the database page, even if a later step
            // cancels the finish.
            env.EinstellungenSpeichern();

            #region eingabeformular

            if (this.wpEingabeTemplate.Visible)
            {
                if (this.radExportReportGesamt.Checked)
                {
                    // File.Copy without overwrite is used here. The target did not exist when the
                    // page was made visible.
                    File.Copy(this.txtSingleTemplateName.Text.Trim(), env.EingabeformularVorlage);
                }
            }

            #endregion
            #region reportvorlagen

            if (this.wpReportTemplates.Visible)
            {
                if (this.radioButton2.Checked)
                {
                    // Each checked entry is a bare template name such as "Einsatz", so ".repx" is
                    // added to match the file names inside the archive.
                    List<string> sortname = new List<string>();

                    foreach (var item in this.clbSoftwareTeile.CheckedItems)
                    {
                        sortname.Add(string.Format("{0}.repx", item));
                    }

                    // The archive is opened again from the path that btnTemplateTO_ButtonPressed
                    // validated and stored in the text box.
                    using (ZipArchive archive = ZipArchive.Read(this.txtSeriendruckTemplate.Text))
                    {
                        foreach (ZipItem zipItem in archive)
                        {
                            // Substring(10) removes the 10-character "Templates/" prefix, so
                            // "Templates/Einsatz.repx" is compared as "Einsatz.repx". Entries in
                            // other folders are ignored.
                            if (zipItem.Name.StartsWith("Templates/") && sortname.Contains(zipItem.Name.Substring(10)))
                            {
                                string filename = Path.Combine(env.AnwendungsPfad, zipItem.Name.Substring(10));

                                // Existing reports are never overwritten. If "Einsatz.repx"
                                // exists, "Einsatz (1).repx", then "Einsatz (2).repx" and so on
                                // are tried until one is free.
                                if (File.Exists(filename))
                                {
                                    // Removing the last 5 characters drops ".repx" before the
                                    // counter is added.
                                    string basename = filename.Substring(0, filename.Length - 5);
                                    int counter = 1;
                                    filename = string.Format("{0} ({1}).repx", basename, counter);

                                    while (File.Exists(filename))
                                    {
                                        counter++;
                                        filename = string.Format("{0} ({1}).repx", basename, counter);
                                    }
                                }

                                // FileMode.Create is used, but the name was already made unique
                                // above, so no existing report is replaced.
                                using (Stream stream = new FileStream(filename, FileMode.Create))
                                {
                                    zipItem.Extract(stream);
                                }
                            }
                        }
                    }
                }
            }

            #endregion
            #region stammdaten

            // A database is created only when the account page was shown and the master-data
            // option was chosen.
            if (this.wpOptionen.Visible && this.radioButton1.Checked)
            {
                // The new database is named after the fire brigade, e.g. "Musterwehr" becomes
                // "Musterwehr.vdb5" in the application folder.
                string dateiname = string.Concat(this.txt_adresse.Text, ".vdb5");
                string pfad = Path.Combine(env.AnwendungsPfad, dateiname);

                if (!env.ErstelleDatenbank(pfad, ErrorDisplayMode.MessageBox))
                {
                    // Cancelling keeps the wizard open, but the settings saved at the start of
                    // this handler stay written.
                    e.Cancel = true;
                    return;
                }

                // The new database is connected before the master data and the user row are
                // written into it.
                env.DatenbankVerbinden();
                env.SetzeStammdatenName(this.txt_adresse.Text);
                env.SetzeStammdatenOrt(this.txt_ort.Text);

                // Only a salted hash of the password is stored, never the plain text; the salt is
                // saved next to it so the hash can be checked again at login.
                using (VistaDBCommand command = env.ErzeugeCommand("INSERT INTO Benutzer (Benutzername, Passwort, Salt, Administrator) VALUES (@Benutzername, @Passwort, @Salt, @Administrator)"))
                {
                    byte[] salt = env.ErzeugeSalt();
                    byte[] hash = env.ErzeugePasswortHash(this.txt_mail.Text, salt);

                    VistaDBParameter parameterBenutzer = new VistaDBParameter("@Benutzername", VistaDBType.VarChar);
                    parameterBenutzer.Value = this.txt_plz.Text;
                    command.Parameters.Add(parameterBenutzer);

                    VistaDBParameter parameterPasswort = new VistaDBParameter("@Passwort", VistaDBType.VarBinary);
                    parameterPasswort.Value = hash;
                    command.Parameters.Add(parameterPasswort);

                    VistaDBParameter parameterSalt = new VistaDBParameter("@Salt", VistaDBType.VarBinary);
                    parameterSalt.Value = salt;
                    command.Parameters.Add(parameterSalt);

                    VistaDBParameter parameterAdministrator = new VistaDBParameter("@Administrator", VistaDBType.Bit);
                    // The first account created here is always an administrator.
                    parameterAdministrator.Value = true;
                    command.Parameters.Add(parameterAdministrator);

                    env.ExecuteNonQuery(command);
                }

                // If persisting fails, the wizard stays open and the earlier steps, such as copied
                // or extracted templates, are not undone.
                if (!env.DatenbankSpeichern(ErrorDisplayMode.MessageBox))
                {
                    e.Cancel = true;
                    return;
                }
            }

            #endregion
            #region seriendruck

            if (this.wgpSerienDruck.Visible)
            {
                env.GesamtPdfErstellen = this.chk_gesamtPdf.Checked;

                // Further serial print setup runs only when env reports that it is needed.
                if (env.SeriendruckKonfigurationErforderlich())
                {
                    env.SeriendruckKonfigurieren();
                }
            }

            #endregion

            // The second save stores the settings changed in the steps above, such as
            // GesamtPdfErstellen.
            env.EinstellungenSpeichern();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        private void chk_useSampleData_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_useSampleData.Checked)
            {
                // With sample data chosen, the path is fixed to the standard one and cannot be
                // edited. Unchecking only unlocks the box and keeps the standard path as its text.
                this.txtDatenbank.Enabled = false;
                this.txtDatenbank.Text = env.StandardDatenbankPfad;
                return;
            }

            this.txtDatenbank.Enabled = true;
        }

        private void llSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://hilfe.example/einstellungen");
        }

        private void btnTemplateTO_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string filename;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (!string.IsNullOrEmpty(this.txtSeriendruckTemplate.Text))
                    ofd.InitialDirectory = this.txtSeriendruckTemplate.Text;
                ofd.Title = "Vorlagenarchiv öffnen";
                ofd.Multiselect = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Multiselect is on, but only FileName, the first selected file, is used.
                    filename = ofd.FileName;
                }
                else
                    return;
            }
            if (!File.Exists(filename))
            {
                DialogResult result = MessageBox.Show("Die ausgewählte Datei ist beschädigt oder nicht vorhanden.", "Ungültige Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ZipArchive archive;
            try
            {
                // Any read failure is treated as an archive without the needed templates.
                archive = ZipArchive.Read(filename);
            }
            catch
            {
                MessageBox.Show("Die ausgewählte Datei enthält nicht die benötigten Vorlagen.", "Ungültige Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<string> files = new List<string>();
            foreach (ZipItem item in archive)
            {
                files.Add(item.Name);
            }

            // Vorlagen.xml may sit at the archive root or under "Templates/". Without it the
            // archive is rejected and the stored path stays unchanged.
            if (!files.Contains("Vorlagen.xml") && !files.Contains("Templates/Vorlagen.xml"))
            {
                DialogResult result = MessageBox.Show("Die ausgewählte Datei enthält nicht die benötigten Vorlagen.", "Ungültige Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.txtSeriendruckTemplate.Text = filename;

            this.clbSoftwareTeile.Items.Clear();
            foreach (string name in files)
            {
                if (name.StartsWith("Templates/"))
                {
                    if (name.EndsWith(".repx"))
                    {
                        // Both the 10-character folder prefix and the 5-character extension are
                        // cut, e.g. "Templates/Einsatz.repx" (22 characters) gives Substring(10,
                        // 7) = "Einsatz".
                        this.clbSoftwareTeile.Items.Add(name.Substring(10, name.Length - 15));
                    }
                }
            }

            // With no .repx entries the list stays disabled, and NextClick will then refuse to
            // leave the report page while radioButton2 is selected.
            this.clbSoftwareTeile.Enabled = this.clbSoftwareTeile.Items.Count > 0;
        }

        private void btnTemplateEinzelAnzeige_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string filename;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (!string.IsNullOrEmpty(this.txtSingleTemplateName.Text))
                    ofd.InitialDirectory = this.txtSingleTemplateName.Text;
                ofd.Title = "Vorlage für das Eingabeformular öffnen";
                ofd.Multiselect = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    filename = ofd.FileName;
                }
                else
                    return;
            }
            if (!File.Exists(filename))
            {
                DialogResult result = MessageBox.Show("Die ausgewählte Datei ist beschädigt oder nicht vorhanden.", "Ungültige Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The file counts as a valid input-form template only when Pruefen leaves Status at 0.
            // Otherwise the previous selection is kept.
            AssemblyRecord record = new AssemblyRecord(OptionSet002.Second, filename, "Eingabeformular");
            record.Pruefen();
            if (record.Status != 0)
            {
                DialogResult result = MessageBox.Show("Die ausgewählte Datei ist keine gültige Vorlage für das Eingabeformular.", "Ungültige Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.txtSingleTemplateName.Text = filename;
        }

        private void radExportReportSingle_CheckedChanged(object sender, EventArgs e)
        {
            // The template path can be edited only while radExportReportGesamt is selected, the
            // same option under which NextClick requires an existing file.
            this.txtSingleTemplateName.Enabled = this.radExportReportGesamt.Checked;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSeriendruckTemplate.Enabled = this.radioButton2.Checked;
            // The report list also needs at least one entry from a loaded archive, matching the
            // rule applied after an archive is read.
            this.clbSoftwareTeile.Enabled = this.radioButton2.Checked && this.clbSoftwareTeile.Items.Count > 0;
        }

    }
}
