/*
 * Builds the record of one carrier for display. GetByTraeger reads the personal row first and
 * returns null if no row exists. It then takes G26 data and fitness from TraegerInfo and fills
 * each list with its own query. Every query goes through Read, which binds @id, can add a year
 * filter on a date column, and sorts by that column. Load turns each reader row into an item
 * through the given delegate, and the small helpers map null columns to empty text, null dates or
 * "nicht bestanden".
 */
using System;
using System.Collections.Generic;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
    /// <summary>
    /// The data of the Atemschutznachweis (breathing protection record) of one carrier: personal data, G26 and fitness,
    /// and the courses, deployments, stress exercises, exercises, G26 examinations and seminars of one year or of all years.
    /// </summary>
    public class AtemschutznachweisInfo
    {
        public string Name { get; private set; }
        public string Anschrift { get; private set; }
        public string Gruppe { get; private set; }
        public string Personalnummer { get; private set; }
        public DateTime? Geburtsdatum { get; private set; }
        public DateTime? Eintrittsdatum { get; private set; }
        public DateTime? G26Datum { get; private set; }
        public DateTime? G26Naechste { get; private set; }
        public string Tauglichkeit { get; private set; }
        public List<Lehrgang> Lehrgaenge { get; private set; }
        public List<Einsatz> Einsaetze { get; private set; }
        public List<Belastung> Belastungen { get; private set; }
        public List<Uebung> Uebungen { get; private set; }
        public List<Untersuchung> Untersuchungen { get; private set; }
        public List<Seminar> Seminare { get; private set; }

        public class Lehrgang
        {
            public DateTime? Datum { get; internal set; }
            public string Bezeichnung { get; internal set; }
            public string Ort { get; internal set; }
        }

        public class Einsatz
        {
            public DateTime? Datum { get; internal set; }
            public string Titel { get; internal set; }
            public string Ort { get; internal set; }
            public string Aufgabe { get; internal set; }
        }

        public class Belastung
        {
            public DateTime? Datum { get; internal set; }
            public string Ergebnis { get; internal set; }
            public string Bemerkung { get; internal set; }
        }

        public class Uebung
        {
            public DateTime? Datum { get; internal set; }
            public string Thema { get; internal set; }
            public string Art { get; internal set; }
        }

        public class Untersuchung
        {
            public DateTime? Datum { get; internal set; }
            public string Ergebnis { get; internal set; }
            public DateTime? Frist { get; internal set; }
            public string Anmerkung { get; internal set; }
        }

        public class Seminar
        {
            public DateTime? Datum { get; internal set; }
            public string Thema { get; internal set; }
        }

        private AtemschutznachweisInfo()
        {
        }

        /// <summary>The record of the carrier for the given year (null: all years), or null if there is no such carrier.</summary>
        public static AtemschutznachweisInfo GetByTraeger(int traegerId, int? jahr)
        {
            // Seminare is created before the first query because the FSEM dates of the personal
            // row are added to it in the loop below.
            AtemschutznachweisInfo result = new AtemschutznachweisInfo();
            result.Seminare = new List<Seminar>();
            // Passes no date column and no year, so the personal row is never filtered by year and
            // no ORDER BY is added.
            using (VistaDBDataReader reader = Read("SELECT t.Nachname, t.Vorname, t.Strasse, t.Hausnummer, t.Postleitzahl, t.Ort, g.Bezeichnung, t.Personalnummer, t.Geburtstag, t.Eintrittsdatum, t.FSEM1, t.FSEM2 " +
                "FROM Traeger t LEFT JOIN Gruppen g ON g.ID = t.GruppeID WHERE t.ID = @id", null, traegerId, null))
            {
                // If there is no carrier row, this returns before TraegerInfo and the list queries
                // run.
                if (!reader.Read())
                    return null;
                result.Name = Text(reader, 0) + ", " + Text(reader, 1);
                int plz = reader.IsDBNull(4) ? 0 : Convert.ToInt32(reader.GetValue(4));
                // Example: Strasse "Hauptstr", Hausnummer "5", PLZ 1234, Ort "Ahausen" give
                // "Hauptstr 5, 01234 Ahausen". A null or zero PLZ drops the number and its space,
                // giving "Hauptstr 5, Ahausen".
                result.Anschrift = (Text(reader, 2) + " " + Text(reader, 3)).Trim() + ", " + (plz > 0 ? plz.ToString("00000") + " " : "") + Text(reader, 5);
                result.Gruppe = Text(reader, 6);
                result.Personalnummer = Text(reader, 7);
                result.Geburtsdatum = Date(reader, 8);
                result.Eintrittsdatum = Date(reader, 9);
                // For i = 1 and 2 this reads columns 10 and 11 (FSEM1, FSEM2). A date is kept only
                // if it is set and, when a year is given, falls in that year; its topic becomes
                // "FSEM 1" or "FSEM 2".
                for (int i = 1; i <= 2; i++)
                {
                    DateTime? datum = Date(reader, 9 + i);
                    if (datum.HasValue && (!jahr.HasValue || datum.Value.Year == jahr.Value))
                        result.Seminare.Add(new Seminar { Datum = datum, Thema = "FSEM " + i });
                }
            }

            TraegerInfo traeger = TraegerInfo.GetById(traegerId);
            result.G26Datum = traeger.G26Datum;
            result.G26Naechste = traeger.G26Naechste;
            // If PA fitness is missing, the result is "nicht tauglich" whatever the CSA flag says.
            // CSA only adds to a PA fitness.
            result.Tauglichkeit = !traeger.TauglichPA ? "nicht tauglich" : traeger.TauglichCSA ? "tauglich (PA und CSA)" : "tauglich (PA)";

            // Each list query ends in a WHERE condition, because Read appends its year filter with
            // AND.
            result.Lehrgaenge = Load("SELECT Datum, Bezeichnung, Ort FROM Lehrgaenge WHERE Traeger = @id", "Datum", traegerId, jahr,
                r => new Lehrgang { Datum = Date(r, 0), Bezeichnung = Text(r, 1), Ort = Text(r, 2) });
            // A deployment counts if the carrier was present or served in one of its teams. The
            // parentheses around the OR keep the year filter that Read appends applying to both
            // cases. The subquery takes one team name, the largest, when the carrier was in
            // several teams.
            result.Einsaetze = Load("SELECT e.Alarmzeit, e.Titel, e.Ort, (SELECT MAX(te.Bezeichnung) FROM TruppEinsatz te INNER JOIN TruppEinsatzMitglieder m ON m.Trupp = te.ID WHERE te.EinsatzID = e.ID AND m.TraegerID = @id) " +
                "FROM Einsaetze e WHERE (e.ID IN (SELECT EinsatzID FROM Einsatz_Anwesenheit WHERE TraegerID = @id) " +
                "OR e.ID IN (SELECT te.EinsatzID FROM TruppEinsatz te INNER JOIN TruppEinsatzMitglieder m ON m.Trupp = te.ID WHERE m.TraegerID = @id))", "e.Alarmzeit", traegerId, jahr,
                r => new Einsatz { Datum = Date(r, 0), Titel = Text(r, 1), Ort = Text(r, 2), Aufgabe = Text(r, 3) });
            result.Belastungen = Load("SELECT Datum, Bestanden, Bemerkung FROM Belastungen WHERE Traeger = @id", "Datum", traegerId, jahr,
                r => new Belastung { Datum = Date(r, 0), Ergebnis = Bestanden(r, 1), Bemerkung = Text(r, 2) });
            // The two flags are combined into one type text by Art. Both flags are read without a
            // null check.
            result.Uebungen = Load("SELECT u.Datum, u.Thema, u.Theorie, u.Praxis FROM Uebungen u INNER JOIN Anwesenheit a ON a.ÜbungID = u.ID WHERE a.TruppID = @id", "u.Datum", traegerId, jahr,
                r => new Uebung { Datum = Date(r, 0), Thema = Text(r, 1), Art = Art(Convert.ToBoolean(r.GetValue(2)), Convert.ToBoolean(r.GetValue(3))) });
            // Deleted G26 entries are left out, matching the filter of the G26 overview.
            result.Untersuchungen = Load("SELECT Datum, Bestanden, Naechste, Bemerkung FROM G26 WHERE Traeger = @id AND Geloescht = 0", "Datum", traegerId, jahr,
                r => new Untersuchung { Datum = Date(r, 0), Ergebnis = Bestanden(r, 1), Frist = Date(r, 2), Anmerkung = Text(r, 3) });
            return result;
        }

        /// <summary>Runs the SQL for the carrier, restricted to the year of <paramref name="dateColumn"/> when a year is given.</summary>
        private static VistaDBDataReader Read(string sql, string dateColumn, int traegerId, int? jahr)
        {
            // With jahr 2020 and column "Datum", the statement gains " AND CAST(strftime('%Y',
            // Datum) AS INTEGER) = @jahr ORDER BY Datum", and @jahr is bound to 2020 below.
            if (jahr.HasValue)
                sql += " AND CAST(strftime('%Y', " + dateColumn + ") AS INTEGER) = @jahr";
            // The reader is returned open; the caller's using block ends it.
            VistaDBCommand command = Database.GetCommand(dateColumn == null ? sql : sql + " ORDER BY " + dateColumn);
            command.Parameters.Add(Database.CreateParameter("@id", traegerId));
            if (jahr.HasValue)
                command.Parameters.Add(Database.CreateParameter("@jahr", jahr.Value));
            return command.ExecuteReader();
        }

        /// <summary>
        /// Reads rows in the order Read sorts them; no rows give an empty list, not null.
        /// </summary>
        private static List<T> Load<T>(string sql, string dateColumn, int traegerId, int? jahr, Func<VistaDBDataReader, T> read)
        {
            List<T> list = new List<T>();
            using (VistaDBDataReader reader = Read(sql, dateColumn, traegerId, jahr))
            {
                while (reader.Read())
                    list.Add(read(reader));
            }
            return list;
        }

        private static string Text(VistaDBDataReader reader, int i)
        {
            // Null columns become empty strings. Other values are turned into text with
            // Convert.ToString.
            return reader.IsDBNull(i) ? string.Empty : Convert.ToString(reader.GetValue(i));
        }

        private static DateTime? Date(VistaDBDataReader reader, int i)
        {
            return reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i);
        }

        private static string Bestanden(VistaDBDataReader reader, int i)
        {
            // A null column counts as "nicht bestanden", the same as false.
            return !reader.IsDBNull(i) && Convert.ToBoolean(reader.GetValue(i)) ? "bestanden" : "nicht bestanden";
        }

        private static string Art(bool theorie, bool praxis)
        {
            // Both true gives "Theorie und Praxis"; one flag gives its own word; neither gives an
            // empty string.
            return theorie && praxis ? "Theorie und Praxis" : theorie ? "Theorie" : praxis ? "Praxis" : string.Empty;
        }
    }
}
