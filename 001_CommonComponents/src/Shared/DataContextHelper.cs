using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Reads and writes item values of a data context by name; items it adds pass through
	/// WrapItemOnAdd first.
	/// </summary>
	[Serializable]
	public class DataContextHelper
	{
		private readonly IDataContext context;

		public DataContextHelper(IDataContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");

			this.context = context;
		}

		public bool Contains(string name)
		{
			return context.Contains(name);
		}

		public TItem GetContextItemValue<TItem>(string name)
		{
			return context.GetItemValue<TItem>(name);
		}

		public TItem GetContextItemValue<TItem>(string name, bool localOnly)
		{
			return context.GetItemValue<TItem>(name, localOnly);
		}

		public void SetContextItemValue<TItem>(string name, TItem value)
		{
			SetContextItemValue(name, value, false);
		}

		/// <summary>
		/// Sets the value of the item found by name, or adds a new item when there is none.
		/// </summary>
		public void SetContextItemValue<TItem>(string name, TItem value, bool localOnly)
		{
			IDataContextItem item;
			if (context.TryGetItem(name, localOnly, out item))
				((ITypedDataContextItem<TItem>)item).ContextItemValue = value;
			else
				context.Add(WrapItemOnAdd<TItem>(new TypedDataContextItem<TItem>(name, value)));
		}

		public bool TryGetContextItemValue<TItem>(string name, out TItem value)
		{
			return context.TryGetItemValue(name, out value);
		}

		public bool TryGetContextItemValue<TItem>(string name, bool localOnly, out TItem value)
		{
			return context.TryGetItemValue(name, localOnly, out value);
		}

		protected virtual ITypedDataContextItem<TItemType> WrapItemOnAdd<TItemType>(ITypedDataContextItem<TItemType> item)
		{
			return item;
		}

		protected virtual IDataContextItem WrapItemOnAdd(IDataContextItem item)
		{
			return item;
		}
	}
}
