namespace DraraZo.Core.Domain.Catalog
{
    /// <summary>
    /// Represents an inventory channel
    /// </summary>
    public class InventoryChannel
    {
        /// <summary>
        /// Gets or sets the entity identifier
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the channel is active
        /// </summary>
        public bool Active { get; set; }
    }
}
