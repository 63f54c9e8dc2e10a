using System;

namespace CommonComponents.Instrumentation
{
    /// <summary>
    /// Indicates that the class, struct or property with this attribute should or shouldn't be
    /// monitored. The rule could be defined for the minimal and maximal monitoring levels and how object 
    /// should be shown: object or only common information. Also there is an option to specify 
    /// that the rule will be applied ignoring above depths.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property,
        Inherited = false,
        AllowMultiple = true)]
    public class RealtimeMonitoringExpandRuleAttribute : Attribute
    {
        /// <summary>
        /// ExpandDetails is fixed by the constructor. The level bounds and IgnoreDepths can be set
        /// as named attribute arguments.
        /// </summary>
        private RealtimeMonitoringExpandDetailsSetting expandDetails;
        private int minimalMonitoringLevel;
        private int maximalMonitoringLevel;
        private bool ignoreDepths;

        /// <summary>
        /// Initializes a new instance of the RealtimeMonitoringExpandRuleAttribute.
        /// </summary>
        /// <param name="minimalLevel">Minimal monitoring level.</param>
        /// <param name="maximalLevel">Maximal monitoring level.</param>
        /// <param name="expandDetails">
        /// Details expanding either <see cref="RealtimeMonitoringExpandDetailsSetting.HideDetails"/>
        /// or <see cref="RealtimeMonitoringExpandDetailsSetting.ExpandDetails"/>.
        /// </param>
        public RealtimeMonitoringExpandRuleAttribute(int minimalLevel, int maximalLevel, RealtimeMonitoringExpandDetailsSetting expandDetails)
        {
            // The constructor does not check that minimalLevel is less than or equal to
            // maximalLevel.
            MinimalMonitoringLevel = minimalLevel;
            MaximalMonitoringLevel = maximalLevel;
            ExpandDetails = expandDetails;
        }

        /// <summary>
        /// Gets expand details.
        /// </summary>
        public RealtimeMonitoringExpandDetailsSetting ExpandDetails
        {
            get { return expandDetails; }
            private set { expandDetails = value; }
        }

        /// <summary>
        /// Gets or sets the minimal monitoring level.
        /// </summary>
        public int MinimalMonitoringLevel
        {
            get { return minimalMonitoringLevel; }
            set { minimalMonitoringLevel = value; }
        }

        /// <summary>
        /// Gets or sets the maximal monitoring level.
        /// </summary>
        public int MaximalMonitoringLevel
        {
            get { return maximalMonitoringLevel; }
            set { maximalMonitoringLevel = value; }
        }

        /// <summary>
        /// Gets or sets whether need to ignore depths.
        /// </summary>
        public bool IgnoreDepths
        {
            // False by default, unless it is set as a named argument in the attribute usage.
            get { return ignoreDepths; }
            set { ignoreDepths = value; }
        }
    }
}
