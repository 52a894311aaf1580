using System.Linq;
using DraraZo.Core;
using DraraZo.Core.Domain.Catalog;
namespace DraraZo.Services.Catalog
{
    /// <summary>
    /// InventoryChannel services interface
    /// </summary>
    public interface IInventoryChannelService
    {
        /// <summary>
        /// Get InventoryChannels collection
        /// </summary>
        /// <param name="showHidden">A value indicating whether to show hidden records</param>
        /// <returns>Inventory channel collection</returns>
        IQueryable<InventoryChannel> GetAllChannels(bool showHidden = false);

        /// <summary>
        /// Gets all inventory channel
        /// </summary>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="showHidden">A value indicating whether to show hidden records</param>
        /// <returns>Inventory channel collection</returns>
        IPagedList<InventoryChannel> GetAllChannels(int pageIndex, int pageSize, bool showHidden = false);

        /// <summary>
        /// Gets a channel
        /// </summary>
        /// <param name="channelId">Channel identifier</param>
        /// <returns>Channel</returns>
        InventoryChannel GetChannelById(int channelId);

        /// <summary>
        /// Deletes a Channel
        /// </summary>
        /// <param name="channel">Channel</param>
        void DeleteChannel(InventoryChannel channel);

        /// <summary>
        /// Inserts a Channel
        /// </summary>
        /// <param name="channel">Channel</param>
        void InserChannel(InventoryChannel channel);

        /// <summary>
        /// Updates the Channel
        /// </summary>
        /// <param name="channel">Channel</param>
        void UpdateChannel(InventoryChannel channel);

    }
}
