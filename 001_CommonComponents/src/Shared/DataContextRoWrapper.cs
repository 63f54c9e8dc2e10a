/*
 * Wraps another IDataContext so callers can read it but change it only as the options allow. Reads
 * are forwarded to the wrapped context, and every item handed back passes through the itemWrapper
 * converter, which by default returns the item's ReadOnly form. Add, remove, clear and child
 * creation each check one options flag and throw ReadOnlyException when it is off. Dispose only
 * drops the reference to the wrapped context, and members that read or change content check
 * IsDisposed first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Linq;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Provides read only wrap to DataContext.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{this.Name} Count = {Count}")]
    [DebuggerTypeProxy(typeof(DataContextDebugView))]
    [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals")]
    public class DataContextRoWrapper : IDataContext
    {
        /// <summary>
        /// Set to null by Dispose; IsDisposed reports true from then on.
        /// </summary>
        private IDataContext internalContext;
        /// <summary>
        /// Holds the flags that the mutating members check before forwarding to the wrapped
        /// context.
        /// </summary>
        private DataContextRoWrapperOptions options;
        /// <summary>
        /// Applied to each non-null item returned by lookups and enumeration, and handed on
        /// unchanged to the wrappers created for parent contexts.
        /// </summary>
        private readonly Converter<IDataContextItem, IDataContextItem> itemWrapper;

        /// <summary>
        /// Initializes a new instance of the DataContextRoWrapper.
        /// This instance is based on the default DataContextRoWrapperOptions value.
        /// </summary>
        /// <param name="internalContext">Internal context for this wrapper.</param>
        /// <exception cref="ArgumentNullException">If the internalContext argument is null.</exception>
        /// <exception cref="ArgumentException">If the internalContext is already disposed.</exception>
        public DataContextRoWrapper(IDataContext internalContext)
            : this(
            internalContext,
            default(DataContextRoWrapperOptions),
            item => item.ReadOnly)
        {
        }

        /// <summary>
        /// Initializes a new instance of the DataContextRoWrapper.
        /// </summary>
        /// <param name="internalContext">Internal context for this wrapper.</param>
        /// <param name="options">
        /// DataContextRoWrapperOptions that control an availability of modifications operations
        /// (add, set, remove etc.)
        /// </param>
        /// <exception cref="ArgumentNullException">If the internalContext argument is null.</exception>
        /// <exception cref="ArgumentException">If the internalContext is already disposed.</exception>
        public DataContextRoWrapper(
            IDataContext internalContext,
            DataContextRoWrapperOptions options)
            : this(internalContext, options, options.CanChangeItemValue
                ? item => item
                : (Converter<IDataContextItem, IDataContextItem>)(item => item.ReadOnly))
        {
        }

        /// <summary>
        /// Initializes a new instance of the DataContextRoWrapper.
        /// </summary>
        /// <param name="internalContext">Internal context for this wrapper.</param>
        /// <param name="options">
        /// DataContextRoWrapperOptions that control an availability of modifications operations
        /// (add, set, remove etc.)
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// If the internalContext argument or the itemWrapper are null.
        /// </exception>
        /// <exception cref="ArgumentException">If the internalContext is already disposed.</exception>
        public DataContextRoWrapper(
            IDataContext internalContext,
            DataContextRoWrapperOptions options,
            Converter<IDataContextItem, IDataContextItem> itemWrapper)
        {
            // The null check must come before the IsDisposed check, which dereferences the
            // context.
            if (internalContext == null)
                throw new ArgumentNullException("internalContext");

            // A disposed context is rejected, because the wrapper would otherwise report itself
            // disposed from the start.
            if (internalContext.IsDisposed)
                throw new ArgumentException("The Data Context alredy disposed and can't be used for wrapping.", "internalContext");

            // The first two constructors always pass a non-null lambda, so only direct callers of
            // this constructor can reach this check.
            if (itemWrapper == null)
                throw new ArgumentNullException("itemWrapper");

            this.internalContext = internalContext;
            this.options = options;
            this.itemWrapper = itemWrapper;
        }
        #region IDataContext members

        public string Name
        {
            get
            {
                // The guard also stops a NullReferenceException, since internalContext is null
                // after Dispose.
                if (this.IsDisposed)
                    throw new InvalidOperationException(this.DataContextIsDisposedMessage());

                return internalContext.Name;
            }
        }

        public bool HideParentContext
        {
            get
            {
                if (this.IsDisposed)
                    throw new InvalidOperationException(this.DataContextIsDisposedMessage());

                return internalContext.HideParentContext;
            }
        }

        public IDataContext ParentContext
        {
            get
            {
                if (IsDisposed)
                    throw new InvalidOperationException(DataContextIsDisposedMessage());

                // The parent is wrapped with the same options and converter, so the restrictions
                // extend up the chain. A new wrapper is built on each read, so two reads return
                // different instances. A null parent stays null.
                return internalContext.ParentContext != null
                    ? new DataContextRoWrapper(internalContext.ParentContext, options, itemWrapper)
                    : null;
            }
        }

        /// <summary>
        /// The hide flag defaults to the wrapped context's setting, read through HideParentContext,
        /// which also performs the disposed check.
        /// </summary>
        public IDataContext CreateChildContext(string name)
        {
            return CreateChildContext(name, HideParentContext);
        }

        public IDataContext CreateChildContext(string name, bool hideParentContext)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // Child creation is blocked unless CanCreateChildContext is set, even though the child
            // is a separate context.
            if (!options.CanCreateChildContext)
            {
                throw new ReadOnlyException("Couldn't create child context with name [{0}]. This instance [{1}] of data context available only for read.",
                    name,
                    Name);
            }

            // The new child's parent is this wrapper, not the wrapped context.
            return new DataContext(name, this, hideParentContext);
        }

        public void Add(IDataContextItem item)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // When allowed, the item is forwarded as given, without passing through itemWrapper.
            if (this.options.CanAddItem)
                this.internalContext.Add(item);
            else
                throw new ReadOnlyException("Couldn't add context item. This instance [{0}] of data context available only for read.", this.Name);
        }

        public void AddRange(IEnumerable<IDataContextItem> items)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // The items sequence is forwarded untouched; it is not enumerated or checked here.
            if (options.CanAddItem)
                internalContext.AddRange(items);
            else
                throw new ReadOnlyException("Couldn't add context items. This instance [{0}] of data context available only for read.", Name);
        }

        public bool Remove(IDataContextItem item)
        {
            if (IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // The wrapped context's result is returned as is, so a missing item yields false
            // rather than an exception.
            if (options.CanRemoveItem)
                return internalContext.Remove(item);
            // Reached only when removal is disabled.
            throw new ReadOnlyException("Couldn't remove context item. This instance [{0}] of data context available only for read.", Name);
        }

        public bool Remove(string name)
        {
            if (IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // Removal by name is governed by the same CanRemoveItem flag as removal by instance.
            if (options.CanRemoveItem)
                return internalContext.Remove(name);

            throw new ReadOnlyException("Couldn't remove context item. This instance [{0}] of data context available only for read.", Name);
        }

        public int Count
        {
            get
            {
                if (this.IsDisposed)
                    throw new InvalidOperationException(this.DataContextIsDisposedMessage());

                return this.internalContext.Count;
            }
        }

        public void Clear()
        {
            if (IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // Clearing has its own CanClear flag, separate from CanRemoveItem, although the
            // exception message is the same as for removal.
            if (options.CanClear)
                internalContext.Clear();
            else
                throw new ReadOnlyException("Couldn't remove context item. This instance [{0}] of data context available only for read.", Name);
        }

        public bool Contains(string name)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            return internalContext.Contains(name);
        }

        public bool Contains(string name, bool localOnly)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // Name lookups return only a bool, so nothing needs wrapping.
            return internalContext.Contains(name, localOnly);
        }

        public IDataContextItem GetItem(string name)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // A missing item comes back as null and is not passed to the converter.
            return WrapItem(internalContext.GetItem(name));
        }

        public IDataContextItem GetItem(string name, bool localOnly)
        {
            if (this.IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            return WrapItem(internalContext.GetItem(name, localOnly));
        }

        private IDataContextItem WrapItem(IDataContextItem item)
        {
            // Null passes through without calling the converter, so a converter such as item =>
            // item.ReadOnly never receives null.
            return item != null
                ? this.itemWrapper(item)
                : null;
        }

        public bool TryGetItem(string name, out IDataContextItem item)
        {
            if (IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            // This overload passes localOnly as false to the wrapped context.
            var result = internalContext.TryGetItem(name, false, out item);
            // The out value is replaced with its wrapped form; when nothing is found and it is
            // null, it stays null, and the bool result is returned unchanged.
            item = WrapItem(item);

            return result;
        }

        public bool TryGetItem(string name, bool localOnly, out IDataContextItem item)
        {
            if (IsDisposed)
                throw new InvalidOperationException(DataContextIsDisposedMessage());

            bool result = internalContext.TryGetItem(name, localOnly, out item);
            item = WrapItem(item);

            return result;
        }

        #endregion

        #region IEnumerable members

        public IEnumerator<IDataContextItem> GetEnumerator()
        {
            if (IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // Select is lazy, so items are wrapped one by one during iteration. The disposed check
            // runs only here: the enumerator keeps the context it was built from, so a Dispose
            // during iteration does not stop it.
            return internalContext.Select(WrapItem).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            if (IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // This follows the same path as the generic enumerator, for callers using the
            // non-generic interface.
            return internalContext.Select(WrapItem).GetEnumerator();
        }

        public bool Contains(IDataContextItem item, bool localOnly)
        {
            if (IsDisposed)
                throw new InvalidOperationException(this.DataContextIsDisposedMessage());

            // The item is checked against the wrapped context directly and is not run through the
            // converter.
            return internalContext.Contains(item, localOnly);
        }

        #endregion

        #region IDalObject members

        // always true 
        public bool IsReadOnly
        {
            // This holds regardless of the options, even when adding or removing is permitted.
            get { return true; }
        }

        #endregion

        #region IDisposable members

        /// <summary>
        /// Nulls the link to the internal context.
        /// WARNING. This method doesn't dispose the internal context.
        /// </summary>
        public void Dispose()
        {
            // Calling this more than once has no further effect beyond setting the field to null
            // again.
            internalContext = null;
        }

        #endregion

        public bool IsDisposed
        {
            // This is also true when the wrapped context was disposed on its own; the null test
            // comes first, so a null field never gets dereferenced.
            get { return internalContext == null || internalContext.IsDisposed; }
        }

        private string DataContextIsDisposedMessage()
        {
            // The runtime type name is passed, so a subclass reports its own name, together with a
            // fixed placeholder in place of the missing context's name.
            return string.Format(CommonComponents.Properties.Resources.DC_DataContextIsDisposed, GetType().Name, "<No internal Context>");
        }
   }
}
