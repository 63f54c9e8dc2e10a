using CommonComponents.Shared;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет набор операций с объектом находящимся в кэше.
    /// </summary>
    public interface ICacheItem
    {
        object Value { get; }

        /// <summary>
        /// The descriptor the Value is stored under: its context, region and key.
        /// </summary>
        ICacheItemDescriptor KeyDescriptor { get; }
    }
}
