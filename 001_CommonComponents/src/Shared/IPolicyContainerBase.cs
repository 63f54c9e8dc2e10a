/*
 * Maps policy interface types to policy lists: add, acquire, get or try to get a list by Type,
 * remove or check one, clear all, and count entries.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IPolicyContainerBase : IEnumerable<KeyValuePair<Type, IPolicyList>>
	{
		IPolicyList Acquire(Type policyInterface);

		void Add(IPolicyList list);

		void Remove(Type policyInterface);

		bool Contains(Type policyInterface);

		bool Contains(Type policyInterface, bool localOnly);

		IPolicyList Get(Type policyInterface);

		bool TryGet(Type policyInterface, out IPolicyList list);

		void Clear();

		int Count { get; }
	}
}
