/*
 * Lets the user pick a zip backup, lists the database entries it holds and extracts the checked
 * ones into the forms folder. Choosing a file through the editor button reads the archive, checks
 * it for a marker entry and fills the checklist with the entry names, stripped of their
 * "Datenbank-" prefix and ".vdb5" suffix. Checking an item enables OK. OK reads the archive again
 * from the path in the text box and rebuilds the entry names. It extracts each checked entry,
 * points the settings and Database at the extracted file, and switches the error display mode for
 * the restore, resetting it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Compression;

using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

using System.IO;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class SicherungRestore : Form
    {
        public SicherungRestore()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOpenFile_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            string sFile;
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                // Preselect the previously chosen backup so the dialog reopens on it.
                if (!String.IsNullOrEmpty(txtDatei.Text))
                        dlgOpen.FileName = txtDatei.Text;
                dlgOpen.Title = "Waehlen sie eine Sicherung aus." ;
                dlgOpen.Multiselect = true;
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                    sFile = dlgOpen.FileName;
                else
                    return;
            }

            if (!File.Exists(sFile))
            {
                DialogResult dlg = MessageBox.Show("Keine Datei für die Wiederherstellung gefunden.", "Wiederherstellung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DevExpress.Compression.ZipArchive archive;
            try
            {
                // Any exception from reading, such as for a non-zip file, is reported as "not a
                // backup file".
                archive = ZipArchive.Read(sFile);
            }
            catch
            {
                DialogResult dlg = MessageBox.Show("Die angegebene Datei ist keine Wiederherstellungsdatei.", "Wiederherstellung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<string> lFiles = new List<string>();
            foreach (ZipItem zipFile in archive)
            {
                lFiles.Add(zipFile.Name);
            }
            // A backup is accepted if it contains either marker entry; one of the two is enough.
            if (!lFiles.Contains("SicherungTypDatenbank.dat") &&
                !lFiles.Contains("SicherungTypStatistik.dat"))
            {
                DialogResult dlg = MessageBox.Show("Die angegebene Datei ist keine Wiederherstellungsdatei.", "Wiederherstellung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                txtDatei.Text = sFile;
                clbFormulare.Items.Clear();
                foreach (string sName in lFiles)
                {
                    // 10 is the length of "Datenbank-" and 15 adds ".vdb5", so
                    // "Datenbank-Haupt.vdb5" (length 20) becomes Substring(10, 5), which is
                    // "Haupt".
                    if (sName.StartsWith("Datenbank-"))
                    {
                        if (sName.EndsWith(".vdb5"))
                            clbFormulare.Items.Add(sName.Substring(10, sName.Length - 15));
                    }
                }
                clbFormulare.Enabled = (clbFormulare.Items.Count > 0);
                // The list was just refilled with nothing checked, so OK starts disabled until an
                // item is checked.
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Appending the separator keeps "C:\a" from matching "C:\ab\x". An empty folder means the
        /// current directory, and the comparison ignores case.
        /// </summary>
        private static bool LiegtImOrdner(string ordner, string pfad)
        {
            string root = Path.GetFullPath(String.IsNullOrEmpty(ordner) ? "." : ordner);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(pfad).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void clbFormulare_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            btnOk.Enabled = (clbFormulare.CheckedItemsCount > 0);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The ItemCheck handler normally keeps OK disabled in this case, so this check is a
            // second guard.
            if (clbFormulare.CheckedItemsCount < 1)
            {
              DialogResult result = MessageBox.Show(
              "Keine Datenbank gewählt.", "Wiederherstellung",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
              return;
            }

            List<string> lFiles = new List<string>();
            foreach (object item in clbFormulare.CheckedItems)
            {
                // Reverses the stripping done when filling the list, so "Haupt" becomes
                // "Datenbank-Haupt.vdb5" again to match the archive entry names.
                lFiles.Add(String.Format("Datenbank-{0}.vdb5", item));
            }

            // Captured before the restore because the finally block passes it to
            // ResetErrorDisplayMode.
            string baseDir = Environment.CurrentDirectory;
            try
            {
                try
                {
                    Error.SetErrorDisplayMode(ErrorDisplayMode.MessageBox);
                    using (ZipArchive archive = ZipArchive.Read(txtDatei.Text))
                    {
                        foreach (ZipItem zipFile in archive)
                        {
                            if (zipFile.Name.StartsWith("Datenbank-"))
                            {
                                if (lFiles.Contains(zipFile.Name))
                                {
                                    // Substring(10) drops only the prefix and keeps ".vdb5", e.g.
                                    // the entry becomes FormularPfad()\Haupt.vdb5.
                                    string file = Path.Combine(Einstellungen.FormularPfad(), zipFile.Name.Substring(10));
                                    // Skips any entry whose name resolves outside the forms
                                    // folder, e.g. one containing "..".
                                    if (!LiegtImOrdner(Einstellungen.FormularPfad(), file))
                                        continue;
                                    if (File.Exists(file))
                                    {
                                        // Declining skips only this entry; the loop goes on with
                                        // the other checked databases.
                                        if (MessageBox.Show(
                                            String.Format("Die Datenbank '{0}' ist bereits vorhanden. Soll sie überschrieben werden?", zipFile.Name.Substring(10, zipFile.Name.Length - 15)),
                                            "Wiederherstellung",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) != DialogResult.Yes)
                                            continue;
                                        File.Copy(file, String.Format("{0}.{1:yyyyMMddHHmmss}.bak", file, DateTime.Now));
                                    }
                                    
                                    // Closed first so the database file is not held open while it
                                    // is overwritten.
                                    Database.Close();
                                    using (Stream stream = File.Open(file, FileMode.Create))
                                    {
                                        zipFile.Extract(stream);
                                    }
                                    // With several checked entries, each iteration saves its own
                                    // path, so the settings end up pointing at the last extracted
                                    // database.
                                    AppSettings.DatabaseName = file;
                                    Database.FileName = file;
                                    AppSettings.Save(ErrorDisplayMode.MessageBox);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Databases already extracted stay in place; the return skips setting
                    // DialogResult.OK, while the finally block still runs.
                    DialogResult result = MessageBox.Show(
                    "Es ist ein Fehler aufgetreten.\nDie Wiederherstellung wurde abgebrochen.\n" + ex.Message,"Wiederherstellung",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return;
                }
            }
            finally
            {
                // Runs on both the success and the error path, restoring the display mode set at
                // the start.
                Error.ResetErrorDisplayMode(baseDir, ErrorDisplayMode.MessageBox);
            }

            // Also reached when every overwrite was declined and nothing was extracted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
