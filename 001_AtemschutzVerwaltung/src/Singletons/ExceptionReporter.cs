using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace Singletons
{
    /// <summary>
    /// The program's error reporting. Every method's catch block hands its exception and local values here and
    /// rethrows; the values go with the exception. An exception that nobody catches is written to the error log
    /// and announced once through <see cref="LogWritten"/> (Init shows the crash dialog); then the program ends.
    /// </summary>
    internal static class ExceptionReporter
    {
        private const string LocalsKey = "Locals";
        private const string LoggedKey = "Logged";

        /// <summary>Raised after an unhandled exception has been written to the error log.</summary>
        internal static event ShutdownHandler LogWritten;

        /// <summary>Hooks the unhandled exceptions of the UI thread and of the application domain.</summary>
        internal static void SessionInitiated()
        {
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { Unhandled(sender, e.Exception); };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e)
            {
                Unhandled(sender, e.ExceptionObject as Exception ?? new Exception(Convert.ToString(e.ExceptionObject)));
            };
        }

        private static void Unhandled(object sender, Exception ex)
        {
            try
            {
                if (ex.Data.Contains(LoggedKey))
                {
                    return;
                }
                StringBuilder text = new StringBuilder();
                text.AppendLine(DateTime.Now + " " + ex);
                foreach (DictionaryEntry entry in ex.Data)
                {
                    text.AppendLine("  " + entry.Key + ": " + entry.Value);
                }
                ex.Data[LoggedKey] = true;
                string file = Path.Combine(PathManager.DataPath, "Fehler.log");
                File.AppendAllText(file, text.ToString());

                DownloadCompletedEventArgs args = new DownloadCompletedEventArgs();
                args.Failure = ex;
                args.FileName = file;
                args.Title = Application.ProductName;
                ShutdownHandler handler = LogWritten;
                if (handler != null)
                {
                    handler(sender, args);
                }
            }
            catch
            {
            }
            // the crash dialog says that the program ends
            Environment.Exit(1);
        }

        /// <summary>Attaches the local values of the failing method to the exception (the innermost frame's). Never throws.</summary>
        internal static void Report(Exception ex, params object[] locals)
        {
            try
            {
                if (ex == null || ex.Data.Contains(LocalsKey))
                {
                    return;
                }
                string[] values = new string[locals == null ? 0 : locals.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = locals[i] == null ? "null" : locals[i].ToString();
                }
                ex.Data[LocalsKey] = string.Join(", ", values);
            }
            catch
            {
            }
        }

        internal static void ErrorMessageLog(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportState(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportLocals(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportEvent(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ReportWithArgument(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void ExcHandling(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void LogException(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void cbf23c127b3d249fba8d747458349a699(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void c935fd8ca6447e2a4862b2e4112fc5c17(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void c43486660b267f0f10fe1c4467d35411f(Exception ex, params object[] locals) { Report(ex, locals); }
        internal static void c348211ef1b83d042214624bd0641edb4(Exception ex, params object[] locals) { Report(ex, locals); }
    }
}
