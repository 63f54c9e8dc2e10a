using System.Reflection;

namespace CommonComponents.Caching
{
    /// <summary>
    /// Used to configure caching for a specific method
    /// </summary>
    public sealed class MethodCacheSetup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodCacheSetup"/> class.
        /// </summary>
        /// <param name="methodInfo">The method caching will be configured for.</param>
        /// <param name="cachingContextName">The name of a method cache.</param>
        public MethodCacheSetup(MethodInfo methodInfo, string cachingContextName)
        {
            if (methodInfo == null) throw new System.ArgumentNullException("methodInfo");
            // Only null is rejected here; an empty context name is accepted, unlike
            // CacheRegionNotification, which also refuses empty names.
            if (cachingContextName == null) throw new System.ArgumentNullException("cachingContextName");

            // The value is stored as given but exposed through a MethodBase property, so readers
            // must cast back to reach MethodInfo members.
            MethodInfo = methodInfo;
            CachingContextName = cachingContextName;
        }

        /// <summary>
        /// Gets the target method information.
        /// </summary>
        /// <value>The method info.</value>
        public MethodBase MethodInfo { get; private set; }

        /// <summary>
        /// Gets the name of method cache associated with this setup.
        /// </summary>
        /// <value>The name of the method cache.</value>
        public string CachingContextName { get; private set; }
    }
}
