/*
 * Runs the application's startup sequence. It starts error reporting, verifies the strong name,
 * initializes the runtime, database and paths, and fills the splash screen. It then checks the
 * license, which can lead to import dialogs. If the database has no users, it migrates from a
 * legacy configuration or runs first-time setup. After a successful login it runs the main form,
 * and can show a backup dialog on exit. The early exits close the splash screen before returning,
 * and exceptions are logged together with the current local state, then rethrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Configuration;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1 {
	public class Init {

		/// <summary>
		/// Handles each program-folder file with the setup extension whose configuration is valid.
		/// It backs up the database under an unused name, stores the configured revision, and
		/// copies the connection, backup and language settings into AppSettings. It returns false
		/// on the first failed backup, revision save or settings save, and true otherwise,
		/// including when no file matched.
		/// </summary>
		private static bool DatenbankAktualisieren() {
			LegacyConfiguration config = null;
			string[] dateien = null;
			string data = null;
			string sicherung = null;
			int i = 0;
			try {
				// This first configuration only supplies the connection settings; the variable is
				// then reused for each setup file.
				config = LegacyConfiguration.Load(ResourceTextLookup.GetString(27275));
				DataBase.SetConfiguration(config.DatabaseConfiguration);
				DataBase.CanConnect();
				dateien = Directory.GetFiles(PathManager.ProgramPath);
				foreach (string file in dateien) {
					if (file.EndsWith(LegacyConfiguration.SETUP_FILE_EXTENSION)) {
						config = LegacyConfiguration.Load(new FileInfo(file).FullName);
						if (config.IsValid) {
							// For example, the database name "Atem.mdf" gives "Atem.Step". If that
							// file exists, i counts 1, 2, … and is formatted with the name until a
							// backup path is free.
							data = Path.ChangeExtension(config.DatabaseName, "Step");
							sicherung = Path.Combine(PathManager.BackupPath, data);
							i = 0;
							while (File.Exists(sicherung)) {
								i++;
								data = Path.ChangeExtension(String.Format(ResourceTextLookup.GetString(27319), config.DatabaseName, i), "Step");
								sicherung = Path.Combine(PathManager.BackupPath, data);
							}
							if (!DataBase.Backup(sicherung, ErrorDisplayMode.ShowErrorDialog)) {
								return false;
							}
							if (!DataBase.SaveDatabaseLevel(config.DatabaseRevision)) {
								return false;
							}
							// Clears cached data after the revision change so that later reads
							// reflect the database.
							DataBase.ClearCache();
							// The settings are overwritten for each valid file, so the last one
							// processed wins.
							AppSettings.DatabaseName = config.DatabaseName;
							AppSettings.ServerName = config.ServerName;
							AppSettings.UserName = config.UserName;
							AppSettings.Password = config.Password;
							AppSettings.BackupPath = config.BackupPath;
							AppSettings.Language = config.Language;
							if (!AppSettings.Save(ErrorDisplayMode.ShowErrorDialog)) {
								return false;
							}
						}
					}
				}
				// The info message is shown even when no setup file was processed.
				SplashScreenLoader.Close();
				MessageBox.Show(StringTable.DatabaseSystemUpdateInfoMessage, StringTable.InfoMessageHeader, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			} catch (Exception excp) {
				ExceptionReporter.ErrorMessageLog(excp, config, dateien, data, sicherung, i);
				throw;
			}

		}

		/// <summary>
		/// Handles ExceptionReporter.LogWritten by showing the notifier modally. Exceptions from
		/// the dialog are swallowed, so IsHandled is set even if it failed to show.
		/// </summary>
		private static void log_LogWritten(object sender, DownloadCompletedEventArgs e) {
			ShutdownNotifier form = null;
			try {
				try {
					using (form = new ShutdownNotifier()) {
						form.LogEvent = e;
						form.ShowDialog();
					}
				} catch {
				}
				e.IsHandled = true;
			} catch (Exception excp) {
				ExceptionReporter.ErrorMessageLog(excp, sender, e, form);
				throw;
			}
		}

		/// <summary>
		/// Die Hauptanwendung.
		/// </summary>
		[STAThread]
		private static void Main(string[] args) {
			// Declared outside the try block so the catch block can pass their current values to
			// the error log.
			AppVersion version = null;
			DefaultLookAndFeel lookandfeel = null;
			AssemblyRecord licence = null;
			Exception licenceException = null;
			Hashtable licenceData = null;
			bool legacyConfigValid = false;
			Ersteinrichtung erstein = null;
			int usernr = 0;
			Login login = null;
			Hauptformular form = null;
			SicherungBackup backup = null;
			DateTime dt = default(DateTime);

			try {
				ExceptionReporter.SessionInitiated();
				StrongNameChecker.VerifyStrongName();
				RuntimeInitializer.Initialize();
				// Subscribed before database initialization, so later logged errors reach the
				// notifier.
				ExceptionReporter.LogWritten += new ShutdownHandler(log_LogWritten);
				DataBase.Initialize();
				PathManager.Initialize();
				version = new AppVersion(Assembly.GetExecutingAssembly().GetName().Version);
				SplashScreenLoader.Data.Version = version.ToString();
				SplashScreenLoader.Data.Copyright = String.Format(ResourceTextLookup.GetString(27765), version.Year);

				using (lookandfeel = new DefaultLookAndFeel()) {
					lookandfeel.LookAndFeel.SetDefaultStyle();
				}

				// A license file selects OptionSet002.Second with its path; otherwise
				// OptionSet002.Fourth is used with "1".
				if (File.Exists(PathManager.PfadFullLicense)) {
					licence = new AssemblyRecord(OptionSet002.Second, PathManager.PfadFullLicense, ResourceTextLookup.GetString(5854));
				} else {
					licence = new AssemblyRecord(OptionSet002.Fourth, "1", ResourceTextLookup.GetString(5854));
				}
				licence.Check();

				if (licence.LicenseState == LicenseStatus.Expired) {
					SplashScreenLoader.Close();
					MessageBox.Show(StringTable.MissingLicenceMessage, StringTable.InfoMessageHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Functions.ExitProgram(false);
					return;
				}

				// The user must import a license here; cancelling, or having no license file
				// afterwards, ends startup without a message.
				if (licence.LicenseState == LicenseStatus.EvaluationExpired) {
					SplashScreenLoader.Close();
					if (new LizenzImport().ShowDialog() != DialogResult.OK || !File.Exists(PathManager.PfadFullLicense)) {
						return;
					}
					licence = new AssemblyRecord(OptionSet002.Second, PathManager.PfadFullLicense, ResourceTextLookup.GetString(5854));
					licence.Check();
				} else if (licence.IsEvaluation) {
					// Asks only in the second half of the evaluation period. For example, with 30
					// evaluation days, 14 days left is below 15. Next(1, 3) yields 1 or 2, so
					// roughly every other start asks.
					if (licence.DaysLeft < licence.EvaluationDays / 2) {
						if (new Random().Next(1, 3) == 2) {
							SplashScreenLoader.Close();
							if (Functions.ShowQuestion(String.Format(StringTable.TimeToBecomeLessMessage, licence.DaysLeft))) {
								if (new LizenzImport().ShowDialog() == DialogResult.OK || File.Exists(PathManager.PfadFullLicense)) {
									licence = new AssemblyRecord(OptionSet002.Second, PathManager.PfadFullLicense, ResourceTextLookup.GetString(5854));
									licence.Check();
								}
							}
						}
					}
				}

				// Shows the license exception's message if there is one, otherwise the state name,
				// and offers a single import. If the license is still invalid, startup ends.
				if (licence.LicenseState != LicenseStatus.Valid) {
					SplashScreenLoader.Close();
					licenceException = licence.GetException(licence.LicenseState);
					MessageBox.Show(String.Concat(StringTable.LicenseErrorOccured, (licenceException != null) ? licenceException.Message : licence.LicenseState.ToString()),
									StringTable.InfoMessageHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (new LizenzImport().ShowDialog() == DialogResult.OK || File.Exists(PathManager.PfadFullLicense)) {
						licence = new AssemblyRecord(OptionSet002.Second, PathManager.PfadFullLicense, ResourceTextLookup.GetString(5854));
						licence.Check();
					}
					if (licence.LicenseState != LicenseStatus.Valid) {
						return;
					}
				}

				global::AtemschutzVerwaltung.Common.StaticResources.Version.FeaturesDisabled = licence.LicenseState != LicenseStatus.Valid;

				// Replaces the splash version text with a formatted version that includes the
				// expiration date.
				if (licence.HasExpirationDate) {
					SplashScreenData splashData = SplashScreenLoader.Data;
					string format = ResourceTextLookup.GetString(28243);
					string versionText = version.ToString();
					dt = licence.ExpirationDate;
					splashData.Version = String.Format(format, versionText, dt.ToShortDateString());
				}

				licenceData = licence.GetLicenseData(ResourceTextLookup.GetString(922));
				SplashScreenLoader.Data.Licensee = licenceData[ResourceTextLookup.GetString(925)].ToString();
				SplashScreenLoader.Data.Organization = licenceData[ResourceTextLookup.GetString(6774)].ToString();

				// With no database or no users, a valid legacy configuration is migrated and the
				// setup wizard runs otherwise. Afterwards the database must exist and hold at
				// least one user.
				if (!DataBase.Exists() || DataBase.Users.Count < 1) {
					legacyConfigValid = LegacyConfiguration.Load(ResourceTextLookup.GetString(27275)).IsValid;
					if (legacyConfigValid) {
						if (!DatenbankAktualisieren()) {
							SplashScreenLoader.Close();
							return;
						}
					} else {
						using (erstein = new Ersteinrichtung()) {
							erstein.ShowDialog();
						}
					}
					DataBase.Refresh();
					if (!DataBase.Exists() || DataBase.Users.Count < 1) {
						SplashScreenLoader.Close();
						return;
					}
				}

				usernr = 0;
				using (login = new Login()) {
					login.ShowDialog();
					usernr = login.Usernr;
				}
				// A user number below 1 means no successful login, so the program ends.
				if (usernr < 1) {
					SplashScreenLoader.Close();
					return;
				}

				// Cleared so the main form loads current data for the logged-in user.
				DataBase.ClearCache();
				form = new Hauptformular();
				form.SetUser(usernr);
				SplashScreenLoader.Close();
				// Blocks until the main form closes; only then is the backup-on-exit setting
				// checked.
				Application.Run(form);

				if (!Functions.IsBackupOnExitEnabled()) {
					return;
				}
				using (backup = new SicherungBackup()) {
					backup.ShowDialog();
				}
			} catch (Exception excp) {
				// Collects all locals for the error log before rethrowing.
				Object[] data = { args, version, lookandfeel, licence, licenceException, licenceData, legacyConfigValid, erstein, usernr, login, form, backup, dt };
				ExceptionReporter.ErrorMessageLog(excp, data);
				throw;
			}
		}
	}
}
