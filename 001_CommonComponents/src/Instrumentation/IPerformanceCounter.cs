/*
 * Mirrors members of System.Diagnostics.PerformanceCounter: category, counter, instance and
 * machine names, counter type and instance lifetime, a settable raw value, increment and decrement
 * calls returning long, sampling through NextSample and NextValue, and a Disposed flag.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
	public interface IPerformanceCounter
	{
		string CategoryName { get; }

		string CounterHelp { get; }

		string CounterName { get; }

		PerformanceCounterType CounterType { get; }

		PerformanceCounterInstanceLifetime InstanceLifetime { get; set; }

		string InstanceName { get; set; }

		string MachineName { get; }

		long RawValue { get; set; }

		bool ReadOnly { get; }

		bool Disposed { get; }

		long Decrement();

		long Increment();

		long IncrementBy(long value);

		CounterSample NextSample();

		float NextValue();
	}
}
