using System;
using System.Linq;
using DraraZo.Core;
using DraraZo.Core.Data;
using DraraZo.Core.Domain.Catalog;
using DraraZo.Core.Events;

namespace DraraZo.Services.Catalog
{
    /// <summary>
    /// InventoryChannel Services
    /// </summary>
    public class InventoryChannelService : IInventoryChannelService
    {
        #region Constructors
        private readonly IRepository<InventoryChannel> _channelRepository;
        private readonly IEventPublisher _eventPublisher;
        public InventoryChannelService(
            IRepository<InventoryChannel> channelRepository,
            IEventPublisher eventPublisher
            ){
            _channelRepository = channelRepository;
            _eventPublisher = eventPublisher;
        }
        #endregion Constructors
        #region Methods
        /// <summary>
        /// Deletes a channel
        /// </summary>
        /// <param name="channel">Channel</param>
        public void DeleteChannel(InventoryChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            // The event is raised only after the repository call returns, so listeners never hear
            // of a delete that threw.
            _channelRepository.Delete(channel);

            //event notification
            _eventPublisher.EntityDeleted(channel);
        }

        /// <summary>
        /// Gets all inventory channel
        /// </summary>
        /// <param name="showHidden">A value indicating whether to show hidden records</param>
        /// <returns>Inventory channel collection</returns>
        public IQueryable<InventoryChannel> GetAllChannels(bool showHidden = false)
        {
            // The query is returned unexecuted, so callers can add filters, sorting or paging that
            // run in the database. With showHidden false only channels whose Active flag is set
            // are kept.
            var query = from f in _channelRepository.Table
                        where (showHidden == true || (showHidden == false && f.Active))
                        select f;
            return query;
        }

		/// <summary>
		/// Gets all inventory channel
		/// </summary>
		/// <param name="pageIndex">Page index</param>
		/// <param name="pageSize">Page size</param>
        /// <param name="showHidden">A value indicating whether to show hidden records</param>
		/// <returns>inventory channel collection</returns>
		public IPagedList<InventoryChannel> GetAllChannels(int pageIndex, int pageSize, bool showHidden = false)
		{
			// Paging runs over the filtered query, so with showHidden false inactive channels
			// neither appear on a page nor count toward the page total. No ordering is applied
			// first, so pages come back in whatever order the store returns.
			return new PagedList<InventoryChannel>(GetAllChannels(showHidden), pageIndex, pageSize);
		}

        /// <summary>
        /// Gets a channel
        /// </summary>
        /// <param name="channelId">Channel identifier</param>
        /// <returns>Channel</returns>
        public InventoryChannel GetChannelById(int channelId)
        {

            // Passes showHidden true so an inactive channel can still be found by its identifier.
            // Returns null when no channel has that identifier.
            return GetAllChannels(true).FirstOrDefault(f => f.Id == channelId);
        }

        /// <summary>
        /// Inserts a channel
        /// </summary>
        /// <param name="channel">Channel</param>
        public void InserChannel(InventoryChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            // The event follows the insert, so listeners see the channel after the repository has
            // stored it.
            _channelRepository.Insert(channel);

            //event notification
            _eventPublisher.EntityInserted(channel);
        }

        /// <summary>
        /// Updates the channel
        /// </summary>
        /// <param name="channel">Channel</param>
        public void UpdateChannel(InventoryChannel channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            // Listeners are told about the update only after the repository call succeeds.
            _channelRepository.Update(channel);

            //event notification
            _eventPublisher.EntityUpdated(channel);
        }
        #endregion Methods
    }
}
