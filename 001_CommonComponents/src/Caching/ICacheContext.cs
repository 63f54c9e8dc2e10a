/*
 * Describes a named cache context that is itself a region and also acquires, optionally creating,
 * or removes named regions, with observers subscribable to item and region operations by flags or
 * by filter.
 */
using System.Collections.Generic;
using CommonComponents.Shared;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет набор операций, которые можно производить над контекстом кэширования.
    /// </summary>
    public interface ICacheContext : ICacheRegion, IObservable<CacheItemOperations, CacheItemNotification>, IObservable<CacheItemFilter, CacheItemNotification>, IObservable<CacheRegionOperations, CacheRegionNotification>, IObservable<CacheRegionFilter, CacheRegionNotification>
    {
        string ContextName { get; }

        ICacheRegion AcquireRegion(string regionName, bool create, KeyValuePair<object, IReadablePolicy>[] policies);

        bool RemoveRegion(string regionName);
    }
}
