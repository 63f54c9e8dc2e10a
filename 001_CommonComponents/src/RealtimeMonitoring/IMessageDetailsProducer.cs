/*
 * Internal producer of realtime monitoring snapshot items, gated by CanSnapshotProduce and driven
 * by settings taken from monitoring or profiling. Scalar values yield scalar items, while
 * dictionaries, lists and collections yield properties items; TrySnapshotValue accepts any object,
 * returns whether a snapshot was made and takes an asElement flag. Snapshots can be handed back
 * through Add, and AddCallingMethodName takes a snapshot name.
 */
using System.Collections;
using CommonComponents.Instrumentation;

namespace CommonComponents.RealtimeMonitoring {
	internal interface IMessageDetailsProducer {

		bool CanSnapshotProduce { get; }

		IInstrumentationSettings LocalSettings { get; }

		SnapshotProduceSettings GetMonitoringSettings();
		SnapshotProduceSettings GetProfilingSettings();

		IRealtimeMonitoringScalarItem SnapshotScalarValue(string name, object monitoringItem, SnapshotProduceSettings settings);
		IRealtimeMonitoringPropertiesItem SnapshotDicValue(string name, IDictionary monitoringItem, SnapshotProduceSettings settings);
		IRealtimeMonitoringPropertiesItem SnapshotListValue(string name, IList monitoringItem, SnapshotProduceSettings settings);
		IRealtimeMonitoringPropertiesItem SnapshotCollectionValue(string name, ICollection monitoringItem, SnapshotProduceSettings settings);
		bool TrySnapshotValue(out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem, SnapshotProduceSettings settings, bool asElement);

		void Add(IRealtimeMonitoringNamedItem snapshot);

		void AddCallingMethodName(string snapshotName);
	}
}
