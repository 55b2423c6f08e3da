using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The setting of the system-information dialog (SendOperatingSystemInfo).
    /// </summary>
    internal static class ProcessSettings
    {
        /// <summary>Whether the start offers to send the system information (setting "BetriebssysteminfoAnbieten", off unless set);
        /// "Abbrechen" in the dialog turns the offer off.</summary>
        public static bool OfferOperatingSystemInfo
        {
            get { return AppSettings.Get("BetriebssysteminfoAnbieten") == bool.TrueString; }
            set { AppSettings.Set("BetriebssysteminfoAnbieten", value.ToString()); }
        }

        public static bool Save()
        {
            return AppSettings.Save(ErrorDisplayMode.MessageBox);
        }
    }
}
