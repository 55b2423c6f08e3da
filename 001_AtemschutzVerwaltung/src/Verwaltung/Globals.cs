/*
 * Thin pass-throughs from the German names the forms call to Database and PasswordTools, plus two
 * string helpers. Konfiguration.Zugriff returns the Kennung text it is given unchanged.
 * StringKorrigieren wraps escaped text in single quotes for SQL built by concatenation.
 */
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// Program-wide helpers under the names the forms use.
    /// </summary>
    internal static partial class Globals
    {
        /// <summary>The database access of the user management.</summary>
        internal static class Datenzugriff
        {
            public static VistaDBDataReader LeseDatenreader(string sql)
            {
                return Database.GetDataReader(sql);
            }

            public static VistaDBCommand ErzeugeBefehl(string sql)
            {
                return Database.GetCommand(sql);
            }

            public static void FühreDatensatzAus(VistaDBCommand befehl)
            {
                // The affected row count is discarded.
                befehl.ExecuteNonQuery();
            }

            public static void FühreBefehlAus(string sql)
            {
                Database.ExecuteNonQuery(sql);
            }
        }

        internal static class Konfiguration
        {
            /// <summary>The SQL statement of a <see cref="Kennung"/>.</summary>
            public static string Zugriff(string kennung)
            {
                // The statement already is the constant's value, so it is handed back as is.
                return kennung;
            }
        }

        internal static class Helfer
        {
            /// <summary>A text as an SQL string literal.</summary>
            public static string StringKorrigieren(string text)
            {
                // Escape runs first and the quotes are added outside it, so the result can be
                // appended directly, e.g. Kennung.NeueTabelle1 + StringKorrigieren(name).
                return "'" + Database.Escape(text) + "'";
            }

            public static byte[] ErzeugeSchlüssel()
            {
                return PasswordTools.CreateSalt();
            }

            public static byte[] HasheWasschonSein(string passwort, byte[] salz)
            {
                return PasswordTools.EncryptPassword(passwort, salz);
            }
        }
    }
}
