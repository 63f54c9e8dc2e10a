/*
 * Lifecycle stages of a host engine, numbered explicitly from NotActivated = 0 to DeActivated = 4.
 */
namespace CommonComponents.GenericHost
{
	public enum HostEngineServiceStage
	{
		NotActivated = 0,

		Activated = 1,

		ApplicationHostReady = 2,

		ApplicationHostUnloaded = 3,

		DeActivated = 4
	}
}
