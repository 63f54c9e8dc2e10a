/*
 * A named, enumerable set of named items forming a tree of contexts: each context exposes its
 * parent and creates children by name, with an option to hide the parent. Contains, GetItem and
 * TryGetItem come in name-only forms and forms with a localOnly flag; the Try forms return a bool
 * instead of the item.
 */
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IDataContext : IEnumerable<IDataContextItem>
	{
		string Name { get; }

		bool HideParentContext { get; }

		IDataContext ParentContext { get; }

		IDataContext CreateChildContext(string name);

		IDataContext CreateChildContext(string name, bool hideParentContext);

		int Count { get; }

		void Clear();

		bool IsReadOnly { get; }

		void Add(IDataContextItem item);

		void AddRange(IEnumerable<IDataContextItem> items);

		bool Remove(IDataContextItem item);

		bool Remove(string name);

		bool Contains(string name);

		bool Contains(string name, bool localOnly);

		bool Contains(IDataContextItem item, bool localOnly);

		IDataContextItem GetItem(string name);
		
		IDataContextItem GetItem(string name, bool localOnly);

		bool TryGetItem(string name, out IDataContextItem item);

		bool TryGetItem(string name, bool localOnly, out IDataContextItem item);

		bool IsDisposed { get; }
	}
}
