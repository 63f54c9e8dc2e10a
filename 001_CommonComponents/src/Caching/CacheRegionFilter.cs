namespace CommonComponents.Caching
{
    /// <summary>
    /// Region filtering
    /// </summary>
    public sealed class CacheRegionFilter
    {
        private string regionName;

        /// <summary>
        /// Initializes the filter instance
        /// </summary>
        /// <param name="regionName">Region name</param>
        /// <param name="operations">Operations with the region</param>
        public CacheRegionFilter(string regionName, CacheRegionOperations operations)
        {
            // Both null and empty names raise ArgumentNullException.
            if (string.IsNullOrEmpty(regionName))
                throw new System.ArgumentNullException("regionName");
            RegionName = regionName;
            // Operations is stored as given, without any check.
            Operations = operations;
        }

        /// <summary>
        /// Region name
        /// </summary>
        public string RegionName
        {
            get { return regionName; }
            // The private setters make the filter immutable after construction.
            private set { regionName = value; }
        }

        /// <summary>
        /// Operations with the region
        /// </summary>
        public CacheRegionOperations Operations { private set; get; }
    }
}
