using System;
using System.Text;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports
{
    /// <summary>Writes an error of the reports with the values of the failing method to the trace log; the caller rethrows.</summary>
    internal static class Debug
    {
        public static void Error(Exception ex, params object[] values)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(" Fehler im Bericht: ").Append(ex.GetType().Name).Append(": ").Append(ex.Message);
            if (values != null)
            {
                foreach (object value in values)
                    sb.AppendLine().Append("  ").Append(value == null ? "null" : value.GetType().Name + " = " + value);
            }
            sb.AppendLine().Append(ex.StackTrace);
            System.Diagnostics.Trace.WriteLine(sb.ToString());
        }
    }
}
