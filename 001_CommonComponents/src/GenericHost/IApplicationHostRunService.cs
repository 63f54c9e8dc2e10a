/*
 * A published service with a single parameterless Run call for the application host.
 */
namespace CommonComponents.GenericHost
{
	public interface IApplicationHostRunService : IPublishedService
	{
		void Run();
	}
}
