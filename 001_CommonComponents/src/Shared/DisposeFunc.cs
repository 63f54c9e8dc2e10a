/*
 * Calls a stored function on a stored item when disposed through the explicit interface and
 * discards its result, skipping the call if either is null, then clears both so repeat disposal
 * does nothing.
 */
using System;

namespace CommonComponents.Shared
{
	internal class DisposeFunc<TItemIn, TItemOut> : IDisposable where TItemIn : class
	{
		private TItemIn item;
		private Func<TItemIn, TItemOut> func;

		public DisposeFunc(Func<TItemIn, TItemOut> func, TItemIn item)
		{
			this.func = func;
			this.item = item;
		}

		#region Implementation of IDisposable

		void IDisposable.Dispose()
		{
			if (!ReferenceEquals(func, null) && !ReferenceEquals(item, null))
				func(item);

			item = default(TItemIn);
			func = null;
			GC.SuppressFinalize(this);
		}
		#endregion  Implementation of IDisposable
	}
}
