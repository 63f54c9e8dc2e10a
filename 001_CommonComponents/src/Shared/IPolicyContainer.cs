/*
 * Generic layer over the policy container base: each policy interface type maps to a policy list,
 * and these methods take that type as a type argument instead of a Type value. Acquire, Get and
 * TryGet return typed lists, Add takes one, and Contains has a form restricted to local entries.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IPolicyContainer : IPolicyContainerBase, IEnumerable<KeyValuePair<Type, IPolicyList>>
	{
		IPolicyList<TPolicyInterface> Acquire<TPolicyInterface>() where TPolicyInterface : IPolicy;

		void Add<TPolicyInterface>(IPolicyList<TPolicyInterface> list) where TPolicyInterface : IPolicy;

		void Remove<TPolicyInterface>();

		bool Contains<TPolicyInterface>() where TPolicyInterface : IPolicy;

		bool Contains<TPolicyInterface>(bool localOnly) where TPolicyInterface : IPolicy;

		IPolicyList<TPolicyInterface> Get<TPolicyInterface>() where TPolicyInterface : IPolicy;

		bool TryGet<TPolicyInterface>(out IPolicyList<TPolicyInterface> list) where TPolicyInterface : IPolicy;
	}
}
