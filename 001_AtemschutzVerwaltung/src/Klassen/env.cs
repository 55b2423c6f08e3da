using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.Common
{
    /// <summary>
    /// The program's environment as the first-run wizard sets it up: folders, database, first settings.
    /// </summary>
    internal static class env
    {
        /// <summary>The folder of the program's data; the new database and the templates go here.</summary>
        public static string AnwendungsPfad
        {
            get { return PathManager.DataPath; }
        }

        /// <summary>The folder of the database, or "Standard" for <see cref="StandardDatenbankPfad"/>.</summary>
        public static string DatenbankPfad
        {
            get { return AppSettings.Get("DatenbankPfad"); }
            set { AppSettings.Set("DatenbankPfad", value); }
        }

        public static string StandardDatenbankPfad
        {
            get { return PathManager.DataPath; }
        }

        /// <summary>True while the program runs as the evaluation version (no full licence).</summary>
        public static bool IstBeispielVersion
        {
            get { return !File.Exists(PathManager.PfadFullLicense); }
        }

        /// <summary>The template of the input form.</summary>
        public static string EingabeformularVorlage
        {
            get { return Path.Combine(AnwendungsPfad, "Eingabeformular.repx"); }
        }

        public static bool GesamtPdfErstellen
        {
            set { AppSettings.Set("GesamtPdfErstellen", value.ToString()); }
        }

        /// <summary>Opens the database found in the chosen folder, if there is one.</summary>
        public static void DatenbankLaden()
        {
            string ordner = DatenbankPfad == "Standard" ? StandardDatenbankPfad : DatenbankPfad;
            string[] dateien = Directory.Exists(ordner) ? Directory.GetFiles(ordner, "*.vdb5") : new string[0];
            if (dateien.Length > 0)
            {
                AppSettings.DatabaseName = dateien[0];
                DataBase.ClearCache();
                DatenbankVerbinden();
            }
        }

        /// <summary>The users of the loaded database; none when there is no database.</summary>
        public static ICollection LadeBenutzer()
        {
            DataBase.ClearCache();
            return DataBase.Users;
        }

        public static void EinstellungenSpeichern()
        {
            AppSettings.Save(ErrorDisplayMode.MessageBox);
        }

        /// <summary>Creates the database file with the program's schema and makes it the program's database.</summary>
        public static bool ErstelleDatenbank(string path, ErrorDisplayMode mode)
        {
            try
            {
                v1.Database.Create(path);
                AppSettings.DatabaseName = path;
                return true;
            }
            catch (Exception ex)
            {
                Functions.ShowError(ex, mode);
                return false;
            }
        }

        public static void DatenbankVerbinden()
        {
            v1.Database.FileName = AppSettings.DatabaseName;
        }

        public static void SetzeStammdatenName(string name)
        {
            v1.Database.SetValue("Name", name);
        }

        public static void SetzeStammdatenOrt(string ort)
        {
            v1.Database.SetValue("Ort", ort);
        }

        public static VistaDBCommand ErzeugeCommand(string sql)
        {
            return v1.Database.GetCommand(sql);
        }

        public static void ExecuteNonQuery(VistaDBCommand command)
        {
            command.ExecuteNonQuery();
        }

        public static byte[] ErzeugeSalt()
        {
            return PasswordTools.CreateSalt();
        }

        public static byte[] ErzeugePasswortHash(string passwort, byte[] salt)
        {
            return PasswordTools.EncryptPassword(passwort, salt);
        }

        /// <summary>Writes the database to its file and closes it.</summary>
        public static bool DatenbankSpeichern(ErrorDisplayMode mode)
        {
            try
            {
                v1.Database.Close();
                DataBase.ClearCache();
                return true;
            }
            catch (Exception ex)
            {
                Functions.ShowError(ex, mode);
                return false;
            }
        }

        /// <summary>Serial letters need no configuration beyond the stored option.</summary>
        public static bool SeriendruckKonfigurationErforderlich()
        {
            return false;
        }

        public static void SeriendruckKonfigurieren()
        {
        }
    }
}
