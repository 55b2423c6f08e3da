/*
 * Tests the program's first start and licensing: creating a database and its first user through
 * the first-run wizard, logging in, finding an existing database, counting down and ending the
 * evaluation, refusing changed or misused licence records, and the assembly's strong-name check.
 * Field and Call reach private controls and handlers by reflection, and the other test classes use
 * them and CreateDatabaseWithAdministrator as well. FreshInstall points XDG_DATA_HOME at a new
 * empty temporary folder for the span of one action, so settings and evaluation records written
 * there start from nothing, and it calls DataBase.Refresh after each change of that variable.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using Singletons;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The program's start: first-run wizard, login, licence and the tamper check.</summary>
    [Collection("Datenbank")]
    public class StartTests
    {
        /// <summary>
        /// Reads an instance field, public or not, by name from the owner's runtime type; an
        /// unknown name makes GetField return null, so the GetValue call throws instead of
        /// returning a default.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// A Type as owner means a static method invoked with no target, any other owner an
        /// instance method; a name with several overloads makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        internal static object Call(object owner, string name, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner is Type ? null : owner, args);
        }

        /// <summary>Runs the first-run wizard's finish as the user fills it in; returns the new user's name.</summary>
        internal static string CreateDatabaseWithAdministrator(string passwort, string feuerwehr = null, CancelEventArgs finish = null)
        {
            // Six hex digits of a new GUID make the user name, and with it the default brigade
            // name, unique on every call.
            string name = "admin" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Ersteinrichtung wizard = new Ersteinrichtung())
            {
                Field<RadioButton>(wizard, "radioButton1").Checked = true;
                Field<DevExpress.XtraWizard.WizardPage>(wizard, "wpOptionen").Visible = true;
                Field<TextBox>(wizard, "txt_adresse").Text = feuerwehr ?? "Feuerwehr " + name;
                Field<TextBox>(wizard, "txt_ort").Text = "Musterstadt";
                // The user name goes into txt_plz, as the login test below shows by authenticating
                // with this returned name.
                Field<TextBox>(wizard, "txt_plz").Text = name;
                // The password goes into both txt_mail and txt_baujahr.
                Field<TextBox>(wizard, "txt_mail").Text = passwort;
                Field<TextBox>(wizard, "txt_baujahr").Text = passwort;
                // The finish handler is called directly; a caller who passes its own
                // CancelEventArgs can read Cancel afterwards.
                Call(wizard, "btn_finish_Click", wizard, finish ?? new CancelEventArgs());
            }
            // Callers query DataBase right after this returns, so the refresh comes before
            // returning the name.
            DataBase.Refresh();
            return name;
        }

        /// <summary>Runs the action as on a fresh install: in a data folder with no settings and no database.</summary>
        internal static void FreshInstall(Action action)
        {
            // Saved may be null; restoring null then removes the variable again.
            string saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            DataBase.Refresh();
            try
            {
                action();
            }
            finally
            {
                // Runs in finally so that a failing assertion inside the action does not leave the
                // later tests on the temporary folder.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
                DataBase.Refresh();
            }
        }

        [Fact]
        public void FirstRunCreatesTheDatabaseAndAnAdministratorWhoLogsInWithHisPasswordOnly()
        {
            string name = CreateDatabaseWithAdministrator("Geheim1");

            Assert.True(DataBase.Exists());
            Assert.Equal(new[] { name }, DataBase.Users.ToArray());
            // A positive result means logged in; a wrong-case password and an unknown user both
            // give 0.
            Assert.True(Login.Authenticate(name, "Geheim1") > 0);
            Assert.Equal(0, Login.Authenticate(name, "geheim1"));
            Assert.Equal(0, Login.Authenticate("niemand", "Geheim1"));

            // a database of that name exists already: the wizard stops at the error and adds no user to it
            CancelEventArgs finish = new CancelEventArgs();
            // Reusing the first run's brigade name makes the wizard show exactly one message.
            Assert.Single(UebungTests.Answering(() => CreateDatabaseWithAdministrator("Geheim2", "Feuerwehr " + name, finish)));
            Assert.True(finish.Cancel);
            Assert.Equal(new[] { name }, DataBase.Users.ToArray());
        }

        [Fact]
        public void FirstRunFindsTheDatabaseInTheChosenFolderBeforeTheSettingsAreSaved()
        {
            FreshInstall(() =>
            {
                string name = CreateDatabaseWithAdministrator("Geheim1");
                // Without the settings file the wizard cannot learn the folder from settings and
                // has to find the database by itself.
                File.Delete(AppSettings.FileName);
                DataBase.Refresh();
                using (Ersteinrichtung wizard = new Ersteinrichtung())
                {
                    Field<CheckBox>(wizard, "chk_useSampleData").Checked = true;
                    // Runs Next from the database page; finding the existing database hides the
                    // options page and keeps its one user.
                    Call(wizard, "wizardControl1_NextClick", wizard, new WizardCommandButtonClickEventArgs(Field<WizardPage>(wizard, "wpDatenbank")));
                    Assert.False(Field<WizardPage>(wizard, "wpOptionen").Visible);
                    Assert.Equal(new[] { name }, DataBase.Users.ToArray());
                }
            });
        }

        [Fact]
        public void EvaluationCountsItsDaysFromTheFirstStartAndExpires()
        {
            FreshInstall(() =>
            {
                // A new slot per test, so no earlier evaluation record is found.
                string slot = Guid.NewGuid().ToString("N");
                AssemblyRecord record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                Assert.Equal(LicenseStatus.Valid, record.LicenseState);
                Assert.True(record.IsEvaluation);
                // Right after the first start no day is used up.
                Assert.Equal(record.EvaluationDays, record.DaysLeft);

                // Backdates the start by 10 days, saves, and reads the record anew, so the count
                // comes from the stored file.
                record.CreatedOn = record.CreatedOn.AddDays(-10);
                record.Save(record.EvaluationFile);
                record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                Assert.Equal(LicenseStatus.Valid, record.LicenseState);
                Assert.Equal(record.EvaluationDays - 10, record.DaysLeft);

                // The start now lies EvaluationDays plus 10 days back; the record expires and
                // DaysLeft stops at 0 rather than going negative.
                record.CreatedOn = record.CreatedOn.AddDays(-record.EvaluationDays);
                record.Save(record.EvaluationFile);
                record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                Assert.Equal(LicenseStatus.EvaluationExpired, record.LicenseState);
                Assert.Equal(0, record.DaysLeft);
            });
        }

        [Fact]
        public void ChangedEvaluationRecordsTurnedBackClocksAndLicenceFilesAreRefused()
        {
            FreshInstall(() =>
            {
                string slot = Guid.NewGuid().ToString("N");
                AssemblyRecord record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                byte[] data = File.ReadAllBytes(record.EvaluationFile);
                // Flips one bit in the middle of the stored record, which is then read as invalid.
                data[data.Length / 2] ^= 0x40;
                File.WriteAllBytes(record.EvaluationFile, data);
                AssemblyRecord changed = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                changed.Check();
                Assert.Equal(LicenseStatus.Invalid, changed.LicenseState);

                slot = Guid.NewGuid().ToString("N");
                record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                // A last write five days ahead of now counts as an expired evaluation.
                record.lastWriteTime = DateTime.UtcNow.AddDays(5);
                record.Save(record.EvaluationFile);
                record = new AssemblyRecord(OptionSet002.Fourth, slot, "Atemschutzverwaltung");
                record.Check();
                Assert.Equal(LicenseStatus.EvaluationExpired, record.LicenseState);

                string licence = Path.GetTempFileName();
                // An evaluation record saved as a full licence is refused when read with
                // OptionSet002.Second.
                record.Kind = Mode.Full;
                record.Save(licence);
                AssemblyRecord full = new AssemblyRecord(OptionSet002.Second, licence, "Atemschutzverwaltung");
                full.Check();
                Assert.Equal(LicenseStatus.Invalid, full.LicenseState);
            });
        }

        [Fact]
        public void RemovedEvaluationRecordOfAnInstallWithDataCountsAsExpired()
        {
            // An install that already has a database but no evaluation record for a new slot
            // counts as expired.
            CreateDatabaseWithAdministrator("pw");
            AssemblyRecord record = new AssemblyRecord(OptionSet002.Fourth, Guid.NewGuid().ToString("N"), "Atemschutzverwaltung");
            record.Check();
            Assert.Equal(LicenseStatus.EvaluationExpired, record.LicenseState);
            // The check does not create the missing record.
            Assert.False(File.Exists(record.EvaluationFile));
            Assert.Equal("Die Testversion ist abgelaufen.", record.GetException(record.LicenseState).Message);
        }

        [Fact]
        public void LicenceImportRefusesAFileThatDoesNotCheckAndTheEvaluationGoesOn()
        {
            FreshInstall(() =>
            {
                string file = Path.GetTempFileName();
                // Plain text stands in for a licence file that does not pass the check.
                File.WriteAllText(file, "keine Lizenz");
                using (LizenzImport import = new LizenzImport())
                {
                    Field<TextBox>(import, "txtDatei").Text = file;
                    string message = TraegerTests.Answering(() => Call(import, "btnOk_Click", null, EventArgs.Empty), TraegerTests.Ok).Single();
                    Assert.Equal("Die Lizenzdatei wurde nicht übernommen: Die Lizenzdatei ist ungültig oder beschädigt.", message);
                    // The dialog stays open with no OK result after the refusal.
                    Assert.NotEqual(DialogResult.OK, import.DialogResult);
                }
                // No full licence file was written, and the evaluation in this fresh folder is
                // still valid.
                Assert.False(File.Exists(FenlaLia.AtemschutzVerwaltung.v1.Startup.PathManager.PfadFullLicense));
                AssemblyRecord evaluation = new AssemblyRecord(OptionSet002.Fourth, "1", "Atemschutzverwaltung");
                evaluation.Check();
                Assert.Equal(LicenseStatus.Valid, evaluation.LicenseState);
            });
        }

        [Fact]
        public void StrongNameCheckPassesTheBuiltProgramAndFailsAChangedCopy()
        {
            // Passes when the built program is checked unchanged.
            StrongNameChecker.VerifyStrongName();

            string copy = Path.GetTempFileName();
            byte[] program = File.ReadAllBytes(typeof(StrongNameChecker).Assembly.Location);
            // Flipping one bit in the middle of a copy makes its signature check fail.
            program[program.Length / 2] ^= 0x01;
            File.WriteAllBytes(copy, program);
            object[] args = { copy, false };
            Assert.False((bool)Call(typeof(StrongNameChecker), "VerifySignatureManaged", args));
        }
    }
}
