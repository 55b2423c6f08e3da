/*
 * Gives the model classes their own names for the database helper, the error logger, the string
 * table and fixed texts. Each method only hands its call on to Database.GetCommand, ExecuteReader
 * or ExceptionLogger.LogException. The string fields are read from the table once, when their
 * class is first used. Queries holds the SQL of the mission report; every statement there takes
 * its key through @id.
 */
using System;
using App.Events;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Model
{
    /// <summary>
    /// The database helper under the names the model classes use.
    /// </summary>
    internal static class CommonContext
    {
        public const string CONST_PARAM_ID = "@id";

        public static VistaDBCommand GetCommand(string sql)
        {
            return Database.GetCommand(sql);
        }

        /// <summary>
        /// The reader comes back open on the shared connection, and the caller must dispose it.
        /// </summary>
        public static VistaDBDataReader ExecuteCommand(VistaDBCommand command)
        {
            return command.ExecuteReader();
        }
    }

    internal static class Connection
    {
        public static VistaDBCommand CreateCommand(string sql)
        {
            return Database.GetCommand(sql);
        }
    }

    internal static class DBUtil
    {
        public static void LogException(Exception ex, params object[] locals)
        {
            // The locals are attached to the exception, and the log is written only once per
            // exception.
            ExceptionLogger.LogException(ex, locals);
        }
    }

    /// <summary>
    /// The part's hidden strings under their ids.
    /// </summary>
    internal static class Res
    {
        internal static class Main
        {
            /// <summary>
            /// Static readonly fields are filled on first use of this class, so each lookup runs
            /// once.
            /// </summary>
            public static readonly string _2066 = StringTable.ReadString(2066);
        }

        internal static class Sql
        {
            public static readonly string _2081 = StringTable.ReadString(2081);
            public static readonly string _2703 = StringTable.ReadString(2703);
        }
    }

    internal static class Resources
    {
        public const string strArtEinsatz = "Einsatz";
        public const string strArtUebung = "Übung";
        public const string strNormaldruckMaske = "Normaldruckmaske";
        public const string strIsolierendeMaske = "Überdruckmaske";
        public const string strFilterMaske = "Filtermaske";
        public const string strVzaFilter = "VZA-Filter";
        public const string strAblefugerMaske = "Fluchthaube";
    }

    /// <summary>
    /// The SQL of the mission report.
    /// </summary>
    internal static class Queries
    {
        /// <summary>
        /// The report reads these columns by position, so their order must not change.
        /// </summary>
        public const string SQL_EINSATZ_INFO = "SELECT ID, Alarmzeit, Einsatzleitung, Verantwortlicher, Bemerkungen, Beschreibung, Bericht, Art, Titel, Ort FROM Einsaetze WHERE ID = @id";
        public const string SQL_ANWESENHEIT_BY_EINSATZ_ID = "SELECT t.Nachname, t.Vorname FROM Einsatz_Anwesenheit a INNER JOIN Traeger t ON t.ID = a.TraegerID WHERE a.EinsatzID = @id ORDER BY t.Nachname, t.Vorname";
        /// <summary>
        /// The third column maps equipment code 2 to 3 and every other code to 1. For example, code
        /// 2 also gets the label "Filtergerät". The fourth column is always 0. Sorting by team ID
        /// keeps each team's members on adjacent rows.
        /// </summary>
        public const string SQL_TRUPP_MEMBERS_BY_EINSATZ = "SELECT te.ID, m.PA, CASE te.Ausruestung WHEN 2 THEN 3 ELSE 1 END, 0, te.Von, te.Bis, te.Bezeichnung, CASE te.Ausruestung WHEN 1 THEN 'PA' WHEN 2 THEN 'Filtergerät' WHEN 3 THEN 'CSA' WHEN 4 THEN 'Kreislaufgerät' ELSE '' END, m.Druck, t.Nachname, t.Vorname FROM TruppEinsatzMitglieder m INNER JOIN TruppEinsatz te ON te.ID = m.Trupp INNER JOIN Traeger t ON t.ID = m.TraegerID WHERE te.EinsatzID = @id ORDER BY te.ID";
    }
}
