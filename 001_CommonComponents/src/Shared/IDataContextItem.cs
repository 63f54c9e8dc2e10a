/*
 * A named, typed policy value with a read-only flag and a ReadOnly item.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IDataContextItem : IPolicy
	{
		string Name { get; }

		Type ItemType { get; }

		object ItemValue { get; set; }

		bool IsReadOnly { get; }

		IDataContextItem ReadOnly { get; }
	}
}
