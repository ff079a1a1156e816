// Stand-in for the maker's framework under its other name, Garretor.*: each type here is the
// Kintai.* type of the same name reached by derivation, so both kinds of caller work with one set
// of types (Garretor.DataBuses.DefaultNode, the one real type of this name, is in DataBuses.cs,
// with Kintai.DataBuses.DefaultNode derived from it).
namespace Garretor.Entities
{
    public abstract class Entity : Kintai.Entities.Entity
    {
    }
}

namespace Garretor.Logging
{
    public class LoggerFactory : Kintai.Logging.LoggerFactory
    {
        protected LoggerFactory()
        {
        }
    }
}

namespace Garretor.App
{
    public interface IAppBuilder : Kintai.App.IAppBuilder
    {
    }

    public class DefaultAppBuilder : Kintai.App.DefaultAppBuilder, IAppBuilder
    {
    }
}

namespace Garretor.Repository
{
    public interface IRepository : Kintai.Repositories.IRepository
    {
    }
}

namespace Garretor.Repository.FreeSql
{
    public class FreeSqlRepository : Kintai.Repositories.FreeSqlRepository, Garretor.Repository.IRepository
    {
        public FreeSqlRepository(IFreeSql fsql, Kintai.Distributed.ID.IIDGenerator<long> idGenerator,
            Microsoft.Extensions.Logging.ILogger<Kintai.Repositories.FreeSqlRepository> logger)
            : base(fsql, idGenerator, logger)
        {
        }
    }
}
