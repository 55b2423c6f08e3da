namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The settings of this part that the update check and the system information use.
    /// </summary>
    internal static class Global
    {
        private static InternetSettings settings;

        public static InternetSettings Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new InternetSettings();
                }
                return settings;
            }
        }
    }
}
