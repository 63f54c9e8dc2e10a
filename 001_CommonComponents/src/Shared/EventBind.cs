using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Binds an event to the strategy chain that handles it and the direction the chain runs in.
	/// </summary>
	[Serializable]
	public sealed class EventBind
	{
		public EventBind(string eventName, string chainName, ApplyDirection direction)
		{
			EventName = eventName;
			ChainName = chainName;
			Direction = direction;
		}

		public string EventName { get; private set; }

		public string ChainName { get; private set; }

		public ApplyDirection Direction { get; private set; }
	}
}
