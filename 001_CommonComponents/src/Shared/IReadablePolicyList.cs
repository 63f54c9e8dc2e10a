/*
 * Read side of a keyed policy list: its policy interface type, count, and key lookups, each with a
 * localOnly form; TryGet puts that flag after the out parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IReadablePolicyList : IEnumerable
	{
		Type PolicyInterfaceType { get; }

		int Count { get; }

		bool Contains(object key);

		bool Contains(object key, bool localOnly);

		IPolicy Get(object key);

		IPolicy Get(object key, bool localOnly);

		bool TryGet(object key, out IPolicy item);

		bool TryGet(object key, out IPolicy item, bool localOnly);
	}
}
