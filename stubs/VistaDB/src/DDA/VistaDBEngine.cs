// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using System.IO;
using Mono.Data.Sqlite;

namespace VistaDB.DDA
{
    /// <summary>Database creation: VistaDBEngine.Connections.OpenDDA().CreateDatabase(fileName).</summary>
    public static class VistaDBEngine
    {
        public static readonly VistaDBConnections Connections = new VistaDBConnections();
    }

    public class VistaDBConnections
    {
        public IVistaDBDDA OpenDDA()
        {
            return new SqliteDDA();
        }
    }

    public interface IVistaDBDDA
    {
        void CreateDatabase(string fileName);
    }

    internal class SqliteDDA : IVistaDBDDA
    {
        /// <summary>Creates a new, empty database file; an existing file is never overwritten.</summary>
        public void CreateDatabase(string fileName)
        {
            if (File.Exists(fileName))
                throw new IOException("Die Datenbank existiert bereits: " + fileName);
            SqliteConnection.CreateFile(fileName);
        }
    }
}
