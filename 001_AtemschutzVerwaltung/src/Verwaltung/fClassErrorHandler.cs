using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1.Assemblies
{
    /// <summary>
    /// The way the backup reports failures.
    /// </summary>
    internal static class fClassErrorHandler
    {
        public static void SetzeLogGuiMode(ErrorDisplayMode modus)
        {
            Error.SetErrorDisplayMode(modus);
        }
    }
}
