/*
 * A named monitoring item that holds and enumerates other named items, so items nest into a tree.
 */
using System.Collections.Generic;

namespace CommonComponents.Instrumentation
{
	public interface IRealtimeMonitoringPropertiesItem : IRealtimeMonitoringNamedItem, IEnumerable<IRealtimeMonitoringNamedItem>
	{
		void Add(IRealtimeMonitoringNamedItem snapshot);
	}
}
