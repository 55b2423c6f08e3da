/*
 * Reads one exercise from the database, with its groups, attendees and team members, into an
 * object that callers can only read. GetById runs four queries in order, all through
 * AtemschutzVerwaltung.Datenbank and all bound to the same id. The first query decides whether
 * anything comes back, and the other three each fill one list of nested-class rows. Equipment
 * codes read from the team query are turned into display text while the rows are read. Setters are
 * private or internal, so values are set only by this loading code.
 */
using System;
using System.Collections.Generic;
using static FenlaLia.AtemschutzVerwaltung.v1.Database;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
    public class UebungInfo
    {
        /// <summary>
        /// Holds the ID column of the main row, which the query matched against the requested id.
        /// </summary>
        public int Id { get; private set; }
        public DateTime Datum { get; private set; }
        public string Thema { get; private set; }
        public string Beschreibung { get; private set; }
        public bool Theorie { get; private set; }
        public bool Praxis { get; private set; }
        public string Ausbilder { get; private set; }
        public string Bemerkungen { get; private set; }
        public string Ort { get; private set; }
        public string Bericht { get; private set; }
        /// <summary>
        /// Each list below is always created during loading, so it is empty rather than null when
        /// its query finds no rows.
        /// </summary>
        public List<Gruppe> Übungsgruppen { get; private set; }
        public List<Anwesenheit> Anwesend { get; private set; }
        public List<Truppmitglied> Mitglieder { get; private set; }

        /// <summary>
        /// Private, so instances come only from GetById.
        /// </summary>
        private UebungInfo()
        {
        }

        /// <summary>
        /// Returns null when no exercise row matches id, and then none of the three list queries
        /// run. Each command and reader is disposed by its using block before the next query
        /// starts.
        /// </summary>
        public static UebungInfo GetById(int id)
        {
            UebungInfo result = new UebungInfo();

            // Load general information on the given event.
            using (var cmd = AtemschutzVerwaltung.Datenbank.CreateCommand("SELECT [ID], [Datum], [Thema], [Beschreibung], [Theorie], [Praxis], [Ausbilder], [Bemerkung], [Ort], [Bericht] FROM [Uebungen] WHERE [ID] = @id"))
            {
                // The id is bound as a parameter instead of being written into the SQL text, and
                // each of the four commands binds it in the same way.
                cmd.Parameters.Add(AtemschutzVerwaltung.Datenbank.CreateParameter("@id", id));

                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first row is read. Returning here disposes the reader and command
                    // and leaves the new instance unused.
                    if (!reader.Read())
                        return null;

                    // Columns are read by position, so these indexes must follow the order of the
                    // SELECT list above.
                    result.Id = reader.GetInt32(0);
                    result.Datum = reader.GetDateTime(1);
                    result.Thema = reader.GetString(2);
                    result.Beschreibung = reader.GetString(3);
                    result.Theorie = reader.GetBoolean(4);
                    result.Praxis = reader.GetBoolean(5);
                    result.Ausbilder = reader.GetString(6);
                    result.Bemerkungen = reader.GetString(7);
                    result.Ort = reader.GetString(8);
                    result.Bericht = reader.GetString(9);
                }
            }

            // Load the associated groups.
            using (var cmd = AtemschutzVerwaltung.Datenbank.CreateCommand("SELECT gruppen.Bezeichnung FROM [Übungsgruppen] uebungsgruppen INNER JOIN [Gruppen] gruppen ON gruppen.ID = uebungsgruppen.GruppeID WHERE uebungsgruppen.ÜbungID = @id"))
            {
                cmd.Parameters.Add(AtemschutzVerwaltung.Datenbank.CreateParameter("@id", id));

                // Only the group name is read from the join, so each Gruppe holds just its
                // Bezeichnung.
                result.Übungsgruppen = new List<Gruppe>();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var g = new Gruppe();
                        g.Bezeichnung = reader.GetString(0);
                        result.Übungsgruppen.Add(g);
                    }
                }
            }

            // Load the attendees.
            using (var cmd = AtemschutzVerwaltung.Datenbank.CreateCommand("SELECT tm.Vorname, tm.Nachname FROM [Anwesenheit] anwesenheit INNER JOIN [Traeger] tm ON anwesenheit.TruppID = tm.ID WHERE anwesenheit.ÜbungID = @id"))
            {
                cmd.Parameters.Add(AtemschutzVerwaltung.Datenbank.CreateParameter("@id", id));

                // One entry is added per matching Anwesenheit row, with the name taken from the
                // joined Traeger row.
                result.Anwesend = new List<Anwesenheit>();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var tm = new Anwesenheit();
                        tm.Vorname = reader.GetString(0);
                        tm.Nachname = reader.GetString(1);
                        result.Anwesend.Add(tm);
                    }
                }
            }

            // Load the trupp members.
            using (var cmd = AtemschutzVerwaltung.Datenbank.CreateCommand("SELECT uebungen_trupps.[ID], [Bezeichnung], [Ausruestung], 0 AS [Maskentyp], [Von], [Bis], [Vorname], [Nachname], [Druck], [PA], [Maske] FROM [TruppUebung] uebungen_trupps INNER JOIN [TruppUebungMitglieder] m ON m.Trupp = uebungen_trupps.ID INNER JOIN [Traeger] tm ON tm.ID = m.TraegerID WHERE [UebungID] = @id"))
            {
                cmd.Parameters.Add(AtemschutzVerwaltung.Datenbank.CreateParameter("@id", id));

                // The joins give one row per team member, so a team with two members adds two
                // entries that share the same TruppId.
                result.Mitglieder = new List<Truppmitglied>();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Truppmitglied thm = new Truppmitglied();
                        thm.TruppId = reader.GetInt32(0);
                        thm.Aufgabe = reader.GetString(1);

                        // Turns the stored equipment code into text. For example, 2 becomes
                        // "Filtergerät", while 0 or any code other than 1 to 4 becomes "Keines".
                        var aus = reader.GetInt32(2);
                        switch (aus)
                        {
                            case 1:
                                thm.Ausruestung = "Pressluftatmer";
                                break;
                            case 2:
                                thm.Ausruestung = "Filtergerät";
                                break;
                            case 3:
                                thm.Ausruestung = "Chemieschutz";
                                break;
                            case 4:
                                thm.Ausruestung = "Kreislaufgerät";
                                break;
                            default:
                                thm.Ausruestung = "Keines";
                                break;
                        }

                        // Reads the fourth selected column as the mask code. Codes 2 to 4 give a
                        // mask text, and any other value gives an empty string.
                        var maske = reader.GetInt32(3);
                        string maskenText;
                        switch (maske)
                        {
                            case 2:
                                maskenText = "Ambu-Maske (Mund-zu-Nase)";
                                break;
                            case 3:
                                maskenText = "Ambu-Maske";
                                break;
                            case 4:
                                maskenText = "Vollmaske";
                                break;
                            default:
                                maskenText = string.Empty;
                                break;
                        }

                        // A mask text is added only when one was found. For example, code 1 with
                        // mask code 4 gives "Pressluftatmer, Vollmaske".
                        if (maskenText != string.Empty) thm.Ausruestung = string.Format("{0}, {1}", thm.Ausruestung, maskenText);
                        // Start and end times, and the pressure below, are nullable, so a NULL
                        // column becomes null instead of throwing in GetDateTime or GetInt32.
                        thm.ZeitEin = reader.IsDBNull(4) ? null : (DateTime?)reader.GetDateTime(4);
                        thm.ZeitAus = reader.IsDBNull(5) ? null : (DateTime?)reader.GetDateTime(5);
                        thm.Vorname = reader.GetString(6);
                        thm.Nachname = reader.GetString(7);
                        thm.Druck = reader.IsDBNull(8) ? null : (int?)reader.GetInt32(8);
                        // The PA and Maske columns are read as text without a null check, unlike
                        // the times and pressure above.
                        thm.Pressluftatmer = reader.GetString(9);
                        thm.Maske = reader.GetString(10);
                        result.Mitglieder.Add(thm);
                    }
                }
            }

            // All three lists have been filled at this point, so the returned object is complete.
            return result;
        }

        public class Gruppe
        {
            public string Bezeichnung { get; internal set; }
        }

        public class Anwesenheit
        {
            public string Vorname { get; internal set; }
            public string Nachname { get; internal set; }
            /// <summary>
            /// Formats the name as last name, comma, first name; for Vorname "Anna" and Nachname
            /// "Berg" it gives "Berg, Anna".
            /// </summary>
            public string Name => $"{Nachname}, {Vorname}";
        }

        public class Truppmitglied
        {
            /// <summary>
            /// Internal, so code outside this assembly can't create team-member rows.
            /// </summary>
            internal Truppmitglied()
            {
            }

            public int TruppId { get; internal set; }
            public string Aufgabe { get; internal set; }
            public string Ausruestung { get; internal set; }
            public DateTime? ZeitEin { get; internal set; }
            public DateTime? ZeitAus { get; internal set; }
            public string Vorname { get; internal set; }
            public string Nachname { get; internal set; }
            public int? Druck { get; internal set; }
            public string Pressluftatmer { get; internal set; }
            public string Maske { get; internal set; }
            /// <summary>
            /// Uses the same last-name-first format as Anwesenheit.Name.
            /// </summary>
            public string Name => $"{Nachname}, {Vorname}";
        }
    }
}
