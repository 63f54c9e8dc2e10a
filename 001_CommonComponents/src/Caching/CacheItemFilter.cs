namespace CommonComponents.Caching
{
    /// <summary>
    /// Item filtering: the region and the operations on its items.
    /// </summary>
    public sealed class CacheItemFilter
    {
        public CacheItemFilter(string regionName, CacheItemOperations operations)
        {
            if (string.IsNullOrEmpty(regionName))
                throw new System.ArgumentNullException("regionName");
            RegionName = regionName;
            Operations = operations;
        }

        public string RegionName { get; private set; }

        public CacheItemOperations Operations { get; private set; }
    }
}
