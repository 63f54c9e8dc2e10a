/*
 * Collects recovery actions, counts them and executes them together.
 */
namespace CommonComponents.Shared
{
	public interface IRecoveryStack
	{
		void Add(IRequiresRecovery recovery);

		void ExecuteRecovery();

		int Count { get; }
	}
}
