using System;
using System.IO;

namespace App.Events
{
    /// <summary>
    /// Error reporting of this part: attaches the values of the failing method to the exception and
    /// writes it once to the error log. Never throws; the caller rethrows.
    /// </summary>
    internal static class ExceptionLogger
    {
        internal static void LogException(Exception ex, params object[] locals)
        {
            try
            {
                for (int i = 0; locals != null && i < locals.Length; i++)
                {
                    ex.AddInfo("local" + i, locals[i]);
                }
                if (ex.Data.Contains("logged"))
                {
                    return;
                }
                ex.Data["logged"] = true;
                string path = Path.Combine(FenlaLia.AtemschutzVerwaltung.v1.Infrastructure.SystemEx.GetDataDirectory(), "Fehler.log");
                File.AppendAllText(path, DateTime.Now + " " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }

        internal static void HandleException(Exception ex, params object[] locals)
        {
            LogException(ex, locals);
        }

        internal static void HandleExceptionEx(Exception ex, params object[] locals)
        {
            LogException(ex, locals);
        }

        /// <summary>
        /// Attaches a named value to the exception (first value wins).
        /// </summary>
        internal static void AddInfo(this Exception ex, string name, object value)
        {
            try
            {
                if (!ex.Data.Contains(name))
                {
                    ex.Data[name] = value == null ? "null" : value.ToString();
                }
            }
            catch
            {
            }
        }
    }
}
