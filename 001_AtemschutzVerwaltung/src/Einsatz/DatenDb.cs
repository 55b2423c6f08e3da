using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The database helper under the name the mission editor uses; hands on to <see cref="Database"/>.
    /// </summary>
    internal static class DatenDb
    {
        public static VistaDBDataReader AusführenAbfrage(string sql)
        {
            return Database.GetDataReader(sql);
        }

        public static void AusführenUpdateInsert(string sql)
        {
            Database.ExecuteNonQuery(sql);
        }

        public static string MaskiereText(string text)
        {
            return Database.Escape(text);
        }
    }
}
