/*
 * A server module step exposing a single parameterless Run call.
 */
namespace CommonComponents.GenericHost
{
	public interface IServerModuleRun
	{
		void Run();
	}
}
