/*
 * Tests InventoryChannelService with xUnit against a Moq repository and publisher. Every test
 * starts from six channels, ids 1 to 6, with only channel 2 hidden. The repository's Table is a
 * queryable over that live list, so channels added after a query is built still show up when it is
 * enumerated. The write theory checks that nothing reaches the repository or publisher on null
 * input or on a repository failure, and that a good write makes one store call and then one
 * publish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraraZo.Core.Data;
using DraraZo.Core.Domain.Catalog;
using DraraZo.Core.Events;
using DraraZo.Services.Catalog;
using Moq;
using Xunit;

namespace DraraZo.Tests
{
    public class InventoryChannelServiceTests
    {
        private readonly List<InventoryChannel> _channels = new List<InventoryChannel>();
        private readonly Mock<IRepository<InventoryChannel>> _repository = new Mock<IRepository<InventoryChannel>>();
        private readonly Mock<IEventPublisher> _publisher = new Mock<IEventPublisher>();
        private readonly InventoryChannelService _service;

        public InventoryChannelServiceTests()
        {
            for (var id = 1; id <= 6; id++)
                _channels.Add(new InventoryChannel { Id = id, Active = id != 2 });
            // The list is wrapped rather than copied, so adding to _channels changes what Table
            // yields.
            _repository.Setup(r => r.Table).Returns(_channels.AsQueryable());
            _service = new InventoryChannelService(_repository.Object, _publisher.Object);
        }

        [Fact]
        public void GetAllChannels_KeepsActiveUnlessShowHidden_AndRunsLate()
        {
            var active = _service.GetAllChannels();
            var all = _service.GetAllChannels(true);
            // Both results were taken before channel 7 was added, yet both include it. The service
            // must therefore return queries that run when enumerated rather than lists built up
            // front.
            _channels.Add(new InventoryChannel { Id = 7, Active = true });
            Assert.Equal(new[] { 1, 3, 4, 5, 6, 7 }, active.Select(c => c.Id));
            Assert.Equal(7, all.Count());
        }

        [Fact]
        public void GetAllChannels_PagesTheFilteredQuery()
        {
            // Page index 1 with size 2 over the active ids 1,3,4,5,6 skips two items and yields
            // 4,5. TotalCount is 5 and TotalPages is (5+2-1)/2 = 3.
            var page = _service.GetAllChannels(1, 2);
            Assert.Equal(new[] { 4, 5 }, page.Select(c => c.Id));
            Assert.Equal(5, page.TotalCount);
            Assert.Equal(3, page.TotalPages);
        }

        [Fact]
        public void GetChannelById_FindsInactive_AndNullWhenMissing()
        {
            Assert.Equal(2, _service.GetChannelById(2).Id);
            Assert.Null(_service.GetChannelById(9));
        }

        [Theory]
        [InlineData("Insert", "EntityInserted")]
        [InlineData("Update", "EntityUpdated")]
        [InlineData("Delete", "EntityDeleted")]
        public void Write_StoresThenPublishes_AndNothingOnNullOrRepositoryError(string store, string published)
        {
            Assert.Throws<ArgumentNullException>(() => Write(_service, store, null));
            // A strict mock throws MockException on any call it was not set up for, which stands
            // for a failing store. The shared publisher must stay untouched afterwards.
            var failing = new Mock<IRepository<InventoryChannel>>(MockBehavior.Strict);
            Assert.Throws<MockException>(() => Write(new InventoryChannelService(failing.Object, _publisher.Object), store, new InventoryChannel()));
            Assert.Empty(_repository.Invocations);
            Assert.Empty(_publisher.Invocations);

            var channel = new InventoryChannel();
            Write(_service, store, channel);
            // Assert.Single requires exactly one repository call, so a write must not also read
            // Table.
            Assert.Equal(store, Assert.Single(_repository.Invocations).Method.Name);
            // The publisher must be called once with the same channel object, compared by
            // reference.
            Assert.Equal(published, Assert.Single(_publisher.Invocations, i => i.Arguments[0] == channel).Method.Name);
        }

        private static void Write(InventoryChannelService service, string store, InventoryChannel channel)
        {
            if (store == "Insert")
                service.InserChannel(channel);
            else if (store == "Update")
                service.UpdateChannel(channel);
            else
                service.DeleteChannel(channel);
        }
    }
}
