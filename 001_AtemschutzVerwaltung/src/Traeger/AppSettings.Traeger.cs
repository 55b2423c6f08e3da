namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The settings the carrier forms read.
    /// </summary>
    internal static partial class AppSettings
    {
        /// <summary>Street, postcode and town of a carrier may stay empty (setting "AdressdatenOptional", default yes).</summary>
        public static bool AdressdatenOptional
        {
            get { return Get("AdressdatenOptional") != bool.FalseString; }
        }
    }
}
