/*
 * Wraps the calls of the shared database class under the German names the dialogs use, and adds
 * the constants for inserting the first administrator account. Schliessen and Erstelle catch any
 * exception and return false instead of throwing; unless the mode is Silent, the message is shown
 * first. Name and description are written to the master data.
 */
using System;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung
{
    /// <summary>
    /// The database helper under the names the dialog ErstelleDatenbank uses.
    /// </summary>
    public static partial class Datenbank
    {
        /// <summary>The extension of the database files.</summary>
        public const string DatenbankErweiterung = "vdb5";

        /// <summary>The administrator account that a new database gets.</summary>
        public static class ProgrammVerwalter
        {
            /// <summary>
            /// The four parameter names below must match the placeholders in this statement
            /// exactly, or the insert fails for lack of a value.
            /// </summary>
            public const string Einfuegen = "INSERT INTO Benutzer (Benutzername, Passwort, Salt, Administrator) VALUES (@Benutzername, @Passwort, @Salt, @Administrator)";
            public const string Benutzername = "@Benutzername";
            public const string Passwort = "@Passwort";
            /// <summary>
            /// Though spelled differently, this is the parameter for the Salt column.
            /// </summary>
            public const string Schlussel = "@Salt";
            public const string IstAdmin = "@Administrator";
        }

        public static bool Schliessen(ErrorDisplayMode mode)
        {
            try
            {
                // Closing when no connection is open does nothing, so this returns true in that
                // case too.
                v1.Database.Close();
                return true;
            }
            catch (Exception ex)
            {
                Melde(ex, mode);
                return false;
            }
        }

        /// <summary>Creates the database file with the program's schema and makes it the open database.</summary>
        public static bool Erstelle(string path, ErrorDisplayMode mode)
        {
            try
            {
                v1.Database.Create(path);
                return true;
            }
            catch (Exception ex)
            {
                Melde(ex, mode);
                return false;
            }
        }

        /// <summary>Opens the connection to the database.</summary>
        public static void Initialisieren()
        {
            // Reading the property is what matters: its getter creates the connection if needed
            // and opens it. The local itself is never used.
            VistaDBConnection connection = v1.Database.Connection;
        }

        public static void SetzeName(string name)
        {
            // Stored as a key/value row: any earlier "Name" row is deleted before the new one is
            // inserted.
            v1.Database.SetValue("Name", name);
        }

        public static void SetzeBeschreibung(string beschreibung)
        {
            v1.Database.SetValue("Beschreibung", beschreibung);
        }

        public static VistaDBCommand ErstelleBefehl(string sql)
        {
            return v1.Database.GetCommand(sql);
        }

        private static void Melde(Exception ex, ErrorDisplayMode mode)
        {
            // MessageBox, ShowMessage and ShowErrorDialog are not told apart here; all three show
            // the same error message.
            if (mode != ErrorDisplayMode.Silent)
            {
                NachrichtenBox.Fehler(ex.Message);
            }
        }
    }
}
