using System;

namespace FenlaLia.AtemschutzVerwaltung.Extensions
{
    /// <summary>
    /// The error reporter as an extension of the exception: hands the exception and the caller's values to the
    /// program's error reporting; the caller rethrows.
    /// </summary>
    internal static class ExceptionExtensions
    {
        internal static void ExceptionHandler(this Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
