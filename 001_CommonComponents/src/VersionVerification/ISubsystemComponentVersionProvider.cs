using System;

namespace CommonComponents.VersionVerification
{
    /// <summary>
    /// Version provider. Implemented by server components, that store their assembly versions in some persistent or temporaty
    /// storage of extended metadata needs.
    /// </summary>
    public interface ISubsystemComponentVersionProvider
    {
        /// <summary>
        /// The shape of the initialization data is up to each implementation, which chooses the
        /// storage to read.
        /// </summary>
        Version GetComponentVersion(Object versionProviderInitializationData);
    }
}
