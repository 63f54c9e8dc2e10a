/*
 * Declares operations on a named cache region: entries are added, put, read, removed or searched
 * by policy, the whole region can be cleared, and observers can subscribe to item operations by
 * flags or by filter.
 */
using System;
using System.Collections.Generic;
using CommonComponents.Communication;
using CommonComponents.Shared;
using CommonComponents.Catalog;
namespace CommonComponents.Caching
{
    /// <summary>
    /// Представляет набор операций с регионом кэширования.
    /// </summary>
    public interface ICacheRegion : IObservable<CacheItemOperations, CacheItemNotification>, IObservable<CacheItemFilter, CacheItemNotification>
    {
        string ContextName { get; }

        string RegionName { get; }

        /// <summary>
        /// A descriptor obtained here is the handle that Add, Put, TryGet and Remove take.
        /// </summary>
        ICacheItemDescriptor GetCacheItemDescriptor(string key, KeyValuePair<object, IReadablePolicy>[] policies);

        IReadablePolicyList<IReadablePolicy> Policies { get; }

        ICacheItemDescriptor Add(ICacheItemDescriptor itemDescriptor, object value);

        ICacheItemDescriptor Put(ICacheItemDescriptor itemDescriptor, object value);

        bool TryGet(ICacheItemDescriptor itemDescriptor, out ICacheItem cacheItem);

        bool Remove(ICacheItemDescriptor itemDescriptor);

        IEnumerable<ICacheItem> Search(KeyValuePair<object, IReadablePolicy>[] policies);

        void Clear();
    }
}
