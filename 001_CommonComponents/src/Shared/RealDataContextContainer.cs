using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Plain storage of a <see cref="TypedDataContextItem{TItem}"/>: its name and value, with no
	/// set strategy of its own.
	/// </summary>
	[Serializable]
	internal sealed class RealDataContextContainer<TItem> : ITypedDataContextItem<TItem>
	{
		public string Name { get; set; }

		public TItem ContextItemValue { get; set; }

		public Type ItemType
		{
			get { return typeof(TItem); }
		}

		public object ItemValue
		{
			get { return ContextItemValue; }
			set { ContextItemValue = (TItem)value; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public ITypedDataContextItem<TItem> TypedReadOnly
		{
			get { return new TypedDataContextItem<TItem>(Name, ContextItemValue, true); }
		}

		public IDataContextItem ReadOnly
		{
			get { return TypedReadOnly; }
		}
	}
}
