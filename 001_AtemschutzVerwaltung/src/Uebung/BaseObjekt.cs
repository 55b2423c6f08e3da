using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Objekte
{
    /// <summary>
    /// The error reporter under the name the exercise wizard uses; the caller rethrows.
    /// </summary>
    internal static class BaseObjekt
    {
        internal static void EventManager(Exception ex, params object[] values)
        {
            Singletons.ExceptionReporter.Report(ex, values);
        }
    }
}
