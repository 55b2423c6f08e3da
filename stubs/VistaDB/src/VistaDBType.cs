// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
namespace VistaDB
{
    /// <summary>Column types the callers give their parameters.</summary>
    public enum VistaDBType
    {
        Bit,
        TinyInt,
        Int,
        DateTime,
        NChar,
        VarChar,
        NVarChar,
        NText,
        Binary,
        VarBinary,
        Image
    }
}
