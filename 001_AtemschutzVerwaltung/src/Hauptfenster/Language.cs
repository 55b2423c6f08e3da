/*
 * Hands out the main window's fixed German report texts through the one shared ActiveLanguage
 * instance.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The texts the main window puts on its reports.
    /// </summary>
    internal class Language
    {
        internal enum LanguagesText
        {
            gez,
            NoPagesError
        }

        public static readonly Language ActiveLanguage = new Language();

        public string GetString(LanguagesText text)
        {
            switch (text)
            {
                case LanguagesText.gez:
                    return "Gezeichnet";
                // Reached by NoPagesError and by any member of LanguagesText that has no case of
                // its own.
                default:
                    return "Der Bericht enthält keine Seiten: es gibt keine Einträge zu drucken.";
            }
        }
    }
}
