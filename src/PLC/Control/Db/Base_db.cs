/*
 * Keeps rows of one entity type in a SQLite file per instance, named after Name and placed in
 * DirPath. Each constructor stores the name and ID, then Init creates the folder, a FreeSql
 * connection, an ID generator and a repository, and registers T so its table is set up before any
 * other call. Every read and write then goes through that repository, blocking on its async calls
 * with Wait or Result.
 */
using FreeSql;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PLC.Control.Db
{
    public abstract class Base_db<T> where T : Kintai.Entities.Entity, new()
    {
        private readonly string _DirPath = Main.Base.AppDataPath + "\\Datas\\";
        public Kintai.Repositories.IRepository _repository;
        /// <summary>
        /// 数据库名称
        /// </summary>
        private readonly string _Name;

        public string Name { get { return _Name; } }
        public string DirPath { get { return _DirPath; } }


        private readonly byte _ID;
        public byte ID => _ID;
        public Base_db(string Name, byte ID)
        {
            _Name = Name;
            _ID = ID;
            // Init runs here, so the database file and table exist once construction returns.
            Init();
        }

        public Base_db(string Name, byte ID, string DirPath)
        {
            _Name = Name;
            _ID = ID;
            // Overrides the default folder from the field initializer; Init joins it to Name by
            // plain concatenation, so it needs a trailing separator.
            _DirPath = DirPath;
            Init();
        }


        private void Init()
        {
            string _Path = DirPath + Name + ".db";
            if (!Directory.Exists(Path.GetDirectoryName(_Path)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_Path));
            }
            // The instance ID is the generator's first argument; the other values are passed
            // unchanged.
            var idGenerator = new Kintai.Distributed.ID.SnowFlakeIDGenerator(ID, 0, 1, 2, 41, 1612227600000);
            IFreeSql freeSql = new FreeSqlBuilder().UseConnectionString(FreeSql.DataType.Sqlite, $"Data Source={_Path}").Build();
            var logfactory = Kintai.Logging.LoggerFactory.Instance.CreateLogger<Kintai.Repositories.FreeSqlRepository>();
            _repository = new Kintai.Repositories.FreeSqlRepository(freeSql, idGenerator, logfactory);
            ((Kintai.Repositories.ICodeFirst)_repository).CodeFirst.AddEntity<T>();
            ((Kintai.Repositories.ICodeFirst)_repository).InitDatabaseAsync().Wait();
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="Row"></param>
        public void Add(T Row)
        {
            _repository.InsertAsync(Row).Wait();
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="Row"></param>
        public void Updata(T Row)
        {
            _repository.UpdateAsync(Row).Wait();
        }

        /// <summary>
        /// 读取一定量的ID数据
        /// </summary>
        /// <returns></returns>
        public List<T> Find_ID_OrderBy()
        {
            // Passes 50 where the descending reads pass int.MaxValue, then sorts only the rows
            // that come back, in memory.
            return _repository.GetListAsync<T>(s => true, default, 50, false).Result.Item1.OrderBy(s => s.Id).ToList();
        }


        /// <summary>
        /// 读取一定量的ID数据
        /// </summary>
        /// <returns></returns>
        public List<T> Find_ID_OrderByDescending()
        {
            // Loads all rows, then keeps the 50 highest Ids, largest first: with 120 rows whose
            // Ids run 1 to 120, it returns Ids 120 down to 71.
            return _repository.GetListAsync<T>(s => true, default, int.MaxValue, false).Result.Item1.OrderByDescending(s => s.Id).Take(50).ToList();
        }

        /// <summary>
        /// 读取一定量的时间数据
        /// </summary>
        /// <returns></returns>
        public List<T> Find_Time_OrderBy()
        {
            return _repository.GetListAsync<T>(s => true, default, 50, false).Result.Item1.OrderBy(s => s.CreationTime).ToList();
        }

        /// <summary>
        /// 读取一定量的时间数据
        /// </summary>
        /// <returns></returns>
        public List<T> Find_Time_OrderByDescending()
        {
            return _repository.GetListAsync<T>(s => true, default, int.MaxValue, false).Result.Item1.OrderByDescending(s => s.CreationTime).Take(50).ToList();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="Row"></param>
        public void Del(T Row)
        {
            // Only Row.Id is used to match; the other fields of Row are ignored.
            _repository.DeleteAsync<T>(s => s.Id == Row.Id).Wait();
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public void DelAll()
        {
            // The always-true predicate matches every row.
            _repository.DeleteAsync<T>(s => true).Wait();
        }
    }
}
