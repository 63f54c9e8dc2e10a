/*
 * Older logging service marked obsolete, with a message recommending IInstrumentationService. It
 * checks whether an entry or level should be logged, writes entries (one overload passing out an
 * ordered ID), and formats extended properties and exception info.
 */
using System.Collections.Generic;

namespace CommonComponents.Instrumentation
{
	[System.Obsolete("Данный сервис считается устаревшим. Для инструментирования рекомендуется использовать: IInstrumentationService")]
	public interface ILoggerService
	{
		bool InstrumentationEnabled { get; }

		InstrumentationLevel Level { get; }

		bool ShouldLog(InstrumentationLevel logEntryLevel);

		bool ShouldLog(LogEntry logEntry);

		void Write(LogEntry logEntry);

		void Write(LogEntry logEntry, out long orderedID);

		KeyValuePair<string, string> Format(string extendedPropertyName, object value);

		LogEntryExceptionInfo Format(System.Exception ex, System.Exception wrappedEx, bool handled);
	}
}
