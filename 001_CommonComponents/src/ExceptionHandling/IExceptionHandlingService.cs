/*
 * Creates exception-handling histories and contexts, then runs handling on a context. A history
 * must exist before a context is created, since it is passed in with the exception, service
 * provider, event name and optional profiling entry; HandleException then takes that context and a
 * policy names string.
 */
using System;
using CommonComponents.Instrumentation;

namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionHandlingService
	{
		IExceptionHandlingHistory CreateHandlingHistory();

		IExceptionHandlingContext CreateHandlingContext(Exception exceptionToHandle, IServiceProvider serviceProvider, IExceptionHandlingHistory history, string eventName);

		IExceptionHandlingContext CreateHandlingContext(Exception exceptionToHandle, IServiceProvider serviceProvider, IExceptionHandlingHistory history, string eventName, IProfilingEntry profilingEntry);

		void HandleException(IExceptionHandlingContext context, string policyNames);
	}
}
