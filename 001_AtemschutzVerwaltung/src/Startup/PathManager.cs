using System;
using System.IO;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Infrastructure;

namespace FenlaLia.AtemschutzVerwaltung.v1.Startup
{
    /// <summary>
    /// The program's folders: where it is installed, where its data (database, settings, licence) and its backups go.
    /// </summary>
    internal static class PathManager
    {
        public static string ProgramPath
        {
            get { return Application.StartupPath; }
        }

        public static string DataPath
        {
            get { return SystemEx.GetDataDirectory(); }
        }

        public static string BackupPath
        {
            get { return Path.Combine(DataPath, "Sicherung"); }
        }

        /// <summary>The full licence file that LizenzImport copies in.</summary>
        public static string PfadFullLicense
        {
            get { return Path.Combine(DataPath, "Lizenz.lic"); }
        }

        public static void Initialize()
        {
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(BackupPath);
        }
    }
}
