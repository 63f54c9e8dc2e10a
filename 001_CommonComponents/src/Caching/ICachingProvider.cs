using System.Collections.Generic;
namespace CommonComponents.Caching
{
    /// <summary>
    /// Предоставляет механизм для создания экземпляра типа <see cref="CommonComponents.Caching.ICacheContext"/>.
    /// </summary>
    public interface ICachingProvider
    {
        /// <summary>
        /// Creates the named context; contextParameters arrive as name/value pairs.
        /// </summary>
        ICacheContext InitializeContext(string contextName, KeyValuePair<string, object>[] contextParameters);
    }
}
