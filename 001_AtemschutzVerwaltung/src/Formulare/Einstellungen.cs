/*
 * Shows the shared AppSettings values in a dialog and writes them back on save. The constructor
 * copies each setting into its control. The Speichern handler trims and checks the two path boxes,
 * copies every control back, calls SaveSettings and then closes the form. Abbrechen is the form's
 * cancel button, so closing through it writes nothing back. The installer folder changes only
 * through a folder picker. A few static accessors return settings directly, without creating the
 * dialog.
 */
using System;
using System.Windows.Forms;
using Global = FenlaLia.AtemschutzVerwaltung.v1.Klassen.AppSettings;
using DevExpress.XtraEditors.Controls;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Diese Klasse wird verwendet um die Einstellungen zur ändern und/oder anzuzeigen
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "generated code")]
    public partial class Einstellungen : System.Windows.Forms.Form
    {
        /// <inheritdoc/>
        public Einstellungen()
        {
            // InitializeComponent must run first, because the controls assigned below are created
            // there.
            InitializeComponent();
            this.txtAtemschutzListenPfad.Text = Global.AtemschutzListenPfad;
            this.txtBackupPfad.Text = Global.BackupPfad;
            this.picHeaderImage.Image = Global.HeaderImage;
            this.chkVorUpdateBackup.Checked = Global.BackupVorUpdateinstallation;
            this.pfcInstallationsVerzeichnis.Text = Global.InstallerLocation;
            // One flag drives both radio buttons, so exactly one of them is checked. On save only
            // the embedded button is read back.
            this.rdoEmbededFilterVorlagen.Checked = Global.UseEmbededFilterSchemes;
            this.rdoEigeneFilterVorlagen.Checked = !Global.UseEmbededFilterSchemes;

            this.chkVorEditierungBackup.Checked = Global.BackupBeiEditierung;
            this.chkVorDownloadBackup.Checked = Global.BackupVorDatenupdate;
            this.chkAutomatischesBackup.Checked = Global.AutomatischesBackup;

            this.chkBestandenBelehrungFilterVorlageAnlegen.Checked = Global.SondervorlageBestandeneBelehrung;
            this.chkHerzFilterVorlageAnlegen.Checked = Global.SondervorlageHerz;
            this.chkFixTauglichkeitenMoeglich.Checked = Global.FixTaugMoeglich;
            this.chkLehrgangDatAuslesen.Checked = Global.LehrgangDat;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back into the boxes, so the user sees the value that
            // will be stored. A path made only of spaces becomes empty and is rejected below.
            this.txtAtemschutzListenPfad.Text = this.txtAtemschutzListenPfad.Text.Trim();
            this.txtBackupPfad.Text = this.txtBackupPfad.Text.Trim();

            // An empty path returns before any setting is assigned, so the dialog stays open and
            // nothing is changed.
            if (this.txtAtemschutzListenPfad.Text == string.Empty)
            {
                MessageBox.Show("Bitte geben Sie das Verzeichnis der Atemschutzliste an.");
                return;
            }
            if (this.txtBackupPfad.Text == string.Empty)
            {
                MessageBox.Show("Bitte geben Sie das Backupverzeichnis an.");
                return;
            }

            Global.AtemschutzListenPfad = this.txtAtemschutzListenPfad.Text;
            Global.BackupPfad = this.txtBackupPfad.Text;
            Global.HeaderImage = this.picHeaderImage.Image;
            Global.BackupVorUpdateinstallation = this.chkVorUpdateBackup.Checked;
            // The installer location is written only when the text differs from the stored value.
            // If the text is empty or equals StandardInstallerLocation, the literal "Standard" is
            // stored instead of a path; any other text is stored as typed.
            if (this.pfcInstallationsVerzeichnis.Text != Global.InstallerLocation)
            {
                if (string.IsNullOrEmpty(this.pfcInstallationsVerzeichnis.Text) || this.pfcInstallationsVerzeichnis.Text.Equals(Global.StandardInstallerLocation))
                {
                    Global.InstallerLocation = "Standard";
                }
                else
                {
                    Global.InstallerLocation = this.pfcInstallationsVerzeichnis.Text;
                }
            }

            Global.UseEmbededFilterSchemes = this.rdoEmbededFilterVorlagen.Checked;

            Global.BackupBeiEditierung = this.chkVorEditierungBackup.Checked;
            Global.BackupVorDatenupdate = this.chkVorDownloadBackup.Checked;
            Global.AutomatischesBackup = this.chkAutomatischesBackup.Checked;

            Global.SondervorlageBestandeneBelehrung = this.chkBestandenBelehrungFilterVorlageAnlegen.Checked;
            Global.SondervorlageHerz = this.chkHerzFilterVorlageAnlegen.Checked;
            Global.FixTaugMoeglich = this.chkFixTauglichkeitenMoeglich.Checked;
            Global.LehrgangDat = this.chkLehrgangDatAuslesen.Checked;
            // SaveSettings runs once, after every property above is assigned, and Close follows
            // it.
            Global.SaveSettings();

            this.Close();
        }

        /// <summary>
        /// The editor is read-only, so the user can change the installer folder only through this
        /// button. The picker opens at the current text, and the text stays unchanged unless the
        /// user confirms with OK.
        /// </summary>
        private void pfc_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog ofdFolderBrowserDialog = new FolderBrowserDialog())
            {
                ofdFolderBrowserDialog.SelectedPath = this.pfcInstallationsVerzeichnis.Text;
                if (ofdFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.pfcInstallationsVerzeichnis.Text = ofdFolderBrowserDialog.SelectedPath;
                }
            }
        }

        private void btnTauglichkeitVerlaengernDaten_Click(object sender, EventArgs e)
        {
            DowngradeInstallation.DowngradeTauglichkeitenDaten(Global.GetParentForm(this));
        }

        /// <summary>The name of the fire brigade, as the first-run wizard stored it.</summary>
        public static string GetFeuerwehrName()
        {
            return Globals.Feuerwehr;
        }

        /// <summary>
        /// Returns the setting directly from AppSettings, so callers need no dialog instance.
        /// </summary>
        public static bool BerichteAlsQuerformat()
        {
            return Global.BerichteAlsQuerformat;
        }

        public static bool BerichteAlsQuerformatmitZeitdarstellung()
        {
            return Global.BerichteAlsQuerformatMitZeitdarstellung;
        }

        /// <summary>The folder a restore (SicherungRestore) puts the database back into: the database's folder.</summary>
        public static string FormularPfad()
        {
            // GetDirectoryName drops the file name, for example "C:\Daten\liste.mdb" gives
            // "C:\Daten". It returns null for a root path or a null name.
            return System.IO.Path.GetDirectoryName(Database.FileName);
        }
    }
}
