namespace FenlaLia.AtemschutzVerwaltung.v1.Reports
{
    /// <summary>Texts of the G26 list; {0} is the year.</summary>
    internal static class Strings
    {
        public const string report_g26_gez = "G26-Untersuchungen {0}";
        public const string report_g26_title = "G26-Liste {0}";
        public const string report_g26_title_alle = "G26-Liste {0}";
    }
}
