// Stand-in for the maker's framework (Kintai.Entities, also named Garretor.Entities): the base of
// every persisted row. The repository fills Id (a snowflake id) and CreationTime on insert.
using System;

namespace Kintai.Entities
{
    public abstract class Entity
    {
        public long Id { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
