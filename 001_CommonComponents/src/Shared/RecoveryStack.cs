using System.Collections.Generic;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Recovery actions run last-in first-out; the stack is empty after ExecuteRecovery.
	/// </summary>
	public sealed class RecoveryStack : IRecoveryStack
	{
		private readonly Stack<IRequiresRecovery> recoveries = new Stack<IRequiresRecovery>();

		public void Add(IRequiresRecovery recovery)
		{
			if (recovery == null)
				throw new System.ArgumentNullException("recovery");

			recoveries.Push(recovery);
		}

		public void ExecuteRecovery()
		{
			while (recoveries.Count > 0)
				recoveries.Pop().Recover();
		}

		public int Count
		{
			get { return recoveries.Count; }
		}
	}
}
