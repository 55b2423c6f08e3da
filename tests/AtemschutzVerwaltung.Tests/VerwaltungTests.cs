/*
 * Drives the administration forms of the program (user list, settings, backup, restore and the
 * about box) through their private controls and event handlers, without user input. Helpers read
 * private controls by name, call click handlers directly and pass answer actions to Answering,
 * which returns the dialog texts shown during the call, so each test can assert both the messages
 * and the resulting database or settings state. The tests share the "Datenbank" collection and
 * rebuild a database with one administrator at their start, so no test depends on another's rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Compression;
using DevExpress.XtraEditors;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using Singletons;
using Xunit;
using static AtemschutzVerwaltung.Tests.TraegerTests;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The administration: users, settings, backup and restore, about box.</summary>
    [Collection("Datenbank")]
    public class VerwaltungTests
    {
        /// <summary>
        /// Reads a member of the owner by name through StartTests.Field, which lets the tests reach
        /// the forms' private controls.
        /// </summary>
        static T F<T>(object owner, string name) { return StartTests.Field<T>(owner, name); }

        /// <summary>
        /// Invokes the named handler directly with a null sender and empty event args, so a
        /// disabled button can still be "clicked".
        /// </summary>
        static void Click(object form, string handler) { StartTests.Call(form, handler, null, EventArgs.Empty); }

        /// <summary>
        /// The argument is appended after "FROM", so it is a table name optionally followed by a
        /// WHERE clause; a reader with no row yields 0.
        /// </summary>
        static long Count(string sql)
        {
            using (var reader = Database.GetDataReader("SELECT COUNT(*) FROM " + sql))
                return reader.Read() ? Convert.ToInt64(reader.GetValue(0)) : 0;
        }

        static string TempDir()
        {
            // The GUID in "N" format has no hyphens, so each call gets a fresh, unique folder
            // under the temp path.
            string dir = Path.Combine(Path.GetTempPath(), "tadmin" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Answer actions that close a modal dialog with OK or Yes; they are passed to Answering in
        /// the order the dialogs are expected.
        /// </summary>
        static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK, Yes = f => f.DialogResult = DialogResult.Yes;

        /// <summary>Types a file name into Mono's open-file dialog and presses its open button.</summary>
        static Action<Form> Choose(string file)
        {
            return dialog =>
            {
                // The dialog form keeps its FileDialog in a private field named "owner"; the file
                // name box and the open button are private FileDialog fields reached by
                // reflection.
                FileDialog owner = F<FileDialog>(dialog, "owner");
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
            };
        }

        static VerwaltungBenutzer OpenUsers()
        {
            // Shown non-modally so the test keeps control; callers dispose it through their using
            // block.
            var form = new VerwaltungBenutzer();
            form.Show();
            return form;
        }

        /// <summary>The user list as "name:kind" rows.</summary>
        static string[] Rows(VerwaltungBenutzer form)
        {
            // Sub-item 1 holds the user name and sub-item 3 the kind, giving rows such as
            // "Bert:Standardbenutzer".
            return F<ListView>(form, "listeBenutzer").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[3].Text).ToArray();
        }

        static void Select(VerwaltungBenutzer form, string name)
        {
            ListView list = F<ListView>(form, "listeBenutzer");
            // Clearing first leaves exactly one selected item; First throws if no row has that
            // name, which fails the test.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == name).Selected = true;
        }

        static List<string> Add(VerwaltungBenutzer form, string name, string passwort, string bestaetigung, bool admin, params Action<Form>[] answers)
        {
            // The password goes into WertVornameN and the confirmation into WertPasswortAN, as the
            // form's field names stand.
            F<TextBox>(form, "WertBenutzerN").Text = name;
            F<TextBox>(form, "WertVornameN").Text = passwort;
            F<TextBox>(form, "WertPasswortAN").Text = bestaetigung;
            F<CheckBox>(form, "NHauptbenutzer").Checked = admin;
            // An empty result means the user was added without any dialog; each refusal shows one
            // message that needs an Ok answer.
            return Answering(() => Click(form, "neuAnlegenButton_Click"), answers);
        }

        /// <summary>Edits the selected user: new name, password (null: unchanged) and admin flag, then saves.</summary>
        static List<string> Edit(VerwaltungBenutzer form, string user, string name, string passwort, bool admin, params Action<Form>[] answers)
        {
            Select(form, user);
            Click(form, "bearbeitenButton_Click");
            // After the edit click the name box must hold the selected user's name, proving the
            // right row was loaded.
            Assert.Equal(user, F<TextBox>(form, "WertPasswortN").Text);
            F<TextBox>(form, "WertPasswortN").Text = name;
            if (passwort != null)
            {
                // The same password goes into both boxes so they match; when null, the boxes keep
                // what the form put there.
                F<TextBox>(form, "WertVorname").Text = passwort;
                F<TextBox>(form, "WertPasswortNW").Text = passwort;
            }
            F<CheckBox>(form, "AnmeldungHauptbenutzer").Checked = admin;
            return Answering(() => Click(form, "speichernButton_Click"), answers);
        }

        [Fact]
        public void AddedUserLogsInWithHisPasswordAndWrongInputIsRefused()
        {
            string admin = StartTests.CreateDatabaseWithAdministrator("pw");
            using (var form = OpenUsers())
            {
                // The name is entered with surrounding spaces and an apostrophe, and must be
                // stored trimmed and escaped so that it logs in as "D'Angelo".
                Assert.Empty(Add(form, " D'Angelo ", "Geheim2", "Geheim2", false));
                Assert.Equal(new[] { "D'Angelo:Standardbenutzer", admin + ":Hauptbenutzer" }, Rows(form));
                // Authenticate returns a positive value on success and 0 when name or password is
                // wrong.
                Assert.True(Login.Authenticate("D'Angelo", "Geheim2") > 0);
                Assert.Equal(0, Login.Authenticate("D'Angelo", "pw"));

                // Each refused input shows exactly one message, and the count of 2 below shows
                // none of them inserted a row.
                Assert.Equal(new[] { "Benutzername ist ein Pflichtfeld" }, Add(form, " ", "x", "x", false, Ok));
                Assert.Equal(new[] { "Passwort ist ein Pflichtfeld" }, Add(form, "Bert", "", "", false, Ok));
                Assert.Equal(new[] { "Passwort und Bestätigung stimmen nicht überein" }, Add(form, "Bert", "Geheim2", "geheim2", false, Ok));
                Assert.Equal(new[] { "Dieser Benutzer ist bereits vorhanden, wählen Sie einen anderen Namen !!" }, Add(form, "D'Angelo", "x", "x", true, Ok));
                Assert.Equal(2L, Count("Benutzer"));
            }
        }

        [Fact]
        public void EditChangesPasswordNameAndAdminFlagButNotTheLastAdministratorsFlagNorToATakenName()
        {
            string admin = StartTests.CreateDatabaseWithAdministrator("pw");
            using (var form = OpenUsers())
            {
                Add(form, "Bert", "alt", "alt", false);
                // Keeping the name while changing password and flag must leave the old password
                // unusable.
                Assert.Empty(Edit(form, "Bert", "Bert", "neu", true));
                Assert.Equal(new[] { "Bert:Hauptbenutzer", admin + ":Hauptbenutzer" }, Rows(form));
                Assert.True(Login.Authenticate("Bert", "neu") > 0);
                Assert.Equal(0, Login.Authenticate("Bert", "alt"));

                // The asterisks left in the password boxes keep the password.
                Assert.Empty(Edit(form, "Bert", "Berta", null, false));
                Assert.True(Login.Authenticate("Berta", "neu") > 0);

                // Renaming the administrator to the taken "Berta" is refused and leaves the form
                // in edit mode, so the next lines reuse it to try removing the admin flag.
                Assert.Equal(new[] { "Dieser Benutzer ist bereits vorhanden, wählen Sie einen anderen Namen !!" }, Edit(form, admin, "Berta", null, true, Ok));
                F<TextBox>(form, "WertPasswortN").Text = admin;
                F<CheckBox>(form, "AnmeldungHauptbenutzer").Checked = false;
                Assert.Equal(new[] { "Sie können sich nicht selber löschen" }, Answering(() => Click(form, "speichernButton_Click"), Ok));
                // Only the original administrator keeps the flag, and his password still works.
                Assert.Equal(1L, Count("Benutzer WHERE Administrator = 1"));
                Assert.True(Login.Authenticate(admin, "pw") > 0);
            }
        }

        [Fact]
        public void DeleteRemovesUsersButNeverTheLastAdministrator()
        {
            string admin = StartTests.CreateDatabaseWithAdministrator("pw");
            using (var form = OpenUsers())
            {
                Add(form, "Carl", "c", "c", false);
                Add(form, "Dora", "d", "d", true);
                // The field name contains an umlaut, so it must be spelled exactly.
                Button loeschen = F<Button>(form, "löschenButton");
                Select(form, admin);
                // With Dora also an administrator, deleting the original one is still allowed, so
                // the button is enabled.
                Assert.True(loeschen.Enabled);
                Select(form, "Carl");
                Assert.True(loeschen.Enabled);
                Click(form, "löschenButton_Click");
                // Dora is an administrator, but the original one remains, so her deletion goes
                // through.
                Select(form, "Dora");
                Click(form, "löschenButton_Click");
                Assert.Equal(new[] { admin + ":Hauptbenutzer" }, Rows(form));
                Assert.Equal(0, Login.Authenticate("Carl", "c"));

                Select(form, admin);
                // Now the selected user is the last administrator, so the button is disabled;
                // calling the handler directly still shows the refusal.
                Assert.False(loeschen.Enabled);
                Assert.Equal(new[] { "Sie können sich nicht selber löschen" }, Answering(() => Click(form, "löschenButton_Click"), Ok));
                Assert.Equal(new[] { admin + ":Hauptbenutzer" }, Rows(form));
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadBackWhereTheProgramUsesThemAndEmptyFoldersAreRefused()
        {
            // Starting from a saved "off" state makes the later "on" reading prove that the form
            // wrote it.
            AppSettings.AutomatischesBackup = false;
            AppSettings.SaveSettings();
            string listen = TempDir(), backup = TempDir();
            using (var form = new Einstellungen())
            {
                F<CheckBox>(form, "chkAutomatischesBackup").Checked = true;
                F<TextBox>(form, "txtAtemschutzListenPfad").Text = " ";
                // A path of only a space counts as empty.
                Assert.Equal(new[] { "Bitte geben Sie das Verzeichnis der Atemschutzliste an." }, Answering(() => Click(form, "btnSpeichern_Click"), Ok));
                F<TextBox>(form, "txtAtemschutzListenPfad").Text = listen;
                F<TextBox>(form, "txtBackupPfad").Text = "";
                Assert.Equal(new[] { "Bitte geben Sie das Backupverzeichnis an." }, Answering(() => Click(form, "btnSpeichern_Click"), Ok));
                // Reloading after both refusals shows that nothing was saved.
                AppSettings.Load();
                Assert.False(Functions.IsBackupOnExitEnabled());

                // The surrounding spaces must be trimmed, as the read-back value below shows.
                F<TextBox>(form, "txtBackupPfad").Text = " " + backup + " ";
                F<PictureEdit>(form, "picHeaderImage").Image = new Bitmap(3, 2);
                F<CheckBox>(form, "chkVorUpdateBackup").Checked = false;
                F<RadioButton>(form, "rdoEigeneFilterVorlagen").Checked = true;
                F<CheckBox>(form, "chkHerzFilterVorlageAnlegen").Checked = true;
                // Choosing the standard installer location is stored as "Standard".
                F<ButtonEdit>(form, "pfcInstallationsVerzeichnis").Text = AppSettings.StandardInstallerLocation;
                Click(form, "btnSpeichern_Click");
            }

            AppSettings.Load();
            Assert.True(Functions.IsBackupOnExitEnabled());
            Assert.Equal(listen, AppSettings.AtemschutzListenPfad);
            Assert.Equal(new Size(3, 2), AppSettings.HeaderImage.Size);
            Assert.Equal("Standard", AppSettings.InstallerLocation);
            using (var form = new Einstellungen())
            {
                Assert.Equal(backup, F<TextBox>(form, "txtBackupPfad").Text);
                Assert.False(F<CheckBox>(form, "chkVorUpdateBackup").Checked);
                Assert.True(F<RadioButton>(form, "rdoEigeneFilterVorlagen").Checked);
                Assert.False(F<RadioButton>(form, "rdoEmbededFilterVorlagen").Checked);
                Assert.True(F<CheckBox>(form, "chkHerzFilterVorlageAnlegen").Checked);
                Assert.True(F<CheckBox>(form, "chkAutomatischesBackup").Checked);
                F<CheckBox>(form, "chkAutomatischesBackup").Checked = false;
                Click(form, "btnSpeichern_Click");
            }
            // The backup form shows the folder saved in the settings.
            using (var form = new SicherungBackup())
                Assert.Equal(backup, F<ButtonEdit>(form, "lockedSicherungAusgabePfad").Text);
            AppSettings.Load();
            Assert.False(Functions.IsBackupOnExitEnabled());
        }

        [Fact]
        public void BackupThenRestoreBringsBackADeletedCarrierAndForeignFilesAreRefused()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            // The backup entry name is built from the database file name without its extension.
            string folder = TempDir(), db = Database.FileName, name = Path.GetFileNameWithoutExtension(db);
            AppSettings.BackupPfad = folder;
            // A carrier saved before the backup and deleted afterwards proves, if it reappears,
            // that the restore brought the backup's data back.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname) VALUES ('Gesichert', 'Max')");
            using (var form = new SicherungBackup())
            {
                Click(form, "BtnOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Single also asserts that the backup wrote exactly one file.
            string zip = Directory.GetFiles(folder).Single();
            Assert.StartsWith("Atemschutz-Backup_", Path.GetFileName(zip));
            using (ZipArchive archive = ZipArchive.Read(zip))
                Assert.Equal(new[] { "Datenbank-" + name + ".vdb5", "SicherungTypDatenbank.dat" }, archive.Select(i => i.Name).OrderBy(n => n).ToArray());
            Database.ExecuteNonQuery("DELETE FROM Traeger WHERE Nachname = 'Gesichert'");

            string foreign = Path.Combine(folder, "fremd.zip"), plain = Path.Combine(folder, "kein.zip");
            // This archive has the database entry but not SicherungTypDatenbank.dat, and the plain
            // file is no archive at all; both must be refused.
            using (var archive = new ZipArchive())
            {
                archive.AddStream("Datenbank-" + name + ".vdb5", new MemoryStream(new byte[] { 1, 2, 3 }));
                archive.Save(foreign);
            }
            File.WriteAllText(plain, "keine Sicherung");
            using (var form = new SicherungRestore())
            {
                form.Show();
                foreach (string file in new[] { foreign, plain })
                {
                    List<string> texts = Answering(() => StartTests.Call(form, "btnOpenFile_ButtonPressed", null, null), Choose(file), Ok);
                    // Several dialogs may appear, so only the last text, the refusal, is checked.
                    Assert.Equal("Die angegebene Datei ist keine Wiederherstellungsdatei.", texts.Last());
                }
                // A refused file is not kept as the selection.
                Assert.Equal("", F<ButtonEdit>(form, "txtDatei").Text);

                Answering(() => StartTests.Call(form, "btnOpenFile_ButtonPressed", null, null), Choose(zip));
                CheckedListBoxControl liste = F<CheckedListBoxControl>(form, "clbFormulare");
                // The real backup lists one database, named after the file.
                Assert.Equal(new[] { name }, liste.Items.Cast<object>().Select(i => i.ToString()).ToArray());
                // OK stays disabled until at least one database is checked.
                Assert.False(F<Button>(form, "btnOk").Enabled);
                liste.Items[0].CheckState = CheckState.Checked;
                Assert.True(F<Button>(form, "btnOk").Enabled);
                Assert.Equal(new[] { "Die Datenbank '" + name + "' ist bereits vorhanden. Soll sie überschrieben werden?" },
                    Answering(() => Click(form, "btnOk_Click"), Yes));
            }

            // The restore writes back into the same database file and leaves exactly one .bak copy
            // beside it.
            Assert.Equal(db, Database.FileName);
            Assert.Equal(1L, Count("Traeger WHERE Nachname = 'Gesichert'"));
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(db), Path.GetFileName(db) + ".*.bak"));
        }

        [Fact]
        public void AboutBoxShowsVersionAndTheEvaluationDaysLeft()
        {
            StartTests.FreshInstall(() =>
            {
                AssemblyRecord record = new AssemblyRecord(OptionSet002.Fourth, "1", "AtemschutzVerwaltung");
                record.Check();
                int tage = record.DaysLeft;
                // Back-dating the creation by three days must lower the days left by three; for
                // example 30 left before gives "noch 27 von" in the label.
                record.CreatedOn = record.CreatedOn.AddDays(-3);
                record.Save(record.EvaluationFile);
                try
                {
                    using (var form = new Info())
                    {
                        // The label starts with a space and uses a CR LF line break, so the text
                        // must match exactly.
                        Assert.Equal(" Testversion\r\nnoch " + (tage - 3) + " von " + record.EvaluationDays + " Tagen", F<Label>(form, "lblInfoKunde").Text);
                        Assert.Equal(new FenlaLia.AtemschutzVerwaltung.v1.Startup.AppVersion(typeof(Info).Assembly.GetName().Version).ToString(), F<Label>(form, "lblInfoVers").Text);
                    }
                }
                finally
                {
                    // Restoring the date in finally keeps the evaluation file unchanged for later
                    // tests even when an assertion fails.
                    record.CreatedOn = record.CreatedOn.AddDays(3);
                    record.Save(record.EvaluationFile);
                }
            });
        }
    }
}
