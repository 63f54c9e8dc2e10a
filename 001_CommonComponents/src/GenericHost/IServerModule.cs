/*
 * A server module that receives the application host in two calls, AddServices and Load.
 */
namespace CommonComponents.GenericHost
{
	public interface IServerModule
	{
		void AddServices(IApplicationHost host);

		void Load(IApplicationHost host);
	}
}
