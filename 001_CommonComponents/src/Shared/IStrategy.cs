/*
 * A strategy with pre and post handlers that take a strategy context.
 */
namespace CommonComponents.Shared
{
	public interface IStrategy
	{
		string InstanceType { get; }

		void ExecutePreHandler(IStrategyContext context);

		void ExecutePostHandler(IStrategyContext context);
	}
}
