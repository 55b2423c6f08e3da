// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    /// <summary>A connection to the database file named by "Data Source"; other keys are ignored.</summary>
    public class VistaDBConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public VistaDBConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            object dataSource;
            given.TryGetValue("Data Source", out dataSource);

            // A database is created only through VistaDB.DDA, so opening a missing file fails.
            DbConnectionStringBuilder sqlite = new DbConnectionStringBuilder();
            sqlite["Data Source"] = Convert.ToString(dataSource);
            sqlite["Version"] = 3;
            sqlite["FailIfMissing"] = true;
            Inner = new SqliteConnection(sqlite.ConnectionString);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public VistaDBTransaction BeginTransaction()
        {
            return new VistaDBTransaction(Inner.BeginTransaction());
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
