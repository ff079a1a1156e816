// Stand-in for FreeSql (IFreeSql, FreeSqlBuilder, DataType): only the builder chain
// src/PLCEx/Control/Db/Base_db.cs calls. The IFreeSql it builds carries the connection string on to
// the Kintai repository stand-in, which opens the SQLite file itself.
using System;

public interface IFreeSql
{
    string ConnectionString { get; }
}

namespace FreeSql
{
    public enum DataType
    {
        Sqlite,
    }

    public class FreeSqlBuilder
    {
        private string connectionString;

        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString, Type providerType = null)
        {
            this.connectionString = connectionString;
            return this;
        }

        public IFreeSql Build()
        {
            if (connectionString == null)
                throw new InvalidOperationException("UseConnectionString must be called before Build.");
            return new SqliteFreeSql(connectionString);
        }

        private class SqliteFreeSql : IFreeSql
        {
            public string ConnectionString { get; }

            public SqliteFreeSql(string connectionString)
            {
                ConnectionString = connectionString;
            }
        }
    }
}
