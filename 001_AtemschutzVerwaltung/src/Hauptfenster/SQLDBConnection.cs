using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// A query with parameters on the program's database, under the name the main window's settings handler uses.
    /// </summary>
    internal class SQLDBConnection
    {
        private readonly VistaDBCommand command = Database.GetCommand(string.Empty);

        public void SetQuery(string sql)
        {
            command.CommandText = sql;
        }

        public void AddParameter(VistaDBParameter parameter)
        {
            command.Parameters.Add(parameter);
        }

        public VistaDBDataReader Execute()
        {
            return command.ExecuteReader();
        }
    }
}
