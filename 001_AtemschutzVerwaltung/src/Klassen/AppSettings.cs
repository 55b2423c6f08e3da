/*
 * Keeps all settings in one in-memory dictionary, which the Values property reads from the file on
 * first use. Get and Set work only on that dictionary, and nothing reaches the file until Save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Infrastructure;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The program's settings, kept as name/value pairs in Einstellungen.xml in the data folder.
    /// </summary>
    internal static partial class AppSettings
    {
        /// <summary>
        /// Null until the first read. Load replaces the whole dictionary, so values set but not
        /// saved are lost.
        /// </summary>
        private static Dictionary<string, string> values;

        internal static string FileName
        {
            // Recomputed on every call from PathManager.DataPath.
            get { return Path.Combine(PathManager.DataPath, "Einstellungen.xml"); }
        }

        /// <summary>The database file.</summary>
        public static string DatabaseName { get { return Get("DatabaseName"); } set { Set("DatabaseName", value); } }

        public static string ServerName { get { return Get("ServerName"); } set { Set("ServerName", value); } }

        public static string UserName { get { return Get("UserName"); } set { Set("UserName", value); } }

        public static string Password { get { return Get("Password"); } set { Set("Password", value); } }

        public static string BackupPath { get { return Get("BackupPath"); } set { Set("BackupPath", value); } }

        public static string Language { get { return Get("Language"); } set { Set("Language", value); } }

        internal static string Get(string name)
        {
            string value;
            // A name missing from the file gives null, not an empty string.
            return Values.TryGetValue(name, out value) ? value : null;
        }

        internal static void Set(string name, string value)
        {
            // Adds the name or overwrites its value.
            Values[name] = value;
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                // Lazy load: whichever Get, Set or Save comes first reads the file.
                if (values == null)
                {
                    Load();
                }
                return values;
            }
        }

        /// <summary>Reads the settings file again.</summary>
        public static void Load()
        {
            values = SettingsFile.Load(FileName);
        }

        public static bool Save(ErrorDisplayMode mode)
        {
            try
            {
                // Goes through Values, so saving before any read loads the file first and writes
                // it back.
                SettingsFile.Save(FileName, Values);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown as the mode asks and returned as false instead of thrown.
                Functions.ShowError(ex, mode);
                return false;
            }
        }
    }
}
