/*
 * One profiling record: its level, priority and event type, grouping and correlation identifiers
 * in both long and Guid form, event time and duration, message text, and queue state. Callers
 * attach monitoring data as checkpoints, compare containers or snapshots, and read configured
 * parameters either through the entry's own settings or through named settings.
 */
using System;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
	public interface IProfilingEntry
	{
		bool IsEnabled { get; }

		int MessageLevel { get; }

		int MonitoringLevel { get; }

		int MessagePriority { get; }

		long GroupId { get; set; }

		long CorrelationId { get; set; }

		Guid GlobalUId { get; set; }

		Guid GlobalGroupUId { get; set; }

		Guid GlobalCorrelationUId { get; set; }

		long OrderId { get; }

		TraceEventType EventType { get; }

		string MessageType { get; set; }

		DateTime EventTime { get; set; }

		TimeSpan Duration { get; }

		string MessageText { get; set; }

		bool IsRealMessage { get; }

		bool IsEnqueued { get; }

		/// <summary>
		/// EventType has no setter, so a different event type is applied through ChangeEventType.
		/// </summary>
		void ChangeEventType(TraceEventType eventType);

		IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description);

		IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description);

		IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description);

		void Add(IRealtimeMonitoringNamedItem snapshot);

		bool HasSettings();

		bool HasConfiguredParameter(string name);

		TType GetConfiguredParameterOrDefault<TType>(string name);

		bool TryGetConfiguredParameter<TType>(string name, out TType value);

		/// <summary>
		/// These overloads repeat the ones above but take a settings name first, to query named
		/// settings.
		/// </summary>
		bool HasSettings(string settingsName);

		bool HasConfiguredParameter(string settingsName, string name);

		TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name);

		bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value);
	}
}
