using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Data
{
    /// <summary>
    /// The error reporter under the name the mission page uses: logs only, the caller rethrows.
    /// </summary>
    internal static class ErrorLogWriter
    {
        public static void Write(Exception ex, params object[] locals)
        {
            Singletons.ExceptionReporter.Report(ex, locals);
        }
    }
}
