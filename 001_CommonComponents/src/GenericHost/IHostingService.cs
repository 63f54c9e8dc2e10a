/*
 * Published service that takes hosting requests and lets callers try to read the current one.
 */
namespace CommonComponents.GenericHost
{
	public interface IHostingService : IPublishedService
	{
		void SendRequest(HostingRequest request);

		bool TryToGetActualRequest(out HostingRequest request);
	}
}
