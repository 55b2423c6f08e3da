using System.Collections.Generic;
using System.IO;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1.GlobaleKlassen
{
    /// <summary>
    /// The stored backups that a backup (SicherungBackup) can take along, and its option.
    /// </summary>
    internal static class fClassBackup
    {
        public static bool MusterBackupLokalLaden
        {
            get { return AppSettings.Get("MusterBackupLokalLaden") == bool.TrueString; }
        }

        public static void SetzteMusterBackupLokalLaden(bool wert)
        {
            AppSettings.Set("MusterBackupLokalLaden", wert.ToString());
            AppSettings.Save(ErrorDisplayMode.MessageBox);
        }

        /// <summary>The names (without extension) of the database copies in <see cref="fClassConfig.BackupsPfad"/>.</summary>
        public static List<string> BackupListe()
        {
            List<string> liste = new List<string>();
            if (Directory.Exists(fClassConfig.BackupsPfad))
            {
                foreach (string datei in Directory.GetFiles(fClassConfig.BackupsPfad, "*.Step"))
                {
                    liste.Add(Path.GetFileNameWithoutExtension(datei));
                }
            }
            return liste;
        }
    }
}
