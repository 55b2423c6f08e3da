using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1.GlobaleKlassen
{
    /// <summary>
    /// The files and folders of the backup (SicherungBackup).
    /// </summary>
    internal static class fClassConfig
    {
        /// <summary>The folder the backup zip goes to (settings: backup folder).</summary>
        public static string SicherungBackupsPfad
        {
            get { return AppSettings.BackupPfad; }
        }

        /// <summary>The folder of the database copies the program keeps (before a database update).</summary>
        public static string BackupsPfad
        {
            get { return PathManager.BackupPath; }
        }

        /// <summary>The database file.</summary>
        public static string DbPath
        {
            get { return Database.FileName; }
        }
    }
}
