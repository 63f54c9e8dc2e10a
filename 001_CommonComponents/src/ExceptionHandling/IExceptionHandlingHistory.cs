/*
 * Tracks exception-handling events by string key, each key mapping to an item with a count and
 * last event time.
 */
using System;

namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionHandlingHistory
	{
		int RegisterEvent(string eventKey, DateTime eventTime);

		int ResetCounter(string eventKey, DateTime eventTime);

		IExceptionHandlingHistoryItem GetItem(string eventKey);

		IExceptionHandlingHistoryItem LastHistoricalItem { get; }
	}
}
