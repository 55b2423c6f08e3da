// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    /// <summary>
    /// Only the first SELECT TOP becomes a LIMIT, and that LIMIT is appended to the end of the
    /// whole statement, so a TOP inside a subquery limits the outer result in this stub. VistaDB,
    /// like SQL Server, applies TOP only to the SELECT it belongs to.
    /// </summary>
    public class VistaDBCommand : IDisposable
    {
        private static readonly Regex StringLiteral = new Regex("('(?:[^']|'')*')");
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s+(\d+)\b", RegexOptions.IgnoreCase);
        private static readonly Regex GetDate = new Regex(@"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(
            @"\b(?:INT|INTEGER|BIGINT)\s+(?:NOT\s+NULL\s+)?IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?(?:\s+NOT\s+NULL)?(?:\s+PRIMARY\s+KEY)?",
            RegexOptions.IgnoreCase);

        private readonly VistaDBParameterCollection parameters = new VistaDBParameterCollection();

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public VistaDBConnection Connection { get; set; }

        public VistaDBTransaction Transaction { get; set; }

        public VistaDBParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        public VistaDBDataReader ExecuteReader()
        {
            SqliteCommand command = CreateSqliteCommand();
            try
            {
                return new VistaDBDataReader(command, command.ExecuteReader());
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
        }

        private SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = Translate(CommandText);
            if (Transaction != null)
                command.Transaction = Transaction.Inner;
            foreach (VistaDBParameter p in parameters.Items)
                command.Parameters.Add(p.ToSqlite());
            return command;
        }

        /// <summary>
        /// VistaDB reads a quoted date in the current culture ('31.12.2020', '31.12.2020 08:15:00') as a date;
        /// SQLite keeps dates as ISO text, so such a literal becomes the ISO text the parameters store.
        /// </summary>
        private static string DateLiteral(string literal)
        {
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            string[] patterns = { format.ShortDatePattern, format.ShortDatePattern + " " + format.LongTimePattern, format.ShortDatePattern + " " + format.ShortTimePattern };
            DateTime date;
            if (literal.Length > 2 && DateTime.TryParseExact(literal.Substring(1, literal.Length - 2), patterns, format, DateTimeStyles.None, out date))
                return "'" + date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
            return literal;
        }

        /// <summary>
        /// Rewrites the parts of VistaDB's SQL that SQLite lacks: SELECT TOP n (to LIMIT n), GETDATE()
        /// and INT IDENTITY columns. Text inside string literals is left alone.
        /// </summary>
        internal static string Translate(string sql)
        {
            StringBuilder result = new StringBuilder();
            string limit = null;
            foreach (string part in StringLiteral.Split(sql))
            {
                if (part.StartsWith("'"))
                {
                    result.Append(DateLiteral(part));
                    continue;
                }

                string text = Top.Replace(part, m =>
                {
                    if (limit != null)
                        return m.Value;
                    limit = m.Groups[2].Value;
                    return "SELECT" + m.Groups[1].Value;
                });
                text = GetDate.Replace(text, "datetime('now','localtime')");
                text = Identity.Replace(text, "INTEGER PRIMARY KEY AUTOINCREMENT");
                result.Append(text);
            }

            if (limit == null)
                return result.ToString();

            // LIMIT goes at the end of the statement, before a closing semicolon.
            string statement = result.ToString().TrimEnd();
            if (statement.EndsWith(";"))
                statement = statement.Substring(0, statement.Length - 1);
            return statement + " LIMIT " + limit;
        }
    }
}
