/*
 * A named monitoring item carrying one string value.
 */
namespace CommonComponents.Instrumentation {
	public interface IRealtimeMonitoringScalarItem : IRealtimeMonitoringNamedItem {
		string Value { get; set; }
	}
}
