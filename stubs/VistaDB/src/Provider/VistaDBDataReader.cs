// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBDataReader : IDisposable
    {
        private static readonly string[] StoredDateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd"
        };

        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;

        internal VistaDBDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public bool HasRows
        {
            get { return inner.HasRows; }
        }

        public object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public bool IsDBNull(int ordinal)
        {
            return inner.IsDBNull(ordinal);
        }

        public string GetString(int ordinal)
        {
            return inner.GetString(ordinal);
        }

        public int GetInt32(int ordinal)
        {
            return inner.GetInt32(ordinal);
        }

        public bool GetBoolean(int ordinal)
        {
            return inner.GetBoolean(ordinal);
        }

        /// <summary>
        /// Dates are stored as text: as written by a DateTime parameter (ISO) or, where the SQL
        /// holds a date literal, in the text of the current culture.
        /// </summary>
        public DateTime GetDateTime(int ordinal)
        {
            string text = inner.GetString(ordinal);
            DateTime value;
            if (DateTime.TryParseExact(text, StoredDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            return DateTime.Parse(text, CultureInfo.CurrentCulture);
        }

        /// <summary>Columns declared DATETIME come back as DateTime, BIT as bool.</summary>
        public object GetValue(int ordinal)
        {
            if (!inner.IsDBNull(ordinal) && inner.GetFieldType(ordinal) == typeof(DateTime))
                return GetDateTime(ordinal);
            return inner.GetValue(ordinal);
        }

        public void Close()
        {
            inner.Close();
            command.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
