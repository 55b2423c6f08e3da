using System;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The error reporter under the name the membership form uses; the caller rethrows.
    /// </summary>
    internal static partial class App
    {
        public static void DisplayFatalError(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
