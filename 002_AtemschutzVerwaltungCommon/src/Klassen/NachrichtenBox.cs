using System;
using System.Windows.Forms;
using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// This class wraps the MessageBox class with default captions, buttons and icons 
    /// for the common kinds of messages.
    /// </summary>
    public class NachrichtenBox
    {

        /// <summary>
        /// Adapted function for an error 
        /// </summary>
        /// <param name="nachricht"></param>
        /// <returns></returns>
        public static DialogResult Fehler(string nachricht)
        {
            try
            {
                return MessageBox.Show(
                    nachricht,
                    StringTable.ReadString(16241), // Error Title
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            catch (Exception ex)
            {
                ex.AddInfo("nachricht", nachricht);
                throw;
            }
        }

        /// <summary>
        /// Adapted function for an warning
        /// </summary>
        /// <param name="nachricht"></param>
        /// <returns></returns>
        public static DialogResult Warnung(string nachricht)
        {
            try
            {
                return MessageBox.Show(
                    nachricht,
                    StringTable.ReadString(16306), // Warning Title
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            catch (Exception ex)
            {
                ex.AddInfo("nachricht", nachricht);
                throw;
            }
        }

        /// <summary>
        /// Adapted function for an info message
        /// </summary>
        /// <param name="nachricht"></param>
        /// <returns></returns>
        public static DialogResult Info(string nachricht)
        {
            try
            {
                return MessageBox.Show(
                    nachricht,
                    StringTable.ReadString(16373), // Info Title
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch (Exception ex)
            {
                ex.AddInfo("nachricht", nachricht);
                throw;
            }
        }

        /// <summary>
        /// Adapted function for an ja/nein frage
        /// </summary>
        /// <param name="frage"></param>
        /// <returns></returns>
        public static bool JaNeinFrage(string frage)
        {
            try
            {
                if(MessageBox.Show(
                    frage,
                    StringTable.ReadString(16448), // Frage Title
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ex.AddInfo("frage", frage);
                throw;
            }
        }

    }
}
