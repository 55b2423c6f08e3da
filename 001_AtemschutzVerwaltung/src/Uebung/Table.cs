namespace FenlaLia.AtemschutzVerwaltung.v1.Enums
{
    /// <summary>
    /// Table and column names of the exercise page's SQL: each table is an object whose text is the table's name.
    /// </summary>
    internal static class Table
    {
        /// <summary>The trupps of the exercises.</summary>
        internal static readonly TruppUebungTable TRUPPUEBUNG = new TruppUebungTable();

        /// <summary>The exercises (Uebungen), with their remarks.</summary>
        internal static readonly UebungTable UEBUNG = new UebungTable();

        internal class TruppUebungTable
        {
            internal readonly string PK = "ID";
            internal readonly string UEBID = "UebungID";

            public override string ToString()
            {
                return "TruppUebung";
            }
        }

        internal class UebungTable
        {
            internal readonly string PK = "ID";
            internal readonly string TEXT = "Bemerkung";

            public override string ToString()
            {
                return "Uebungen";
            }
        }
    }
}
