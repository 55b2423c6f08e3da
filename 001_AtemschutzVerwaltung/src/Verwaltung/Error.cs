using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The error reporter under the name the main window uses, and how failures of a running job are shown
    /// to the user (backup and restore set it while they run).
    /// </summary>
    internal static partial class Error
    {
        public static ErrorDisplayMode DisplayMode { get; private set; }

        public static void SetErrorDisplayMode(ErrorDisplayMode modus)
        {
            DisplayMode = modus;
        }

        /// <summary>Sets the mode back when the job in the folder <paramref name="ordner"/> has finished.</summary>
        public static void ResetErrorDisplayMode(string ordner, ErrorDisplayMode modus)
        {
            DisplayMode = modus;
        }

        /// <summary>Logs only; the caller rethrows.</summary>
        public static void LogError(System.Exception ex, params object[] werte)
        {
            Singletons.ExceptionReporter.Report(ex, werte);
        }
    }
}
