/*
 * Immutable record of one cache operation: the context, region and key it touched, plus the
 * CacheItemOperations value. The constructor validates the three strings, and the private setters
 * keep every value fixed after construction.
 */
using System;

namespace CommonComponents.Caching
{
    public class CacheItemNotification
    {
        public CacheItemNotification(string contextName, string regionName, string key, CacheItemOperations operation)
        {
            // Both null and empty strings raise ArgumentNullException, naming the parameter at
            // fault.
            if (string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");
            if (string.IsNullOrEmpty(regionName))
                throw new ArgumentNullException("regionName");
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            ContextName = contextName;
            RegionName = regionName;
            Key = key;
            Operation = operation;
        }

        public string ContextName { get; private set; }

        public string RegionName { get; private set; }

        public string Key { get; private set; }

        public CacheItemOperations Operation { get; private set; }
    }
}
