/*
 * Direction for building a strategy list, Forward = 0 as the default or Reverse = 1.
 */
namespace CommonComponents.Shared
{
	public enum ApplyDirection
	{
		Forward = 0,
		Reverse,
	}
}
