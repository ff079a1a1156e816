/*
 * Wraps one SQLite file per instance behind a FreeSql repository for entity type T. A constructor
 * sets the folder, file name and ID. Init_db then creates the folder if needed, builds the
 * connection, a snowflake ID generator and the repository, and initializes storage for T. Every
 * other method relies on that repository being ready. Each insert, update, query and delete call
 * blocks on the repository's async methods with Wait or Result, so failures reach the caller as
 * AggregateException.
 */
using FreeSql;
using Kintai.Entities;
using Kintai.Repositories;
using PLCEx.Control.Main;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace PLCEx.Control.Db {
    /// <summary>
    /// T must derive from Entity, whose Id and CreationTime the queries and Del rely on.
    /// </summary>
    public abstract class Base_db<T> where T : Entity, new() {

        public IRepository _repository;
        public string Name { get; }
        public string DirPath { get; }
        public byte ID { get; }

        public Base_db(string Name, byte ID) {

            // Init_db appends Name and ".db" straight onto this path. For example, Name "Alarm"
            // gives AppDataPath followed by \数据库\Alarm.db.
            DirPath = Base.AppDataPath + @"\数据库\";

            this.Name = Name;
            this.ID = ID;

            Init_db();
        }

        public Base_db(string Name, byte ID, string DirPath) {

            this.DirPath = Base.AppDataPath + @"\数据库\";

            this.Name = Name;
            this.ID = ID;

            // The caller's DirPath replaces the default. It must end with a separator, or the file
            // name is glued onto the last folder name.
            this.DirPath = DirPath;

            Init_db();
        }

        private void Init_db() {

            string DBPath = DirPath + Name + ".db";
            //程序自动创建文件夹
            if (!Directory.Exists(Path.GetDirectoryName(DBPath))) {
                // CreateDirectory also builds any missing parent folders, so a fresh AppDataPath
                // needs no setup.
                Directory.CreateDirectory(Path.GetDirectoryName(DBPath));
            }

            // ID is passed as the generator's first argument, while the other numbers are the same
            // for every instance.
            Kintai.Distributed.ID.IIDGenerator<long> snowflakeId = new Kintai.Distributed.ID.SnowFlakeIDGenerator(
                ID, 0, 1, 2, 41, 1612227600000L);

            IFreeSql DB = new FreeSqlBuilder()
                .UseConnectionString(DataType.Sqlite, @"data source=" + DBPath)
                .Build();

            var logger = Kintai.Logging.LoggerFactory.Instance
                .CreateLogger<Kintai.Repositories.FreeSqlRepository>();

            // T is registered and the database initialized right after this, and the constructor
            // waits for both. It returns only once initialization has finished.
            _repository = new Kintai.Repositories.FreeSqlRepository(DB,
                snowflakeId, logger);
            ((Kintai.Repositories.ICodeFirst)_repository).CodeFirst.AddEntity<T>();
            ((Kintai.Repositories.ICodeFirst)_repository).InitDatabaseAsync().Wait();
        }


        public void Add(T Row) {
            _repository.InsertAsync(Row).Wait();
        }

        public void Updata(T Row) {
            _repository.UpdateAsync(Row).Wait();
        }

        /// <summary>
        /// 按照ID升序排序
        /// </summary>
        public List<T> Find_ID_OrderBy() {

            ParameterExpression parameter = Expression.Parameter(typeof(T), "row");
            // An always-true predicate selects rows without filtering. The list returned for 0, 50
            // and false is then sorted by Id in memory, so the ordering comes from this method
            // rather than the query.
            return _repository.GetListAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Constant(true, typeof(bool)), new ParameterExpression[]
                {
                    parameter}),0,50,false).Result.Item1
                .OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// 按照ID降序排序
        /// </summary>
        public List<T> Find_ID_OrderByDescending() {

            var parameter = Expression.Parameter(typeof(T), "row");
            // This passes int.MaxValue instead of 50 and sorts the whole result by descending Id
            // in memory. It then keeps at most 50 rows, those with the highest Ids.
            return _repository.GetListAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Constant(true, typeof(bool)), new ParameterExpression[]
                {
                    parameter}),0,int.MaxValue,false).Result.Item1
                .OrderByDescending(x => x.Id).Take(50).ToList();
        }

        /// <summary>
        /// 按照时间升序排序
        /// </summary>
        public List<T> Find_Time_OrderBy() {

            var parameter = Expression.Parameter(typeof(T), "row");
            // This works like Find_ID_OrderBy, but the in-memory sort uses CreationTime instead of
            // Id.
            return _repository.GetListAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Constant(true, typeof(bool)), new ParameterExpression[]
                {
                    parameter}),0,50,false).Result.Item1
                .OrderBy(x => x.CreationTime).ToList();
        }

        /// <summary>
        /// 按照时间降序排序
        /// </summary>
        public List<T> Find_Time_OrderByDescending() {

            ParameterExpression parameter = Expression.Parameter(typeof(T), "row");
            // This takes everything returned for int.MaxValue, sorts it newest first by
            // CreationTime, and keeps at most 50 rows.
            return _repository.GetListAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Constant(true, typeof(bool)), new ParameterExpression[]
                {
                parameter}),0,int.MaxValue,false).Result.Item1
                .OrderByDescending(x => x.CreationTime).Take(50).ToList();
        }

        public void Del(T Row) {

            var parameter = Expression.Parameter(typeof(T), "row");
            // This builds row => row.Id == Row.Id from Entity's Id getter. Any stored row with
            // Row's Id is deleted, and Row's other fields play no part.
            _repository.DeleteAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Equal(Expression.Property(parameter,
                    typeof(Entity).GetMethod("get_Id"))
                    , Expression.Property(Expression.Constant(Row)
                    , typeof(Entity).GetMethod("get_Id"))), new ParameterExpression[]
                {
                    parameter})).Wait();
        }

        public void DelAll() {

            ParameterExpression parameter = Expression.Parameter(typeof(T), "row");
            // The always-true predicate matches every row, so all of T's rows are deleted.
            _repository.DeleteAsync(Expression.Lambda<System.Func<T, bool>>(
                Expression.Constant(true, typeof(bool)), new ParameterExpression[]
                {
                    parameter})).Wait();
        }
    }
}
