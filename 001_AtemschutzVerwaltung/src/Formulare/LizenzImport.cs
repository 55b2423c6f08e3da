/*
 * Dialog that takes a licence file path from the text box or a file picker, checks that file, and
 * copies it over the program's licence path. It closes with OK only after a successful copy; a
 * missing file or a failed check shows a message and leaves it open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Lets the user choose a licence file and, when it checks as a valid full licence, copies it to the program's licence path.
    /// </summary>
    public partial class LizenzImport : Form
    {
        public LizenzImport()
        {
            InitializeComponent();
        }

        private void btnDurchsuchen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Lizenzdatei auswählen";
                ofd.Filter = "Lizenzdateien (*.lic)|*.lic|Alle Dateien (*.*)|*.*";
                // Cancelling the picker keeps the path already typed.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    txtDatei.Text = ofd.FileName;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtDatei.Text))
            {
                NachrichtenBox.Warnung("Bitte wählen Sie eine vorhandene Lizenzdatei aus.");
                return;
            }
            // The chosen file is checked where it lies before copying, so a file that fails the
            // check never replaces the existing licence.
            AssemblyRecord licence = new AssemblyRecord(OptionSet002.Second, txtDatei.Text, ResourceTextLookup.GetString(5854));
            licence.Check();
            if (licence.LicenseState != LicenseStatus.Valid)
            {
                // The text comes from the exception that GetException builds for the failed state.
                NachrichtenBox.Fehler("Die Lizenzdatei wurde nicht übernommen: " + licence.GetException(licence.LicenseState).Message);
                return;
            }
            // Overwrites any existing file at the licence path.
            File.Copy(txtDatei.Text, PathManager.PfadFullLicense, true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
