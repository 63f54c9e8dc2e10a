/*
 * A named list of strategies that builds an array for a given apply direction.
 */
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IStrategyChain : IList<IStrategy>
	{
		string Name { get; }

		IStrategy[] MakeStrategyList(ApplyDirection direction);
	}
}
