/*
 * Data context item with a typed value and a typed read-only item.
 */
namespace CommonComponents.Shared
{
	public interface ITypedDataContextItem<TItem> : IDataContextItem
	{
		TItem ContextItemValue { get; set; }

		ITypedDataContextItem<TItem> TypedReadOnly { get; }
	}
}
