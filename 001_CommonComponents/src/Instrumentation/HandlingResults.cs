/*
 * Handling outcomes Hide = 0, Wrapped = 1 and Propagate = 2; Hide is the default value.
 */
namespace CommonComponents.Instrumentation
{
	public enum HandlingResults
	{
		Hide = 0,

		Wrapped,

		Propagate
	}
}
