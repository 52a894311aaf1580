/*
 * Drives InventoryChannelService from the command line over the in-memory repository and console
 * publisher. It inserts one channel per argument, prints the active, full and first-page listings,
 * then toggles, updates and deletes channel 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraraZo.Core.Domain.Catalog;
using DraraZo.Services.Catalog;

namespace DraraZo.Example
{
    /// <summary>
    /// Plays the library's caller: adds one channel an argument (active or hidden), then runs each job
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example active|hidden ...");
                return;
            }
            var service = new InventoryChannelService(new InMemoryChannelRepository(), new ConsoleEventPublisher());
            // Only the exact text "active" makes a channel active, so any other argument adds a
            // hidden one; ids count up from 1 in argument order.
            foreach (var arg in args)
                service.InserChannel(new InventoryChannel { Active = arg == "active" });

            Print("active channels", service.GetAllChannels());
            Print("all channels", service.GetAllChannels(true));
            // This is page index 0 with a size of 2. With args "active hidden active active",
            // three channels are active, so TotalCount is 3 and TotalPages is (3+2-1)/2 = 2.
            var page = service.GetAllChannels(0, 2);
            Print("page 1 of " + page.TotalPages + ", " + page.TotalCount + " active in all", page);

            // Id 1 always exists here, because at least one argument was inserted and the
            // repository numbers the first channel 1.
            var channel = service.GetChannelById(1);
            Console.WriteLine("found " + Describe(channel));
            // The repository keeps this same object, so the toggle is already visible before
            // UpdateChannel runs.
            channel.Active = !channel.Active;
            service.UpdateChannel(channel);
            service.DeleteChannel(channel);
            Print("all channels", service.GetAllChannels(true));
        }

        public static string Describe(InventoryChannel channel)
        {
            return "#" + channel.Id + " " + (channel.Active ? "active" : "hidden");
        }

        private static void Print(string title, IEnumerable<InventoryChannel> channels)
        {
            Console.WriteLine(title + ": " + string.Join(", ", channels.Select(Describe)));
        }
    }
}
