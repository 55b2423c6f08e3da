namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Sending the system information (SendOperatingSystemInfo) through <see cref="Klassen.UpdateChecker"/> to the web service
    /// at the address of its setting.
    /// </summary>
    internal static class ListArchive8
    {
        /// <summary>Sends the system information; true when it was sent.</summary>
        public static bool RunFormElevated()
        {
            return Klassen.UpdateChecker.SendOperatingSystemInfo();
        }
    }
}
