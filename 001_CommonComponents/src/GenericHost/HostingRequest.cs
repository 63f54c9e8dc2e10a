using System;

namespace CommonComponents.GenericHost
{
	/// <summary>
	/// A request to the hosting layer.
	/// </summary>
	[Serializable]
	public sealed class HostingRequest
	{
		public HostingRequest(HostingOperation operation)
		{
			Operation = operation;
		}

		public HostingOperation Operation { get; private set; }
	}
}
