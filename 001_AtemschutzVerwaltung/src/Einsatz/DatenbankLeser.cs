using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The database helper under the name the mission page uses; hands on to <see cref="Database"/>.
    /// </summary>
    internal static class DatenbankLeser
    {
        public static VistaDBDataReader GeöffneterAdapter(string sql)
        {
            return Database.GetDataReader(sql);
        }

        public static bool Anfragestring_Ausführen(string sql)
        {
            Database.ExecuteNonQuery(sql);
            return true;
        }

        public static string Maskieren(string text)
        {
            return Database.Escape(text);
        }
    }
}
