namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Text helpers of the main window's searches.
    /// </summary>
    internal static class TextHelper
    {
        /// <summary>A name as it is written: the first letter in upper case (SQLite's LIKE ignores case only for ASCII letters).</summary>
        public static string FormatPersonName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            return char.ToUpper(name[0]) + name.Substring(1);
        }
    }
}
