using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// Program-wide values: the program's data folder and the texts of the program's messages.
    /// </summary>
    internal static partial class Program
    {
        /// <summary>The program's data folder, where its databases lie.</summary>
        public static string ProgrammPfad
        {
            get { return PathManager.DataPath; }
        }

        /// <summary>The texts of the program's messages.</summary>
        internal static class ProgrammSprache
        {
            public const string UnvollständigeEingabe = "Bitte füllen Sie alle Pflichtfelder aus.";

            public const string DatenbankKennwortUngleich = "Das Passwort und seine Bestätigung stimmen nicht überein.";

            public static string DatenbankIstVorhanden(string datei)
            {
                return string.Format("Die Datenbank \"{0}\" ist bereits vorhanden. Bitte wählen Sie einen anderen Dateinamen.", datei);
            }
        }
    }
}
