using System;

namespace CommonComponents.TimeService
{
    /// <summary>
    /// Time-management service component interface that provides loading and synchronizing and caching 
    /// of time zone descriptions from external sources.
    /// </summary>
    public interface ITimeZoneCreatorProvider<out TObjectType>: ITimeZoneCreatorProvider
        where TObjectType: ObjectTimeZone
    {
        /// <summary>
        /// Finds time zone of provided <paramref name="objectId"/>. 
        /// Tries to find in cache. If not found, synchronizes cache, and looks agaign.
        /// </summary>
        /// <param name="objectId">Replicated object identifier.</param>
        /// <param name="referenceDate">Reference date and time for time zone identification.</param>
        /// <returns>Replicated object.</returns>
        TObjectType GetTimeZone(string objectId, DateTime referenceDate);

        /// <summary>
        /// Finds time zone of provided <paramref name="objectId"/>. 
        /// Tries to find in cache. If not found, synchronizes cache, and looks agaign.
        /// </summary>
        /// <param name="objectId">Replicated object identifier.</param>
        /// <returns>Replicated object.</returns>
        TObjectType GetTimeZone(string objectId);
    }
}
