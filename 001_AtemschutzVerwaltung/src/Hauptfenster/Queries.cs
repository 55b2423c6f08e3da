namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// SQL of the main window's deployment search. The list reads [0] ID, [1] Alarmzeit, [2] Titel, [3] Art.
    /// </summary>
    internal static class Queries
    {
        internal static class GeraetetraegerDaten
        {
            public const string HoleGeraetetraegerDaten = "SELECT ID, Alarmzeit, Titel, Art FROM Einsaetze WHERE ";
            public const string HoleGeraetetraegerDaten2 = " ORDER BY Alarmzeit DESC";

            /// <summary>Deployments of one day (the alarm time has a time of day).</summary>
            public const string HoleGeraetetraegerDatenNachDatum1 = "date(Alarmzeit) = date('";
            public const string HoleGeraetetraegerDatenNachDatum2 = "')";

            /// <summary>Deployments by title; the search text comes in upper case (SQLite's UPPER changes ASCII letters only).</summary>
            public const string HoleGeraetetraegerDatenNachTruppfuehrer1 = "REPLACE(REPLACE(REPLACE(UPPER(Titel), 'ä', 'Ä'), 'ö', 'Ö'), 'ü', 'Ü') LIKE '%";
            public const string HoleGeraetetraegerDatenNachTruppfuehrer2 = "%'";
        }
    }
}
