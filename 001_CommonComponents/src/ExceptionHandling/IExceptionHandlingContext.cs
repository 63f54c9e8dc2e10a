/*
 * Describes the state carried through the handling of one exception: the original and wrapping
 * exceptions, the event name and user message, a history of past events, a profiling entry, and a
 * typed store of handling results. Callers register, look up and validate these results, then mark
 * the context handled or aborted.
 */
using System;
using System.Collections.Generic;
using CommonComponents.Instrumentation;

namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionHandlingContext
	{
		bool ValidateResult<TResult>() where TResult : IExceptionHandlingResult;

		bool ValidateResult<TResult>(Func<TResult, bool> condition) where TResult : IExceptionHandlingResult;

		bool TryRegisterResult(IExceptionHandlingResult result);

		bool TryGetResult(Type resultType, out IExceptionHandlingResult result);

		IExceptionHandlingHistory History { get; }

		bool Contains<TResult>();

		bool TryGetResult<TResult>(out TResult result) where TResult : IExceptionHandlingResult;

		string EventName { get; set; }

		string UserFriendlyMessage { get; set; }

		Exception WrapExceptionInstance { get; set; }

		IServiceProvider ServiceProvider { get; }

		Exception ExceptionInstance { get; }

		DateTime TimeStamp { get; }

		bool IsAborted { get; }

		bool IsHandled { get; }

		bool IsWrapped { get; }

		IProfilingEntry ProfilingEntry { get; }

		bool MarkHandled();

		/// <summary>
		/// The optional argument lets the caller pass an exception raised during handling; it
		/// defaults to null.
		/// </summary>
		void MarkAborted(Exception inducedException = null);

		ICollection<IExceptionHandlingResult> Results { get; }
	}
}
