/*
 * A shorthand rule attribute that hides details across the whole monitoring level range.
 */
using System;

namespace CommonComponents.Instrumentation
{
    /// <summary>
    /// Hides details for all levels.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property,
        Inherited = false,
        AllowMultiple = true)]
    public class RealtimeMonitoringHideDetailsAttribute : RealtimeMonitoringExpandRuleAttribute
    {
        /// <summary>
        /// Levels 0 to int.MaxValue cover every non-negative monitoring level.
        /// </summary>
        public RealtimeMonitoringHideDetailsAttribute()
            : base(0, int.MaxValue, RealtimeMonitoringExpandDetailsSetting.HideDetails)
        {
        }
    }
}
