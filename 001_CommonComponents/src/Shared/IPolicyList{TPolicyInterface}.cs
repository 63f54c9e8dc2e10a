/*
 * Typed mutable policy list whose add and set take the policy interface type directly.
 */
namespace CommonComponents.Shared
{
	public interface IPolicyList<TPolicyInterface> : IReadablePolicyList<TPolicyInterface>, IPolicyList where TPolicyInterface : IPolicy
	{
		void Add(object key, TPolicyInterface item);

		void Set(object key, TPolicyInterface item);
	}
}
