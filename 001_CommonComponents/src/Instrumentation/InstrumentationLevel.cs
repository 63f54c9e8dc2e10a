/*
 * Levels numbered Normal = 1 to Debug = 4; the default value 0 names none of them.
 */
namespace CommonComponents.Instrumentation
{
	public enum InstrumentationLevel
	{
		Normal = 1,

		Support,

		Troubleshooting,

		Debug
	}
}
