/*
 * Settings requirement of Required = 0, Optional = 1 or Unacceptable = 2; Required is the default
 * value.
 */
namespace CommonComponents.Instrumentation
{
	public enum SettingsRequirements
	{
		Required = 0,

		Optional,

		Unacceptable
	}
}
