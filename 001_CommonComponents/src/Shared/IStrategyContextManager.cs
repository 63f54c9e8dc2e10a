/*
 * Settable counterpart of the strategy context's runtime state: current strategy and handler,
 * existing object, completion and vertex flags. It hands out an IStrategyContext through
 * GetRuntimeProxy and has a Finished call.
 */
using CommonComponents.Instrumentation;
using CommonComponents.Shared;

namespace CommonComponents.Shared
{
	public interface IStrategyContextManager
	{
		IStrategy CurrentStrategy { get; set; }

		object Existing { get; set; }

		bool Complete { get; set; }

		bool ImmutabletExisting { get; set; }

		StrategyHandler CurrentHandler { get; set; }

		bool IsVertexStrategy { get; set; }

		IStrategyContext GetRuntimeProxy();

		void Finished();
	}
}
