/*
 * One key's event record: its count and last event time, changed by registering or resetting with
 * a timestamp.
 */
using System;

namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionHandlingHistoryItem
	{
		DateTime LastEventTime { get; }

		int Count { get; }

		int RegisterEvent(DateTime eventTime);

		int ResetCounter(DateTime eventTime);
	}
}
