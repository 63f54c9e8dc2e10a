using System;

namespace CommonComponents.GenericHost
{
	/// <summary>
	/// Hosting information reported by <see cref="IHostingInfoService"/>.
	/// </summary>
	[Serializable]
	public sealed class HostingInfo
	{
	}
}
