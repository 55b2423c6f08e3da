namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// Messages to the user under the name the mission page uses.
    /// </summary>
    internal static partial class App
    {
        /// <summary>Asks a yes/no question; true for yes.</summary>
        public static bool MeldungsAngabe(string frage)
        {
            return Klassen.Functions.ShowQuestion(frage);
        }
    }
}
