/*
 * Returns host info and accepts a performance capacity string to initiate.
 */
namespace CommonComponents.GenericHost
{
	public interface IHostInfoService
	{
		HostInfo GetInfo();
		
		void InitiatePerformCapacity(string performCapacity);
	}
}
