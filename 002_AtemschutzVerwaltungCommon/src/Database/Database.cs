using System;
using System.Data;
using System.IO;
using VistaDB.DDA;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The program's one database access: one connection to the database file, commands and readers on it.
    /// The other names the code uses for the database helper hand on to this class.
    /// </summary>
    public static class Database
    {
        /// <summary>The database helper under the name the G26 list uses.</summary>
        public static class DatabaseHelper
        {
            public static VistaDBCommand GetCommand(string sql)
            {
                return Database.GetCommand(sql);
            }
        }

        private static VistaDBConnection connection;
        private static string fileName;

        /// <summary>
        /// The database file; setting another file closes the open connection.
        /// </summary>
        public static string FileName
        {
            get { return fileName; }
            set
            {
                if (value != fileName)
                {
                    Close();
                    fileName = value;
                }
            }
        }

        /// <summary>
        /// The open connection to <see cref="FileName"/>, opened on first use.
        /// </summary>
        public static VistaDBConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new VistaDBConnection("Data Source=" + fileName);
                }
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                return connection;
            }
        }

        public static void Close()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }

        public static VistaDBCommand GetCommand(string sql)
        {
            return new VistaDBCommand(sql, Connection);
        }

        public static VistaDBDataReader GetDataReader(string sql)
        {
            return GetCommand(sql).ExecuteReader();
        }

        public static int ExecuteNonQuery(string sql)
        {
            using (VistaDBCommand command = GetCommand(sql))
            {
                return command.ExecuteNonQuery();
            }
        }

        public static VistaDBParameter CreateParameter(string name, object value)
        {
            return new VistaDBParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Creates a new database file with the program's schema (Schema.sql) and makes it the open database.
        /// </summary>
        public static void Create(string path)
        {
            VistaDBEngine.Connections.OpenDDA().CreateDatabase(path);
            FileName = path;
            string schema;
            using (Stream stream = typeof(DatabaseHelper).Assembly.GetManifestResourceStream("Schema.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                schema = reader.ReadToEnd();
            }
            string statement = string.Empty;
            foreach (string part in schema.Split(';'))
            {
                statement += part;
                // A trigger's body (BEGIN ... END) holds ';' of its own: its statement ends after END.
                if (System.Text.RegularExpressions.Regex.IsMatch(statement, @"\bBEGIN\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                    && !statement.TrimEnd().EndsWith("END", StringComparison.OrdinalIgnoreCase))
                {
                    statement += ";";
                    continue;
                }
                if (statement.Trim().Length > 0)
                {
                    ExecuteNonQuery(statement);
                }
                statement = string.Empty;
            }
        }

        /// <summary>
        /// Stores a value of the master data (Stammdaten) under its key.
        /// </summary>
        public static void SetValue(string key, string value)
        {
            ExecuteNonQuery("DELETE FROM Stammdaten WHERE Schluessel = '" + Escape(key) + "'");
            using (VistaDBCommand command = GetCommand("INSERT INTO Stammdaten (Schluessel, Wert) VALUES (@schluessel, @wert)"))
            {
                command.Parameters.Add(CreateParameter("@schluessel", key));
                command.Parameters.Add(CreateParameter("@wert", value));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes a text safe to stand between single quotes in an SQL statement.
        /// </summary>
        public static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("'", "''");
        }
    }
}

namespace FenlaLia.AtemschutzVerwaltung
{
    /// <summary>
    /// The database helper under the name the exercise model and the backup forms use.
    /// </summary>
    public static partial class Datenbank
    {
        public static VistaDBCommand CreateCommand(string sql)
        {
            return v1.Database.GetCommand(sql);
        }

        public static VistaDBParameter CreateParameter(string name, object value)
        {
            return v1.Database.CreateParameter(name, value);
        }
    }
}
