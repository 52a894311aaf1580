// Stand-in for the caller's database: the channels live in a list in memory.
using System.Collections.Generic;
using System.Linq;
using DraraZo.Core.Data;
using DraraZo.Core.Domain.Catalog;

namespace DraraZo.Example
{
    /// <summary>
    /// Channel repository over a list in memory
    /// </summary>
    public class InMemoryChannelRepository : IRepository<InventoryChannel>
    {
        private readonly List<InventoryChannel> _channels = new List<InventoryChannel>();

        public IQueryable<InventoryChannel> Table => _channels.AsQueryable();

        public void Insert(InventoryChannel entity)
        {
            entity.Id = _channels.Count == 0 ? 1 : _channels.Max(c => c.Id) + 1;
            _channels.Add(entity);
        }

        public void Update(InventoryChannel entity)
        {
            // The list holds the channel itself, so there is nothing to write.
        }

        public void Delete(InventoryChannel entity)
        {
            _channels.Remove(entity);
        }
    }
}
