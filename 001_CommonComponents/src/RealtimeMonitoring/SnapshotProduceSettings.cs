namespace CommonComponents.RealtimeMonitoring
{
	/// <summary>
	/// Settings an <see cref="IMessageDetailsProducer"/> makes snapshots with.
	/// </summary>
	internal sealed class SnapshotProduceSettings
	{
	}
}
