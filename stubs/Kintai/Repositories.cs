// Stand-in for the maker's framework (Kintai.Repositories, also named Garretor.Repository): the
// entity repository on FreeSql. This one keeps the rows in the SQLite file of the IFreeSql it is
// given, through Mono.Data.Sqlite: a table per entity type (named after the type), a column per
// public read/write property, Id the primary key. Values are always bound as parameters; a
// predicate is evaluated in memory over the rows read.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Kintai.App;
using Kintai.Distributed.ID;
using Kintai.Entities;
using Kintai.Repository;
using Microsoft.Extensions.Logging;
using Mono.Data.Sqlite;

namespace Kintai.Repositories
{
    public interface IRepository : IDisposable
    {
        // Fills Id and CreationTime when they are unset, then adds the row.
        Task InsertAsync<T>(T entity) where T : Entity;

        // Writes every column of the row with the entity's Id.
        Task UpdateAsync<T>(T entity) where T : Entity;

        // The rows matching predicate in Id order, skip/take applied after the match, and the
        // number of matching rows. The flag is accepted and has no effect here.
        Task<(IEnumerable<T> Items, long Count)> GetListAsync<T>(Expression<Func<T, bool>> predicate, int skip = 0, int take = int.MaxValue, bool flag = false) where T : Entity, new();

        Task DeleteAsync<T>(Expression<Func<T, bool>> predicate) where T : Entity, new();
    }

    public interface ICodeFirst
    {
        // The entity types InitDatabaseAsync creates tables for.
        CodeFirstEntities CodeFirst { get; }

        // Creates the missing tables of the registered entity types.
        Task InitDatabaseAsync();
    }

    public class FreeSqlRepository : IRepository, ICodeFirst
    {
        private readonly object dbLock = new object();
        private readonly string connectionString;
        private readonly IIDGenerator<long> idGenerator;
        private readonly ILogger<FreeSqlRepository> logger;

        public CodeFirstEntities CodeFirst { get; } = new CodeFirstEntities();

        public FreeSqlRepository(IFreeSql fsql, IIDGenerator<long> idGenerator, ILogger<FreeSqlRepository> logger)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = fsql.ConnectionString };
            connectionString = new SqliteConnectionStringBuilder { DataSource = DefaultAppBuilder.HostPath((string)given["data source"]) }.ConnectionString;
            this.idGenerator = idGenerator;
            this.logger = logger;
        }

        public Task InitDatabaseAsync()
        {
            return Run(db =>
            {
                foreach (Type type in CodeFirst.Types)
                {
                    string columns = string.Join(", ", Columns(type).Select(p =>
                        Quote(p.Name) + " " + SqlType(p.PropertyType) + (p.Name == nameof(Entity.Id) ? " PRIMARY KEY" : "")));
                    Execute(db, "CREATE TABLE IF NOT EXISTS " + Quote(type.Name) + " (" + columns + ")");
                }
            });
        }

        public Task InsertAsync<T>(T entity) where T : Entity
        {
            return Run(db =>
            {
                if (entity.Id == 0)
                    entity.Id = idGenerator.NextId();
                if (entity.CreationTime == default(DateTime))
                    entity.CreationTime = DateTime.Now;
                List<PropertyInfo> columns = Columns(entity.GetType());
                Execute(db, "INSERT INTO " + Quote(entity.GetType().Name) + " (" + string.Join(", ", columns.Select(p => Quote(p.Name)))
                    + ") VALUES (" + string.Join(", ", columns.Select((p, i) => "@p" + i)) + ")",
                    columns.Select(p => p.GetValue(entity)).ToArray());
            });
        }

        public Task UpdateAsync<T>(T entity) where T : Entity
        {
            return Run(db =>
            {
                List<PropertyInfo> columns = Columns(entity.GetType());
                object[] values = columns.Select(p => p.GetValue(entity)).Concat(new object[] { entity.Id }).ToArray();
                Execute(db, "UPDATE " + Quote(entity.GetType().Name) + " SET " + string.Join(", ", columns.Select((p, i) => Quote(p.Name) + " = @p" + i))
                    + " WHERE " + Quote(nameof(Entity.Id)) + " = @p" + columns.Count, values);
            });
        }

        public Task<(IEnumerable<T> Items, long Count)> GetListAsync<T>(Expression<Func<T, bool>> predicate, int skip = 0, int take = int.MaxValue, bool flag = false) where T : Entity, new()
        {
            return Run(db =>
            {
                List<T> matched = ReadAll<T>(db).Where(predicate.Compile()).ToList();
                return ((IEnumerable<T>)matched.Skip(skip).Take(take).ToList(), (long)matched.Count);
            });
        }

        public Task DeleteAsync<T>(Expression<Func<T, bool>> predicate) where T : Entity, new()
        {
            return Run(db =>
            {
                List<T> matched = ReadAll<T>(db).Where(predicate.Compile()).ToList();
                using (SqliteTransaction tx = db.BeginTransaction())
                {
                    foreach (T row in matched)
                        Execute(db, "DELETE FROM " + Quote(typeof(T).Name) + " WHERE " + Quote(nameof(Entity.Id)) + " = @p0", row.Id);
                    tx.Commit();
                }
            });
        }

        // Each call opens the file for itself; nothing stays open.
        public void Dispose()
        {
        }

        private Task Run(Action<SqliteConnection> work)
        {
            return Run<object>(db => { work(db); return null; });
        }

        private Task<TResult> Run<TResult>(Func<SqliteConnection, TResult> work)
        {
            return Task.Run(() =>
            {
                try
                {
                    lock (dbLock)
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            return work(db);
                        }
                    }
                }
                catch (Exception e)
                {
                    logger?.LogError(e, "Repository call failed: {message}", e.Message);
                    throw;
                }
            });
        }

        private static List<T> ReadAll<T>(SqliteConnection db) where T : Entity, new()
        {
            Dictionary<string, PropertyInfo> columns = Columns(typeof(T)).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            List<T> rows = new List<T>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT * FROM " + Quote(typeof(T).Name) + " ORDER BY " + Quote(nameof(Entity.Id)), db))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    T row = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo p;
                        if (columns.TryGetValue(reader.GetName(i), out p))
                            // Mono.Data.Sqlite reads a REAL column as float; GetDouble keeps the stored double.
                            p.SetValue(row, FromDb(reader.GetFieldType(i) == typeof(float) && !reader.IsDBNull(i) ? reader.GetDouble(i) : reader.GetValue(i), p.PropertyType));
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static void Execute(SqliteConnection db, string sql, params object[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, db))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(new SqliteParameter("@p" + i, ToDb(values[i])));
                cmd.ExecuteNonQuery();
            }
        }

        // Id first, then the other public read/write properties.
        private static List<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.Name == nameof(Entity.Id) ? 0 : 1).ToList();
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(DateTime))
                return "TEXT";
            if (type == typeof(byte[]))
                return "BLOB";
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return "REAL";
            if (type.IsEnum || type.IsPrimitive)
                return "INTEGER";
            throw new NotSupportedException("No column type for " + type);
        }

        private static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime time)
                return time.ToString("o", CultureInfo.InvariantCulture);
            if (value is Enum || value is bool || value is char)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return value;
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(DateTime))
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(byte[]))
                return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}

namespace Kintai.Repository
{
    // The entity types registered for code-first table creation (ICodeFirst.CodeFirst).
    public class CodeFirstEntities
    {
        internal readonly List<Type> Types = new List<Type>();

        public CodeFirstEntities AddEntity<T>() where T : Entity, new()
        {
            if (!Types.Contains(typeof(T)))
                Types.Add(typeof(T));
            return this;
        }
    }
}
