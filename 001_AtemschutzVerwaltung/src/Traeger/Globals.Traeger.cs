using System;
using System.Data;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The helpers of the carrier page under the names it uses.
    /// </summary>
    internal static partial class Globals
    {
        /// <summary>The name of the fire brigade (master data "Name").</summary>
        public static string Feuerwehr
        {
            get
            {
                using (VistaDBDataReader reader = Database.GetDataReader("SELECT Wert FROM Stammdaten WHERE Schluessel = 'Name'"))
                {
                    return reader.Read() && !reader.IsDBNull(0) ? reader.GetString(0) : string.Empty;
                }
            }
        }

        /// <summary>Asks a yes/no question; true for yes.</summary>
        public static bool Frage(string frage)
        {
            return Klassen.Functions.ShowQuestion(frage);
        }

        /// <summary>The number in the text, 0 if there is none.</summary>
        public static int StrToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        /// <summary>The database helper under the name the carrier page uses.</summary>
        internal static class WHO
        {
            public static bool ExecuteNonQuery(string sql)
            {
                return Database.ExecuteNonQuery(sql) > 0;
            }

            public static bool ExecuteNonQuery(VistaDBCommand command)
            {
                return command.ExecuteNonQuery() > 0;
            }

            public static string SqlText(string text)
            {
                return Database.Escape(text);
            }

            public static VistaDBCommand NewDBCommand(string sql)
            {
                return Database.GetCommand(sql);
            }

            public static VistaDBParameter NewDBCommandParameter(string name, SqlDbType type)
            {
                return new VistaDBParameter(name, (VistaDBType)Enum.Parse(typeof(VistaDBType), type.ToString()));
            }
        }
    }
}
