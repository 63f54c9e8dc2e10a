using System;

namespace CommonComponents.Instrumentation
{
	/// <summary>
	/// Excludes a property from realtime monitoring snapshots.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RealtimeMonitoringIgnoreAttribute : Attribute
	{
	}
}
