/*
 * Data context helper that runs items being added through a caller-supplied converter, so the
 * converter can substitute a wrapping item for the original.
 */
namespace CommonComponents.Shared
{
    using System;

    [Serializable]
    public class DataContextWrapperHelper : DataContextHelper
    {
        public DataContextWrapperHelper(IDataContext context, Converter<IDataContextItem, IDataContextItem> wrapper) : base(context)
        {
            if (wrapper == null)
                throw new ArgumentNullException("wrapper");
            this.wrapper = wrapper;
        }

        private readonly Converter<IDataContextItem, IDataContextItem> wrapper;

        protected override ITypedDataContextItem<TItemType> WrapItemOnAdd<TItemType>(ITypedDataContextItem<TItemType> item)
        {
            // The converter's result is cast back to the typed interface, so a converter returning
            // an item without ITypedDataContextItem<TItemType> fails here with
            // InvalidCastException.
            return (ITypedDataContextItem<TItemType>)wrapper(item);
        }

        protected override IDataContextItem WrapItemOnAdd(IDataContextItem item)
        {
            return wrapper(item);
        }
    }
}
