/*
 * Maps fixed numeric ids to constant strings: SQL statements, a parameter name, a format pattern,
 * labels and message-box titles.
 */
namespace App.Events
{
    /// <summary>
    /// The hidden strings of this part, by their id (a byte offset into the part's string table).
    /// </summary>
    internal static class StringTable
    {
        internal static string ReadString(int id)
        {
            // Ids must match a case exactly; any other id returns an empty string instead of
            // throwing, so a wrong id shows up as blank text or empty SQL.
            switch (id)
            {
                case 2066: return "{0} {1}";
                // The year test sits in the join, not in WHERE, so active carriers with no stress
                // exercise that year still appear once, with null in the Belastungen columns.
                case 2081: return "SELECT t.Vorname, t.Nachname, b.Datum, b.Bestanden, b.Bemerkung FROM Traeger t LEFT JOIN Belastungen b ON b.Traeger = t.ID AND CAST(strftime('%Y', b.Datum) AS INTEGER) = @jahr WHERE t.Aktiv = 1 ORDER BY t.Nachname, t.Vorname";
                case 2703: return "@jahr";
                case 15695: return "ohne Datum";
                case 15716: return "MMMM";
                // Gives one row per active carrier: the latest next-due date of the non-deleted
                // G26 entries and whether any such entry exists.
                case 15725: return "SELECT t.Vorname, t.Nachname, MAX(g.Naechste), COUNT(g.ID) > 0 FROM Traeger t LEFT JOIN G26 g ON g.Traeger = t.ID AND g.Geloescht = 0 WHERE t.Aktiv = 1 GROUP BY t.ID ORDER BY t.Nachname, t.Vorname";
                case 16241: return "Atemschutzverwaltung - Fehler";
                case 16306: return "Atemschutzverwaltung - Warnung";
                case 16373: return "Atemschutzverwaltung - Information";
                case 16448: return "Atemschutzverwaltung - Frage";
                default: return string.Empty;
            }
        }
    }
}
