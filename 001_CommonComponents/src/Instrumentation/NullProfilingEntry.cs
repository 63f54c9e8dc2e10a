/*
 * Gives a profiling entry that does nothing. Every getter returns a fixed zero, empty or false
 * value, every setter and recording call discards its input, and every settings lookup reports
 * that nothing is configured. The private constructor leaves NullEntry as the only instance.
 */
using System;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
	/// <summary>
	/// A profiling entry that is switched off: it records nothing and has no settings.
	/// </summary>
	public sealed class NullProfilingEntry : IProfilingEntry
	{
		/// <summary>
		/// The single shared instance; it holds no state, so one object serves every caller.
		/// </summary>
		public static readonly NullProfilingEntry NullEntry = new NullProfilingEntry();

		private NullProfilingEntry()
		{
		}

		public bool IsEnabled { get { return false; } }

		public int MessageLevel { get { return 0; } }

		public int MonitoringLevel { get { return 0; } }

		public int MessagePriority { get { return 0; } }

		/// <summary>
		/// The setter drops the value, so reading the property after a set still gives 0, and the
		/// same holds for the other settable members.
		/// </summary>
		public long GroupId { get { return 0; } set { } }

		public long CorrelationId { get { return 0; } set { } }

		public Guid GlobalUId { get { return Guid.Empty; } set { } }

		public Guid GlobalGroupUId { get { return Guid.Empty; } set { } }

		public Guid GlobalCorrelationUId { get { return Guid.Empty; } set { } }

		public long OrderId { get { return 0; } }

		public TraceEventType EventType { get { return TraceEventType.Verbose; } }

		public string MessageType { get { return string.Empty; } set { } }

		public DateTime EventTime { get { return DateTime.MinValue; } set { } }

		public TimeSpan Duration { get { return TimeSpan.Zero; } }

		public string MessageText { get { return string.Empty; } set { } }

		public bool IsRealMessage { get { return false; } }

		public bool IsEnqueued { get { return false; } }

		/// <summary>
		/// Ignores the argument, so EventType stays Verbose.
		/// </summary>
		public void ChangeEventType(TraceEventType eventType)
		{
		}

		/// <summary>
		/// Both overloads ignore their arguments and return NullItemType.NullItem instead of
		/// creating an item.
		/// </summary>
		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description)
		{
			return NullItemType.NullItem;
		}

		public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description)
		{
			return NullItemType.NullItem;
		}

		public IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description)
		{
			return NullItemType.NullItem;
		}

		public void Add(IRealtimeMonitoringNamedItem snapshot)
		{
		}

		/// <summary>
		/// Each settings lookup ignores the names it gets. The Has methods return false,
		/// GetConfiguredParameterOrDefault returns default(TType), for example 0 for int or null
		/// for string, and TryGetConfiguredParameter sets value to that default and returns false.
		/// </summary>
		public bool HasSettings()
		{
			return false;
		}

		public bool HasConfiguredParameter(string name)
		{
			return false;
		}

		public TType GetConfiguredParameterOrDefault<TType>(string name)
		{
			return default(TType);
		}

		public bool TryGetConfiguredParameter<TType>(string name, out TType value)
		{
			value = default(TType);
			return false;
		}

		public bool HasSettings(string settingsName)
		{
			return false;
		}

		public bool HasConfiguredParameter(string settingsName, string name)
		{
			return false;
		}

		public TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name)
		{
			return default(TType);
		}

		public bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value)
		{
			value = default(TType);
			return false;
		}
	}
}
