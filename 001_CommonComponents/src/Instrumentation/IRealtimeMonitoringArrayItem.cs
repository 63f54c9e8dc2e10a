/*
 * A named monitoring item holding a sequence of string values appended through Add.
 */
using System.Collections.Generic;

namespace CommonComponents.Instrumentation {
	public interface IRealtimeMonitoringArrayItem : IRealtimeMonitoringNamedItem, IEnumerable<string> {
		void Add(string snapshotValue);
	}
}
