/*
 * Builds and writes log and profiling entries. Log entries come from a template, and one Write
 * overload also takes an Action<LogEntry> named prepareEntry. Profiling entries come from a
 * template or from event type, message level, message type and priority, optionally adding a
 * settings name and a settings requirement, and are written through their own Write overload.
 */
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
	public interface IInstrumentationService
	{
		LogEntry CreateLogEntry(LogEntryTemplate template);

		LogEntry Write(LogEntryTemplate logEntry);

		LogEntry Write(LogEntryTemplate logEntry, System.Action<LogEntry> prepareEntry);

		IProfilingEntry CreateProfilingEntry(ProfilingEntryTemplate template);

		IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority);

		IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName);

		IProfilingEntry CreateProfilingEntry(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName, SettingsRequirements settingsRequirement);

		void Write(IProfilingEntry profilingEntry);
	}
}
