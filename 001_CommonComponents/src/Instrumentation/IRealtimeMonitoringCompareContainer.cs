namespace CommonComponents.Instrumentation
{
	/// <summary>
	/// A monitoring item that holds the items to be compared.
	/// </summary>
	public interface IRealtimeMonitoringCompareContainer : IRealtimeMonitoringPropertiesItem
	{
	}
}
