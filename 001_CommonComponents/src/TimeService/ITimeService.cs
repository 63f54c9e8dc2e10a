using System;

namespace CommonComponents.TimeService
{
    /// <summary>
    /// Time-management logic.
    /// </summary>
    public interface ITimeService
    {
        /// <summary>
        /// UTC time of the time-service component start;
        /// </summary>
        DateTime StartServiceUtcTime
        {
            // Captured once at component start, so this value stays fixed while the service runs.
            get;
        }

        /// <summary>
        /// System time at the time-service component start.
        /// </summary>
        DateTime StartServiceSystemTime
        {
            // Taken at the same start moment as the UTC value, so the two together give the offset
            // of the configured system time zone.
            get;
        }

        /// <summary>
        /// Local computer time at the system time-service component start.
        /// </summary>
        DateTime StartServiceLocalComputerTime
        {
            // Taken at the same start moment; comparing it with the UTC start value gives the
            // local computer offset in use at start, for example three hours when local time reads
            // 15:00 against 12:00 UTC.
            get;
        }

        /// <summary>
        /// Returns UTC time in the current time zone of the computer.
        /// </summary>
        /// <returns>UTC time in the current time zone of the computer.</returns>
        DateTime GetUtcTime();

        /// <summary>
        /// Returns time in explicitly configured time zone. <see cref="ITimeProvider"/> for additional information.
        /// </summary>
        /// <returns>Time from the system time provider.</returns>
        DateTime GetSystemTime();

        /// <summary>
        /// Returns UTC time, shifted with configured value of user time zone. 
        /// By default, user time zone is assigned with <see cref="TimeZone.CurrentTimeZone"/> value,
        /// that indicates the same time zone as the system time.
        /// </summary>
        /// <returns>UTC time, shifted with configured value of user time zone.</returns>
        DateTime GetUserTime();

        /// <summary>
        /// Returns UTC time, shifted with the current value of the time zone of the local computer, that is currenlt in use by time-service component.
        /// By default, the system time corresponds this time zone.
        /// </summary>
        /// <returns>Time in the current time zone of the local computer.</returns>
        DateTime GetLocalComputerTime();

        /// <summary>
        /// Returns UTC time, shifted with configured value of a time zone, defined by input time zone description.
        /// </summary>
        /// <param name="zone">Time zone description.</param>
        /// <returns>UTC time, shifted with configured value of a time zone, defined by input time zone description.</returns>
        DateTimeOffset GetLocalTime(TimeZone zone);
    }
}
