/*
 * Published service returning hosting info through a single GetInfo call.
 */
namespace CommonComponents.GenericHost
{
	public interface IHostingInfoService : IPublishedService
	{
		HostingInfo GetInfo();
	}
}
