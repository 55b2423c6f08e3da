using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The error reporter under the name the system-information dialog uses: logs only, the caller rethrows.
    /// </summary>
    internal static class DataErrorHandler
    {
        public static void HandleError(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
