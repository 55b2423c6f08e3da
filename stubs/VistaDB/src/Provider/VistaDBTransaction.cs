// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    /// <summary>A transaction of a connection (VistaDBConnection.BeginTransaction), given to its commands.</summary>
    public class VistaDBTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal VistaDBTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }
}
