/*
 * Loads a host from a host setup object.
 */
namespace CommonComponents.Shared
{
	public interface IHostFactory
	{
		IHost LoadHost(HostSetup setup);
	}
}
