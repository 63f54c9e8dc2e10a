using CommonComponents.Shared;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Предоставляет механизм для получения провайдера кэширования, используемого для создания экземпляра типа <see cref="CommonComponents.Caching.ICacheContext"/>.
    /// </summary>
    public interface ICachingService
    {
        ICacheContext GetContext(string contextName);
        /// <summary>
        /// This overload names no context, so the implementation chooses which context to return.
        /// </summary>
        ICacheContext GetContext();
    }
}
