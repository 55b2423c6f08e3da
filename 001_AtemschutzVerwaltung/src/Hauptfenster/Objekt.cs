using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The error reporter under the name the main window's reports and menus use: logs only, the caller rethrows.
    /// </summary>
    internal static class Objekt
    {
        internal static class Log
        {
            public static void LogErstellen(Exception ex, params object[] values)
            {
                Singletons.ExceptionReporter.Report(ex, values);
            }
        }
    }
}
