using System;

namespace CommonComponents.TimeService
{
    /// <summary>
    /// Provides the system time value.
    /// </summary>
    public interface ITimeProvider
    {
        /// <summary>
        /// Returns realtive system time value.
        /// </summary>
        DateTime GetSystemTime();
    }
}
