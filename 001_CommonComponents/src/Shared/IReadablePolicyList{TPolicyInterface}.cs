/*
 * Typed read side returning the policy interface type and enumerable as key-policy pairs; as in
 * the base, TryGet takes localOnly after the out parameter.
 */
using System.Collections;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IReadablePolicyList<TPolicyInterface> : IReadablePolicyList, IEnumerable<KeyValuePair<object, TPolicyInterface>>
		where TPolicyInterface : IPolicy
	{
		TPolicyInterface Get(object key);

		TPolicyInterface Get(object key, bool localOnly);

		bool TryGet(object key, out TPolicyInterface item);

		bool TryGet(object key, out TPolicyInterface item, bool localOnly);
	}
}
