using System;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The error reporter under the name the carrier page uses: hands the exception and the caller's values to the
    /// program's error reporting; the caller rethrows.
    /// </summary>
    internal static partial class ErrorManager
    {
        public static void LastError(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
