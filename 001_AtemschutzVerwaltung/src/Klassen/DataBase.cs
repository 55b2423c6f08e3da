using System;
using System.Collections.Generic;
using System.IO;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The database as the program's start sees it: which file, whether it exists, its users, backup and revision.
    /// </summary>
    internal static class DataBase
    {
        private static List<string> users;

        /// <summary>Takes the database file from the settings: the database name, in the server's folder if one is set.</summary>
        public static void Initialize()
        {
            string name = AppSettings.DatabaseName;
            Database.FileName = string.IsNullOrEmpty(name) ? name : Path.Combine(AppSettings.ServerName ?? string.Empty, name);
        }

        /// <summary>Reads the settings again and forgets what was read from the database.</summary>
        public static void Refresh()
        {
            AppSettings.Load();
            Initialize();
            ClearCache();
        }

        public static void ClearCache()
        {
            users = null;
        }

        /// <summary>Points the program at the database of a legacy configuration.</summary>
        public static void SetConfiguration(string configuration)
        {
            Database.FileName = configuration;
            ClearCache();
        }

        public static bool CanConnect()
        {
            try
            {
                return Database.Connection != null;
            }
            catch
            {
                return false;
            }
        }

        public static bool Exists()
        {
            return !string.IsNullOrEmpty(Database.FileName) && File.Exists(Database.FileName);
        }

        /// <summary>The names of the program's users.</summary>
        public static List<string> Users
        {
            get
            {
                if (users == null)
                {
                    users = new List<string>();
                    if (Exists())
                    {
                        using (VistaDBDataReader reader = Database.GetDataReader("SELECT Benutzername FROM Benutzer"))
                        {
                            while (reader.Read())
                            {
                                users.Add(reader.GetString(0));
                            }
                        }
                    }
                }
                return users;
            }
        }

        /// <summary>Copies the database file to <paramref name="path"/>.</summary>
        public static bool Backup(string path, ErrorDisplayMode mode)
        {
            try
            {
                string file = Database.FileName;
                Database.Close();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(file, path);
                return true;
            }
            catch (Exception ex)
            {
                Functions.ShowError(ex, mode);
                return false;
            }
        }

        /// <summary>Records the revision of the database's structure.</summary>
        public static bool SaveDatabaseLevel(int revision)
        {
            try
            {
                Database.SetValue("Datenbankrevision", revision.ToString());
                return true;
            }
            catch (Exception ex)
            {
                Functions.ShowError(ex, ErrorDisplayMode.ShowErrorDialog);
                return false;
            }
        }
    }
}
