using System;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// Small program-wide functions: questions and errors to the user, leaving the program.
    /// </summary>
    internal static partial class Functions
    {
        public static void ExitProgram(bool restart)
        {
            if (restart)
            {
                Application.Restart();
                return;
            }
            Application.Exit();
        }

        public static bool ShowQuestion(string question)
        {
            return NachrichtenBox.JaNeinFrage(question);
        }

        /// <summary>Whether a backup is offered when the program closes (setting "AutomatischesBackup").</summary>
        public static bool IsBackupOnExitEnabled()
        {
            return AppSettings.Get("AutomatischesBackup") == bool.TrueString;
        }

        /// <summary>Tells the user of a failure in the way the caller asks for.</summary>
        public static void ShowError(Exception ex, ErrorDisplayMode mode)
        {
            if (mode == ErrorDisplayMode.ShowErrorDialog)
            {
                NachrichtenBox.Fehler(ex.ToString());
            }
            else if (mode != ErrorDisplayMode.Silent)
            {
                NachrichtenBox.Fehler(ex.Message);
            }
        }
    }
}
