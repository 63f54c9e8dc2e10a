/*
 * Applies an exception policy, either the default or a named one, and returns a bool; the third
 * overload also passes out an exception.
 */
using System;

namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionPolicy
	{
		bool HandleException(Exception exceptionToHandle);

		bool HandleException(Exception exceptionToHandle, string policyName);

		bool HandleException(Exception exceptionToHandle, string policyName, out Exception exceptionToThrow);
	}
}
