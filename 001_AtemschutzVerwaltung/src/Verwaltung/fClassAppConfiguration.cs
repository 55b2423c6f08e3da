using System.Collections.Generic;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1.GlobaleKlassen
{
    /// <summary>
    /// The program's configuration as the backup asks it: the names of the settings that are set.
    /// </summary>
    internal static class fClassAppConfiguration
    {
        public static ICollection<string> Configuration
        {
            get { return AppSettings.Names; }
        }
    }
}
