/*
 * An action that can be added to a recovery stack and is run through Recover.
 */
namespace CommonComponents.Shared
{
	public interface IRequiresRecovery
	{
		void Recover();
	}
}
