namespace CommonComponents.Caching
{
    /// <summary>
    /// Provides region notification information
    /// </summary>
    public sealed class CacheRegionNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CacheRegionNotification"/> class.
        /// </summary>
        /// <param name="contextName">Name of the context.</param>
        /// <param name="regionName">Name of the region.</param>
        /// <param name="operation">Operation performed on a cache.</param>
        public CacheRegionNotification(string contextName, string regionName, CacheRegionOperations operation)
        {
            // Empty names are refused as well as null, and both cases throw ArgumentNullException.
            // That type derives from ArgumentException, so catching either covers them.
            if (string.IsNullOrEmpty(contextName))
                throw new System.ArgumentNullException("contextName");
            if (string.IsNullOrEmpty(regionName))
                throw new System.ArgumentNullException("regionName");

            ContextName = contextName;
            RegionName = regionName;
            // The operation is not checked, so any value cast to CacheRegionOperations is kept as
            // it is. All three properties are set only in this constructor.
            Operation = operation;
        }

        /// <summary>
        /// Gets the name of the context.
        /// </summary>
        /// <value>The name of the context.</value>
        public string ContextName { get; private set; }

        /// <summary>
        /// Gets the name of the region.
        /// </summary>
        /// <value>The name of the region.</value>
        public string RegionName { get; private set; }

        /// <summary>
        /// Gets the operation.
        /// </summary>
        /// <value>The operation.</value>
        public CacheRegionOperations Operation { get; private set; }
    }
}
