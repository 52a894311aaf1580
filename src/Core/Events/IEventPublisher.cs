namespace DraraZo.Core.Events
{
    /// <summary>
    /// Event publisher, handed in by the library's caller
    /// </summary>
    public interface IEventPublisher
    {
        /// <summary>
        /// Announces that an entity was inserted
        /// </summary>
        /// <param name="entity">Entity</param>
        void EntityInserted<T>(T entity);

        /// <summary>
        /// Announces that an entity was updated
        /// </summary>
        /// <param name="entity">Entity</param>
        void EntityUpdated<T>(T entity);

        /// <summary>
        /// Announces that an entity was deleted
        /// </summary>
        /// <param name="entity">Entity</param>
        void EntityDeleted<T>(T entity);
    }
}
