/*
 * Gives the debugger a flat view of an IDataContext, showing each item as its own row.
 */
using System;
using System.Diagnostics;

namespace CommonComponents.Shared
{
	internal class DataContextDebugView
	{
		private readonly IDataContext context;

		public DataContextDebugView(IDataContext context)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}

			this.context = context;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		public DataContextItemDebugView[] Items
		{
			get
			{
				// The array is sized from Count and filled in enumeration order.
				var items = new DataContextItemDebugView[this.context.Count];

				var index = 0;
				foreach (var item in this.context)
				{
					items[index] = new DataContextItemDebugView(item);
					index++;
				}

				return items;
			}
		}
	}

	/// <summary>
	/// Shows each row as value and type, labelled by the item's name.
	/// </summary>
	[DebuggerDisplay("{Item.ItemValue}[{Item.ItemType}]", Name = "{Item.Name}")]
	internal class DataContextItemDebugView
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly IDataContextItem item;

		public DataContextItemDebugView(IDataContextItem item)
		{
			this.item = item;
		}

		public IDataContextItem Item
		{
			get { return this.item; }
		}
	}
}
