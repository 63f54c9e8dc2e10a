using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// A policy with its key and the policy interface whose list it belongs to.
	/// </summary>
	public class PolicyInfo
	{
		public PolicyInfo(Type policyInterfaceType, object key, IPolicy policy)
		{
			PolicyInterfaceType = policyInterfaceType;
			Key = key;
			Policy = policy;
		}

		public Type PolicyInterfaceType { get; private set; }

		public object Key { get; private set; }

		public IPolicy Policy { get; private set; }
	}
}
