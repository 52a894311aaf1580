/*
 * Prints one console line for each insert, update or delete event it receives. Each line holds the
 * event kind and, through Program.Describe, the id and state of the entity after casting it to
 * InventoryChannel.
 */
using System;
using DraraZo.Core.Domain.Catalog;
using DraraZo.Core.Events;

namespace DraraZo.Example
{
    /// <summary>
    /// Writes each event it is told of to the console
    /// </summary>
    public class ConsoleEventPublisher : IEventPublisher
    {
        public void EntityInserted<T>(T entity)
        {
            // The entity is cast with as, so a type other than InventoryChannel reaches Write as
            // null.
            Write("inserted", entity as InventoryChannel);
        }

        public void EntityUpdated<T>(T entity)
        {
            Write("updated", entity as InventoryChannel);
        }

        public void EntityDeleted<T>(T entity)
        {
            Write("deleted", entity as InventoryChannel);
        }

        private static void Write(string what, InventoryChannel channel)
        {
            Console.WriteLine("event: " + what + " " + Program.Describe(channel));
        }
    }
}
