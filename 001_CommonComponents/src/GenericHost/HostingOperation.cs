/*
 * Hosting operations Reload = 1 and ShutDown = 2; the default value 0 names neither.
 */
namespace CommonComponents.GenericHost
{
	public enum HostingOperation
	{
		Reload = 1,

		ShutDown = 2
	}
}
