// Stand-in for VistaDB (own code written from the callers); data is kept in SQLite through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBParameter
    {
        private readonly string name;
        private readonly VistaDBType? type;

        public VistaDBParameter(string parameterName, VistaDBType dbType)
        {
            name = parameterName;
            type = dbType;
        }

        public VistaDBParameter(string parameterName, object value)
        {
            name = parameterName;
            Value = value;
        }

        public object Value { get; set; }

        internal SqliteParameter ToSqlite()
        {
            // The SQL names parameters "@name"; callers give the name with or without the "@".
            SqliteParameter p = new SqliteParameter(name.StartsWith("@") ? name : "@" + name);
            if (type.HasValue)
                p.DbType = ToDbType(type.Value);
            p.Value = Value ?? DBNull.Value;
            return p;
        }

        private static DbType ToDbType(VistaDBType type)
        {
            switch (type)
            {
                case VistaDBType.Bit: return DbType.Boolean;
                case VistaDBType.TinyInt: return DbType.Byte;
                case VistaDBType.Int: return DbType.Int32;
                case VistaDBType.DateTime: return DbType.DateTime;
                case VistaDBType.Binary:
                case VistaDBType.VarBinary:
                case VistaDBType.Image: return DbType.Binary;
                default: return DbType.String;
            }
        }
    }

    public class VistaDBParameterCollection
    {
        internal readonly List<VistaDBParameter> Items = new List<VistaDBParameter>();

        public VistaDBParameter Add(VistaDBParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }
    }
}
