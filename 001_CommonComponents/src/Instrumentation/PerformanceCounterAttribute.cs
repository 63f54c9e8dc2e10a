/*
 * Attribute allowed once per class and not inherited, recording the level, category and counter
 * settings for a Windows performance counter; a second constructor also names a base counter type,
 * and SettingsName and BaseCounterTypeAttr can be set after construction.
 */
using System;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class PerformanceCounterAttribute : Attribute
    {
        public readonly InstrumentationLevel Level;
        public readonly string CategoryName;
        public readonly string CategoryHelp;
        public readonly PerformanceCounterCategoryType CategoryType;
        public readonly string CounterName;
        public readonly string CounterHelp;
        public readonly PerformanceCounterType CounterType;
        /// <summary>
        /// Stays null when the seven-argument constructor is used.
        /// </summary>
        public readonly Type BaseCounterType;
        /// <summary>
        /// Not readonly and set by no constructor, so it is null until assigned afterwards.
        /// </summary>
        public PerformanceCounterAttribute BaseCounterTypeAttr;

        public PerformanceCounterAttribute(InstrumentationLevel level, string categoryName, string categoryHelp, PerformanceCounterCategoryType categoryType, string counterName, string counterHelp, PerformanceCounterType counterType)
        {
            Level = level;
            CategoryName = categoryName;
            CategoryHelp = categoryHelp;
            CategoryType = categoryType;
            CounterName = counterName;
            CounterHelp = counterHelp;
            CounterType = counterType;
        }

        /// <summary>
        /// Chains to the seven-argument constructor, so every readonly field except BaseCounterType
        /// is assigned there first.
        /// </summary>
        public PerformanceCounterAttribute(InstrumentationLevel level, string categoryName, string categoryHelp, PerformanceCounterCategoryType categoryType, string counterName, string counterHelp, PerformanceCounterType counterType, Type baseCounterType) :
            this(level, categoryName, categoryHelp, categoryType, counterName, counterHelp, counterType)
        {
            BaseCounterType = baseCounterType;
        }

        public string SettingsName { get; set; }
    }
}
