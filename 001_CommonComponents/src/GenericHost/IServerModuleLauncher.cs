/*
 * Starts and stops server modules through two parameterless calls.
 */
namespace CommonComponents.GenericHost
{
	public interface IServerModuleLauncher
	{
		void Start();

		void Stop();
	}
}
