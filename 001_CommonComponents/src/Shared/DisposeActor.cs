/*
 * Runs a stored action on a stored item when disposed through the explicit interface, skipping it
 * if either is null, then clears both so a repeated Dispose does nothing.
 */
using System;

namespace CommonComponents.Shared
{
	internal class DisposeActor<TItem> : IDisposable where TItem : class
	{
		private TItem item;
		private Action<TItem> action;

		public DisposeActor(Action<TItem> action, TItem item)
		{
			this.action = action;
			this.item = item;
		}

		#region Implementation of IDisposable

		void IDisposable.Dispose()
		{
			if (!ReferenceEquals(action, null) && !ReferenceEquals(item, null))
				action(item);

			item = default(TItem);
			action = null;
			GC.SuppressFinalize(this);
		}
		#endregion  Implementation of IDisposable
	}
}
