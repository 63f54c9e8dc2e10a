/*
 * Stores named items in a dictionary and chains lookups to a parent context. A search checks the
 * local items first, then asks the parent, unless localOnly is asked for or HideParentContext is
 * set. The parent passes the search on to its own parent in the same way. Add, Remove and Clear
 * change only the local items, and CreateChildContext makes a context whose parent is this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using CommonComponents.Properties;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Контекст данных: named items, looked up in the parent context too unless the parent is
	/// hidden or localOnly is asked for.
	/// </summary>
	[Serializable]
	[DebuggerTypeProxy(typeof(DataContextDebugView))]
	[DebuggerDisplay("DataContext: {this.Name} Count = {Count}")]
	public class DataContext : IDataContext, IDisposable
	{
		/// <summary>
		/// Keyed by item name with the default string comparison, so names are case-sensitive and
		/// each name occurs at most once in a context.
		/// </summary>
		private readonly Dictionary<string, IDataContextItem> items = new Dictionary<string, IDataContextItem>();
		private bool isDisposed;

		public DataContext(string name)
			: this(name, null, false)
		{
		}

		public DataContext(string name, IDataContext parent, bool hideParentContext)
		{
			Name = name;
			ParentContext = parent;
			HideParentContext = hideParentContext;
		}

		public string Name { get; private set; }

		public bool HideParentContext { get; private set; }

		public IDataContext ParentContext { get; private set; }

		public IDataContext CreateChildContext(string name)
		{
			// The child takes over this context's hide setting.
			return CreateChildContext(name, HideParentContext);
		}

		public IDataContext CreateChildContext(string name, bool hideParentContext)
		{
			return new DataContext(name, this, hideParentContext);
		}

		public int Count
		{
			get { return items.Count; }
		}

		public void Clear()
		{
			items.Clear();
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		/// <exception cref="ArgumentException">An item with the same name is already here.</exception>
		public void Add(IDataContextItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			// A repeated local name makes Dictionary.Add throw. A child may still add a name its
			// parent has, and in lookups that item then hides the parent's.
			items.Add(item.Name, item);
		}

		/// <summary>
		/// Adds all the items or, when one is null or a name repeats, none.
		/// </summary>
		public void AddRange(IEnumerable<IDataContextItem> newItems)
		{
			if (newItems == null)
				throw new ArgumentNullException("newItems");

			// The input is copied once, so it is enumerated only once and every check runs before
			// any item is added.
			var list = newItems.ToList();
			if (list.Contains(null))
				throw new ArgumentException(Resources.DataContextAddRangeNullItemExceptionMessage, "newItems");
			if (!list.CheckItemNames(this))
				throw new ArgumentException(Resources.DataContextAddRangeInvalidItemMessage, "newItems");

			list.ForEach(Add);
		}

		public bool Remove(IDataContextItem item)
		{
			// Removes only when this same instance is stored locally. An item with the same name
			// but a different object, or one found only in a parent, is left in place.
			return item != null && Contains(item, true) && items.Remove(item.Name);
		}

		public bool Remove(string name)
		{
			return items.Remove(name);
		}

		public bool Contains(string name)
		{
			return Contains(name, false);
		}

		public bool Contains(string name, bool localOnly)
		{
			IDataContextItem item;
			return TryGetItem(name, localOnly, out item);
		}

		public bool Contains(IDataContextItem item, bool localOnly)
		{
			IDataContextItem found;
			return item != null && TryGetItem(item.Name, localOnly, out found) && ReferenceEquals(found, item);
		}

		public IDataContextItem GetItem(string name)
		{
			return GetItem(name, false);
		}

		/// <exception cref="KeyNotFoundException">There is no item with this name.</exception>
		public IDataContextItem GetItem(string name, bool localOnly)
		{
			IDataContextItem item;
			if (!TryGetItem(name, localOnly, out item))
				throw new KeyNotFoundException(string.Format(CultureInfo.CurrentCulture,
					localOnly ? Resources.DC_LocalSearch : Resources.DC_FullTreeSearch, name));

			return item;
		}

		public bool TryGetItem(string name, out IDataContextItem item)
		{
			return TryGetItem(name, false, out item);
		}

		public bool TryGetItem(string name, bool localOnly, out IDataContextItem item)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			if (items.TryGetValue(name, out item))
				return true;

			// The parent is asked with localOnly false, so the search climbs until a context hides
			// its parent or has none. For example, a name missing in a child but present in its
			// parent is found there.
			return !localOnly && !HideParentContext && ParentContext != null && ParentContext.TryGetItem(name, false, out item);
		}

		public bool IsDisposed
		{
			get { return isDisposed; }
		}

		/// <summary>
		/// Drops the items; the context counts as disposed afterwards.
		/// </summary>
		public void Dispose()
		{
			// Clears only the local items and leaves the parent as it is; no member here checks
			// isDisposed.
			items.Clear();
			isDisposed = true;
		}

		public IEnumerator<IDataContextItem> GetEnumerator()
		{
			// Enumerates the local items only, never those of the parent.
			return items.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
