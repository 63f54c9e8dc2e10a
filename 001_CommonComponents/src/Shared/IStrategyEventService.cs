/*
 * Binds event names to strategy chains with an apply direction, and applies a strategy event.
 * ApplyStrategyEvent takes a profiling entry, services, event name, policy container and existing
 * object and returns an object. Binds can be added, acquired, got or tried by event name.
 */
using CommonComponents.Instrumentation;

namespace CommonComponents.Shared
{
	public interface IStrategyEventService
	{
		IPolicyContainer CreatePolicyContainer();

		void AddBind(string eventName, string chainName, ApplyDirection direction);

		void AddBind(EventBind eventBind);

		EventBind AcquireBind(string eventName, ApplyDirection direction);

		EventBind AcquireBind(string eventName, string chainName, ApplyDirection direction);

		EventBind GetBind(string eventName);

		bool TryGetBind(string eventName, out EventBind bind);

		object ApplyStrategyEvent(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection, string eventName, IPolicyContainer policyContainer, object existing);
	}
}
