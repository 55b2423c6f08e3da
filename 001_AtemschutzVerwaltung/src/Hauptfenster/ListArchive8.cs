namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Sending the system information (SendOperatingSystemInfo). The upload service of the original is not part of the
    /// sources and this program calls no address: nothing is sent, and the dialog says so.
    /// </summary>
    internal static class ListArchive8
    {
        /// <summary>Sends the system information; true when it was sent.</summary>
        public static bool RunFormElevated()
        {
            return false;
        }
    }
}
