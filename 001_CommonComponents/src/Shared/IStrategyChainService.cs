/*
 * Creates policy containers, acquires, gets or checks named strategy chains, and applies a chain,
 * given directly or by name, in a direction with a strategy context.
 */
using System;
using CommonComponents.Shared;

namespace CommonComponents.Shared
{
	public interface IStrategyChainService
	{
		IPolicyContainer CreatePolicyContainer();

		IStrategyChain Acquire(string name);

		IStrategyChain Get(String name);

		bool TryGet(string name, out IStrategyChain chain);

		bool Contains(string name);

		void ApplyStrategyChain(IStrategyChain chain, ApplyDirection direction, IStrategyContext context);

		void ApplyStrategyChain(string name, ApplyDirection direction, IStrategyContext context);
	}
}
