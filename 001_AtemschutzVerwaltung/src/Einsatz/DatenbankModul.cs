using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Module
{
    /// <summary>
    /// The database helper under the name the new-trupp wizard of a mission uses; hands on to <see cref="Database"/>.
    /// </summary>
    internal static class DatenbankModul
    {
        public static VistaDBDataReader AbfrageAusfuehren(string sql)
        {
            return Database.GetDataReader(sql);
        }

        public static void BefehlAusfuehren(string sql)
        {
            Database.ExecuteNonQuery(sql);
        }

        public static string Maskieren(string text)
        {
            return Database.Escape(text);
        }
    }
}
