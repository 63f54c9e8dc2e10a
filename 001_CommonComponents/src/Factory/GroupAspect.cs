/*
 * Group categories numbered Other = 0, Core = 1, Security = 2, Infra = 3, ProcessFlow = 4, Abs =
 * 5.
 */
namespace CommonComponents.Factory
{
	public enum GroupAspect
	{
		Other = 0,

		Core,

		Security,

		Infra,

		ProcessFlow,

		Abs
	}
}
