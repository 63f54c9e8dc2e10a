using System.Collections.Generic;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Обеспечивает выполнение функций кэширования аспектов T.
    /// </summary>
    internal interface ICachingAspectService
    {
        /// <summary>
        /// Returns an object of the same type T, so callers can use the proxy in place of
        /// proxiedObject.
        /// </summary>
        T GetCachingProxy<T>(T proxiedObject, IEnumerable<MethodCacheSetup> methodsToCache);
    }
}
