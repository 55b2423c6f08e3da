using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The error reporter under the name the exercise group management uses; the caller rethrows.
    /// </summary>
    internal static class ExceptionBehandlung
    {
        internal static void ExceptionAnzeigenUndLogging(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
