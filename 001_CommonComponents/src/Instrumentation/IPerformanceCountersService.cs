/*
 * Gets a performance counter keyed by a type argument, optionally for a named instance.
 */
namespace CommonComponents.Instrumentation
{
	public interface IPerformanceCountersService
	{
		IPerformanceCounter Get<T>();

		IPerformanceCounter Get<T>(string instanceName);
	}
}
