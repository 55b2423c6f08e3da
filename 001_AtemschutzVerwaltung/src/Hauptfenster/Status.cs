using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The error reporter under the name the main window's searches use: logs only, the caller rethrows.
    /// </summary>
    internal static class Status
    {
        public static void HandleExceptions(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
