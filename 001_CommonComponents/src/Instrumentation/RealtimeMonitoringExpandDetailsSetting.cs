/*
 * Detail expansion choices, where Default = 0 is also the enum's default value.
 */
namespace CommonComponents.Instrumentation {
	public enum RealtimeMonitoringExpandDetailsSetting {
		Default,
		ExpandDetails,
		HideDetails
	}
}
