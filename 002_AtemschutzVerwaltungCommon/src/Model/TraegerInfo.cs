/*
 * Loads respiratory-protection carriers from the database and works out from their recorded dates
 * whether each one is currently fit for PA and for CSA. Get and GetById both call Load, which
 * appends a WHERE or ORDER BY tail to one fixed SELECT and copies each row's columns, by position,
 * into a new object. Every Tauglich and alias property is recomputed on each read against
 * DateTime.Today, so the same object can change its answer from one day to the next.
 */
using System;
using System.Collections.Generic;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
    /// <summary>
    /// A carrier (Atemschutzgeräteträger) with the dates and the fitness (Tauglichkeit) that the start page,
    /// the carrier page and the reports show. Fit for PA: G26 passed and not expired, a passed Belastung within
    /// the last 12 months, a theory and a practice (exercise or deployment) within the last 12 months, counted
    /// from the entry date while there is none. Fit for CSA: a CSA course, fit for PA and a CSA exercise or
    /// deployment within the last 12 months (counted from the CSA course while there is none).
    /// </summary>
    public class TraegerInfo
    {
        /// <summary>
        /// Load reads these columns by ordinal 0 to 21, so any added or reordered subquery shifts
        /// every index after it. The Belastung and G26 result columns are taken only from rows on
        /// the latest date, and MAX over ties means one passed row on that date is enough. The CSA
        /// columns count only rows whose Ausruestung is 3. The LEFT JOIN keeps carriers that have
        /// no group, and their Gruppe then becomes an empty string.
        /// </summary>
        private const string Sql =
            "SELECT t.ID, t.Nachname, t.Vorname, g.Bezeichnung, t.Geburtstag, t.Eintrittsdatum, t.Ort, t.Bemerkungen, t.Personalnummer, t.Telefon, t.Dienstgrad, " +
            "(SELECT MAX(u.Datum) FROM Anwesenheit a INNER JOIN Uebungen u ON u.ID = a.ÜbungID WHERE a.TruppID = t.ID AND u.Theorie = 1), " +
            "(SELECT MAX(u.Datum) FROM Anwesenheit a INNER JOIN Uebungen u ON u.ID = a.ÜbungID WHERE a.TruppID = t.ID AND u.Praxis = 1), " +
            "(SELECT MAX(e.Alarmzeit) FROM Einsatz_Anwesenheit ea INNER JOIN Einsaetze e ON e.ID = ea.EinsatzID WHERE ea.TraegerID = t.ID), " +
            "(SELECT MAX(Datum) FROM Belastungen WHERE Traeger = t.ID), " +
            "(SELECT MAX(b.Bestanden) FROM Belastungen b WHERE b.Traeger = t.ID AND b.Datum = (SELECT MAX(Datum) FROM Belastungen WHERE Traeger = t.ID)), " +
            "(SELECT MAX(Datum) FROM G26 WHERE Traeger = t.ID), " +
            "(SELECT MAX(x.Bestanden) FROM G26 x WHERE x.Traeger = t.ID AND x.Datum = (SELECT MAX(Datum) FROM G26 WHERE Traeger = t.ID)), " +
            "(SELECT MAX(x.Naechste) FROM G26 x WHERE x.Traeger = t.ID AND x.Datum = (SELECT MAX(Datum) FROM G26 WHERE Traeger = t.ID)), " +
            "(SELECT MAX(Datum) FROM Lehrgaenge WHERE Traeger = t.ID AND Bezeichnung LIKE '%CSA%'), " +
            "(SELECT MAX(u.Datum) FROM TruppUebungMitglieder m INNER JOIN TruppUebung tu ON tu.ID = m.Trupp INNER JOIN Uebungen u ON u.ID = tu.UebungID WHERE m.TraegerID = t.ID AND tu.Ausruestung = 3), " +
            "(SELECT MAX(e.Alarmzeit) FROM TruppEinsatzMitglieder m INNER JOIN TruppEinsatz te ON te.ID = m.Trupp INNER JOIN Einsaetze e ON e.ID = te.EinsatzID WHERE m.TraegerID = t.ID AND te.Ausruestung = 3) " +
            "FROM Traeger t LEFT JOIN Gruppen g ON g.ID = t.GruppeID";

        public int ID { get; private set; }
        public string Nachname { get; private set; }
        public string Vorname { get; private set; }
        public string Gruppe { get; private set; }
        public DateTime Geburtsdatum { get; private set; }
        public string Ort { get; private set; }
        public string Bemerkungen { get; private set; }
        public string Personalnummer { get; private set; }
        public string Kontaktinfo { get; private set; }
        public string Dienstgrad { get; private set; }

        /// <summary>Start of the PA service (entry date).</summary>
        public DateTime LehrgangPA { get; private set; }
        public DateTime? LehrgangCSA { get; private set; }
        public DateTime? UebungTheorie { get; private set; }
        public DateTime? UebungPA { get; private set; }
        public DateTime? EinsatzPA { get; private set; }
        public DateTime? UebungCSA { get; private set; }
        public DateTime? EinsatzCSA { get; private set; }
        public DateTime? BelastungDatum { get; private set; }
        public bool BelastungBestanden { get; private set; }
        public DateTime? G26Datum { get; private set; }
        public bool G26Bestanden { get; private set; }
        public DateTime? G26Naechste { get; private set; }
        public DateTime? NaechsteUntersuchung => G26Naechste;

        /// <summary>
        /// Without a theory exercise the entry date counts. Example: entry 2024-03-01, no exercise,
        /// today 2025-02-15 gives 2025-03-01 &gt;= today, so this is true. A missing entry date was
        /// stored as DateTime.MinValue, which always fails.
        /// </summary>
        public bool TauglichPATheorie => Recent(UebungTheorie ?? LehrgangPA);
        /// <summary>
        /// The later of the last PA exercise and the last deployment counts, falling back to the
        /// entry date when there is neither.
        /// </summary>
        public bool TauglichPAPraxis => Recent(Latest(UebungPA, EinsatzPA) ?? LehrgangPA);
        public bool TauglichBelastung => BelastungBestanden && BelastungDatum.HasValue && Recent(BelastungDatum.Value);
        /// <summary>
        /// Only the next-due date is checked, and the check includes today; G26Datum plays no part.
        /// </summary>
        public bool TauglichG26 => G26Bestanden && G26Naechste.HasValue && G26Naechste.Value >= DateTime.Today;
        public bool TauglichPA => TauglichPATheorie && TauglichPAPraxis && TauglichBelastung && TauglichG26;
        /// <summary>
        /// Without a CSA course this is false. The CSA course date stands in for a CSA exercise or
        /// deployment while there is none.
        /// </summary>
        public bool TauglichCSAPraxis => LehrgangCSA.HasValue && Recent(Latest(UebungCSA, EinsatzCSA) ?? LehrgangCSA.Value);
        public bool TauglichCSA => TauglichPA && TauglichCSAPraxis;

        // The names the start page's counters and grid read (the chart points Gesamt, Lehrgänge, Belastung, Übung, Untersuchung; CSA: Gesamt, Fortbildung, Übung).
        public bool Aktiv => TauglichPA;
        /// <summary>
        /// Also true when the entry date was missing, since it then holds DateTime.MinValue.
        /// </summary>
        public bool Chargiert => LehrgangPA <= DateTime.Today;
        public bool Geschlecht => TauglichBelastung;
        public bool Sirene => TauglichPATheorie && TauglichPAPraxis;
        public bool Gesperrt => TauglichG26;
        /// <summary>
        /// Returns the CSA course date.
        /// </summary>
        public DateTime? LetzteUebung => LehrgangCSA;
        public bool Einsatzbereit => TauglichCSA;
        public bool Auszubildende => TauglichCSAPraxis;

        private TraegerInfo()
        {
        }

        /// <summary>The carrier with the given id, or null.</summary>
        public static TraegerInfo GetById(int id)
        {
            // The numeric id goes straight into the condition. Any rows beyond the first are
            // ignored.
            List<TraegerInfo> list = Load(" WHERE t.ID = " + id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>All carriers (only the active ones, status 0, if asked), ordered by name.</summary>
        public static List<TraegerInfo> Get(bool nurAktive)
        {
            // The status filter has to come before ORDER BY because Load appends the whole string
            // directly after the FROM clause.
            return Load((nurAktive ? " WHERE t.Status = 0" : "") + " ORDER BY t.Nachname, t.Vorname");
        }

        private static List<TraegerInfo> Load(string condition)
        {
            List<TraegerInfo> result = new List<TraegerInfo>();
            // The using block disposes the reader even when mapping a row throws.
            using (VistaDBDataReader reader = Database.GetDataReader(Sql + condition))
            {
                while (reader.Read())
                {
                    TraegerInfo t = new TraegerInfo();
                    t.ID = reader.GetInt32(0);
                    t.Nachname = Text(reader, 1);
                    t.Vorname = Text(reader, 2);
                    t.Gruppe = Text(reader, 3);
                    // Null dates become DateTime.MinValue here, so these two properties are never
                    // null.
                    t.Geburtsdatum = Date(reader, 4) ?? DateTime.MinValue;
                    t.LehrgangPA = Date(reader, 5) ?? DateTime.MinValue;
                    t.Ort = Text(reader, 6);
                    t.Bemerkungen = Text(reader, 7);
                    t.Personalnummer = Text(reader, 8);
                    t.Kontaktinfo = Text(reader, 9);
                    t.Dienstgrad = Text(reader, 10);
                    t.UebungTheorie = Date(reader, 11);
                    t.UebungPA = Date(reader, 12);
                    t.EinsatzPA = Date(reader, 13);
                    t.BelastungDatum = Date(reader, 14);
                    // A null result counts as not passed. Convert.ToBoolean accepts both boolean
                    // and numeric column values.
                    t.BelastungBestanden = !reader.IsDBNull(15) && Convert.ToBoolean(reader.GetValue(15));
                    t.G26Datum = Date(reader, 16);
                    t.G26Bestanden = !reader.IsDBNull(17) && Convert.ToBoolean(reader.GetValue(17));
                    t.G26Naechste = Date(reader, 18);
                    t.LehrgangCSA = Date(reader, 19);
                    t.UebungCSA = Date(reader, 20);
                    t.EinsatzCSA = Date(reader, 21);
                    result.Add(t);
                }
            }
            return result;
        }

        private static string Text(VistaDBDataReader reader, int i)
        {
            // Null becomes an empty string, so the text properties are never null.
            return reader.IsDBNull(i) ? string.Empty : Convert.ToString(reader.GetValue(i));
        }

        private static DateTime? Date(VistaDBDataReader reader, int i)
        {
            return reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i);
        }

        private static DateTime? Latest(DateTime? a, DateTime? b)
        {
            // Returns b only when a is null or b is strictly later. Ties return a, and two nulls
            // return null.
            return !a.HasValue || (b.HasValue && b.Value > a.Value) ? b : a;
        }

        /// <summary>Within the last 12 months.</summary>
        private static bool Recent(DateTime date)
        {
            // The comparison includes the anniversary day itself. Example: 2024-05-10 stays recent
            // through 2025-05-10. AddYears moves 2024-02-29 to 2025-02-28. A time-of-day part, as
            // in Alarmzeit, still passes on that last day because Today is midnight.
            return date.AddYears(1) >= DateTime.Today;
        }
    }
}
