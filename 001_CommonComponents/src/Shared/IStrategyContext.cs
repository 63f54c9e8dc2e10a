using CommonComponents.Instrumentation;
using CommonComponents.Shared;

namespace CommonComponents.Shared
{
	/// <summary>
	/// The state seen by strategies while a chain runs; setting Complete lets a strategy mark the
	/// work as done.
	/// </summary>
	public interface IStrategyContext
	{
		string EventName { get; }

		IReadOnlyServiceCollection ServiceCollection { get; }

		IProfilingEntry ProfilingEntry { get; }

		IPolicyContainer Policies { get; }

		IStrategy CurrentStrategy { get; }

		IRecoveryStack RecoveryStack { get; }

		object Existing { get; set; }

		bool ImmutabletExisting { get; }

		bool Complete { get; set; }

		StrategyHandler CurrentHandler { get; }

		bool IsVertexStrategy { get; }
	}
}
