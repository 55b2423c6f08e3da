/*
 * A modal dialog that packs a chosen set of backups, together with the current database file, into
 * one zip archive in a folder the user picks. The constructor fills the output path from
 * configuration and lists every available backup, all checked. The folder button changes the path.
 * The OK button turns the checked entries into file paths, writes the archive while error display
 * is set to silent, and closes with OK only if the save succeeds. Every handler passes exceptions
 * to ExceptionReporter and rethrows them.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Compression;
    using FenlaLia.AtemschutzVerwaltung.v1.Assemblies;
    using FenlaLia.AtemschutzVerwaltung.v1.GlobaleKlassen;
    using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
    using Singletons;

    public class SicherungBackup : Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// The user cannot type in this path box because it is read-only, so the folder browser
        /// button is the only way to change it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit lockedSicherungAusgabePfad;
        private System.Windows.Forms.Label lblAusgabePfad;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblSicherungen;
        private System.Windows.Forms.CheckBox chkMusterBackupLokalLaden;
        /// <summary>
        /// The checked entries in this list are the names that BtnOK_Click turns into backup file
        /// paths.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl LockedVerfügbareSicherungen;

        public SicherungBackup()
        {
            InitializeComponent();

            lockedSicherungAusgabePfad.Text = fClassConfig.SicherungBackupsPfad;
            if (fClassAppConfiguration.Configuration != null)
            {
                // The checkbox is shown only when the configuration contains the looked-up key.
                // Its handler is attached after Checked is set, so filling in the stored value
                // does not write that value straight back through fClassBackup.
                if (fClassAppConfiguration.Configuration.Contains(ResourceTextLookup.GetString(41974)))
                {
                    chkMusterBackupLokalLaden.Checked = fClassBackup.MusterBackupLokalLaden;
                    chkMusterBackupLokalLaden.Visible = true;
                    chkMusterBackupLokalLaden.CheckedChanged += this.MusterBackupLokalLadenChanged;
                }
            }

            // Every listed backup starts out checked, so pressing OK without changes archives all
            // of them.
            LockedVerfügbareSicherungen.Items.Clear();
            LockedVerfügbareSicherungen.Items.AddRange(fClassBackup.BackupListe().ToArray());
            var oi = 0;
            while (oi < LockedVerfügbareSicherungen.Items.Count)
            {
                LockedVerfügbareSicherungen.Items[oi].CheckState = CheckState.Checked;
                oi++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }

                // The base class is disposed whether or not disposing is true. Only the components
                // container depends on the flag.
                base.Dispose(disposing);
            }
            catch (Exception thrownException)
            {
                ExceptionReporter.Report(thrownException, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// The BeginInit/EndInit pairs and SuspendLayout/ResumeLayout wrap all property setup, so
        /// the DevExpress controls apply their settings once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButton[] loButtons = null;
            try
            {
                this.btnCancel = new System.Windows.Forms.Button();
                this.LockedVerfügbareSicherungen = new DevExpress.XtraEditors.CheckedListBoxControl();
                this.lockedSicherungAusgabePfad = new DevExpress.XtraEditors.ButtonEdit();
                this.lblAusgabePfad = new System.Windows.Forms.Label();
                this.btnOK = new System.Windows.Forms.Button();
                this.lblSicherungen = new System.Windows.Forms.Label();
                this.chkMusterBackupLokalLaden = new System.Windows.Forms.CheckBox();
                ((ISupportInitialize)this.LockedVerfügbareSicherungen).BeginInit();
                ((ISupportInitialize)this.lockedSicherungAusgabePfad.Properties).BeginInit();
                this.SuspendLayout();

                this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnCancel.Location = new System.Drawing.Point(314, 220);
                this.btnCancel.Name = ResourceTextLookup.GetString(13220);
                this.btnCancel.Size = new System.Drawing.Size(88, 23);
                this.btnCancel.TabIndex = 8;
                this.btnCancel.Text = ResourceTextLookup.GetString(313);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

                this.LockedVerfügbareSicherungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.LockedVerfügbareSicherungen.CheckOnClick = true;
                this.LockedVerfügbareSicherungen.Location = new System.Drawing.Point(15, 77);
                this.LockedVerfügbareSicherungen.Name = ResourceTextLookup.GetString(13245);
                this.LockedVerfügbareSicherungen.Size = new System.Drawing.Size(387, 137);
                this.LockedVerfügbareSicherungen.TabIndex = 9;

                this.lockedSicherungAusgabePfad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.lockedSicherungAusgabePfad.EditValue = "";
                this.lockedSicherungAusgabePfad.Location = new System.Drawing.Point(15, 25);
                this.lockedSicherungAusgabePfad.Name = ResourceTextLookup.GetString(13290);
                loButtons = new DevExpress.XtraEditors.Controls.EditorButton[1];
                loButtons[0] = new DevExpress.XtraEditors.Controls.EditorButton();
                this.lockedSicherungAusgabePfad.Properties.Buttons.AddRange(loButtons);
                this.lockedSicherungAusgabePfad.Properties.Mask.ShowPlaceHolders = false;
                this.lockedSicherungAusgabePfad.Properties.Mask.UseMaskAsDisplayFormat = true;
                this.lockedSicherungAusgabePfad.Properties.ReadOnly = true;
                this.lockedSicherungAusgabePfad.Size = new System.Drawing.Size(387, 20);
                this.lockedSicherungAusgabePfad.TabIndex = 26;
                this.lockedSicherungAusgabePfad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOrdnerAuswählen_Click);

                this.lblAusgabePfad.AutoSize = true;
                this.lblAusgabePfad.BackColor = System.Drawing.Color.Transparent;
                this.lblAusgabePfad.Location = new System.Drawing.Point(12, 9);
                this.lblAusgabePfad.Name = ResourceTextLookup.GetString(3769);
                this.lblAusgabePfad.Size = new System.Drawing.Size(93, 13);
                this.lblAusgabePfad.TabIndex = 25;
                this.lblAusgabePfad.Text = ResourceTextLookup.GetString(41537);

                this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnOK.Location = new System.Drawing.Point(220, 220);
                this.btnOK.Name = ResourceTextLookup.GetString(41572);
                this.btnOK.Size = new System.Drawing.Size(88, 23);
                this.btnOK.TabIndex = 28;
                this.btnOK.Text = ResourceTextLookup.GetString(41593);
                this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);

                this.lblSicherungen.AutoSize = true;
                this.lblSicherungen.BackColor = System.Drawing.Color.Transparent;
                this.lblSicherungen.Location = new System.Drawing.Point(12, 60);
                this.lblSicherungen.Name = ResourceTextLookup.GetString(1);
                this.lblSicherungen.Size = new System.Drawing.Size(75, 13);
                this.lblSicherungen.TabIndex = 27;
                this.lblSicherungen.Text = ResourceTextLookup.GetString(13404);

                this.chkMusterBackupLokalLaden.AutoSize = true;
                this.chkMusterBackupLokalLaden.BackColor = System.Drawing.Color.Transparent;
                this.chkMusterBackupLokalLaden.Location = new System.Drawing.Point(15, 226);
                this.chkMusterBackupLokalLaden.Name = ResourceTextLookup.GetString(41608);
                this.chkMusterBackupLokalLaden.Size = new System.Drawing.Size(141, 17);
                this.chkMusterBackupLokalLaden.TabIndex = 29;
                this.chkMusterBackupLokalLaden.Text = ResourceTextLookup.GetString(41631);
                this.chkMusterBackupLokalLaden.UseVisualStyleBackColor = false;
                this.chkMusterBackupLokalLaden.Visible = false;

                this.AcceptButton = this.btnOK;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.CancelButton = this.btnCancel;
                this.ClientSize = new System.Drawing.Size(414, 255);
                this.ControlBox = false;
                this.Controls.Add(this.chkMusterBackupLokalLaden);
                this.Controls.Add(this.btnOK);
                this.Controls.Add(this.lblSicherungen);
                this.Controls.Add(this.lockedSicherungAusgabePfad);
                this.Controls.Add(this.lblAusgabePfad);
                this.Controls.Add(this.LockedVerfügbareSicherungen);
                this.Controls.Add(this.btnCancel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = ResourceTextLookup.GetString(41674);
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = ResourceTextLookup.GetString(41705);
                ((ISupportInitialize)this.LockedVerfügbareSicherungen).EndInit();
                ((ISupportInitialize)this.lockedSicherungAusgabePfad.Properties).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception thrownException)
            {
                ExceptionReporter.Report(thrownException, this, loButtons);
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;

                Close();
            }
            catch (Exception thrownException)
            {
                ExceptionReporter.Report(thrownException, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The browser opens at the current path, and the text changes only on OK. If the dialog is
        /// cancelled, the old path is kept.
        /// </summary>
        private void btnOrdnerAuswählen_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // lokale Variablen verwenden
            FolderBrowserDialog foFolderBrowserDialog = null;
            try
            {
                foFolderBrowserDialog = new FolderBrowserDialog();

                foFolderBrowserDialog.SelectedPath = lockedSicherungAusgabePfad.Text;
                if (foFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    lockedSicherungAusgabePfad.Text = foFolderBrowserDialog.SelectedPath;
                }
            }
            catch (Exception thrownException)
            {
                ExceptionReporter.Report(thrownException, this, sender, e, foFolderBrowserDialog);
                throw;
            }
            finally
            { 
                // The finally block disposes the browser even when ShowDialog throws.
                if (foFolderBrowserDialog != null)
                {
                    foFolderBrowserDialog.Dispose();
                }
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // lokale Variablen verwenden
            List<string> oBackupzuwerfen = null;
            object oSicherung = null;
            string ozielame = null;
            string ozielpfad = null;
            string ohilfsVerzeichnix = null;
            ZipArchive zipArchive = null;
            Exception othrownException = null;
            System.Collections.IEnumerator enumerator = null;
            IDisposable disposable = null;

            try
            {
                // The dialog only refuses when there are backups but none are checked. With an
                // empty list it goes on and writes an archive without backup files.
                if (LockedVerfügbareSicherungen.Items.Count > 0 && LockedVerfügbareSicherungen.CheckedItemsCount < 1)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(41734), ResourceTextLookup.GetString(13647), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                oBackupzuwerfen = new List<string>();
                enumerator = LockedVerfügbareSicherungen.CheckedItems.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        oSicherung = enumerator.Current;
                        // A list item is a name, not a path. Each one is inserted into a resource
                        // format pattern and joined to BackupsPfad to form the file path that goes
                        // into the archive.
                        oBackupzuwerfen.Add(Path.Combine(fClassConfig.BackupsPfad, string.Format(ResourceTextLookup.GetString(11863), oSicherung)));
                    }
                }
                finally
                {
                    disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // The archive name comes from the current time formatted through a resource
                // pattern, so each run usually produces a new file name.
                ozielame = string.Format(ResourceTextLookup.GetString(41813), DateTime.Now); //dateiname
                ozielpfad = Path.Combine(lockedSicherungAusgabePfad.Text, ozielame);

                ohilfsVerzeichnix = System.IO.Path.GetTempPath();

                try
                {
                    // Error display is set to silent while the archive is written. The finally
                    // block sets it back to MessageBox mode on every path, including the early
                    // return in the catch.
                    fClassErrorHandler.SetzeLogGuiMode(ErrorDisplayMode.Silent);

                    //Alle Dateien in eine zip schreiben
                    using (zipArchive = new ZipArchive())
                    {
                        zipArchive.AddStream("SicherungTypDatenbank.dat", new MemoryStream());
                        // The database is opened read-only with FileShare.ReadWrite, so it can be
                        // read even while other handles have it open for writing.
                        zipArchive.AddStream(string.Format("Datenbank-{0}.vdb5", Path.GetFileNameWithoutExtension(fClassConfig.DbPath)), System.IO.File.Open(fClassConfig.DbPath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite));
                        zipArchive.AddFiles(oBackupzuwerfen, ResourceTextLookup.GetString(41900));
                        // The archive is written to disk only here. If anything above throws, no
                        // target file is saved.
                        zipArchive.Save(ozielpfad);
                    }
                }
                catch (Exception ex)
                {
                    othrownException = ex;
                    // Any failure is shown with the exception message appended. The return leaves
                    // the dialog open with DialogResult unset, so the user can change the
                    // selection or path and try again.
                    MessageBox.Show(ResourceTextLookup.GetString(41919) + othrownException.Message, ResourceTextLookup.GetString(13647), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    fClassErrorHandler.SetzeLogGuiMode(ErrorDisplayMode.MessageBox);
                }

                // The dialog closes with OK only after Save has finished.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception thrownException)
            {
                // The twelve slots pass the form, the event arguments and every local variable to
                // the report, in the order they were declared.
                object[] p = new object[12];
                p[0] = this;
                p[1] = sender;
                p[2] = e;
                p[3] = oBackupzuwerfen;
                p[4] = oSicherung;
                p[5] = ozielame;
                p[6] = ozielpfad;
                p[7] = ohilfsVerzeichnix;
                p[8] = zipArchive;
                p[9] = othrownException;
                p[10] = enumerator;
                p[11] = disposable;
                ExceptionReporter.Report(thrownException, p);
                throw;
            }
        }

        private void MusterBackupLokalLadenChanged(object sender, EventArgs e)
        {
            try
            {
                // The setting is written as soon as the box is toggled, not when OK is pressed, so
                // Cancel does not undo it.
                fClassBackup.SetzteMusterBackupLokalLaden(chkMusterBackupLokalLaden.Checked);

                var v = fClassBackup.MusterBackupLokalLaden;
            }
            catch (Exception thrownException)
            {
                ExceptionReporter.Report(thrownException, this, sender, e);
                throw;
            }
        }
    }
}
