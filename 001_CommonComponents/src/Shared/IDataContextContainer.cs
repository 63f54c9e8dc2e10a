/*
 * Exposes the data context held by an object.
 */
namespace CommonComponents.Shared
{
	public interface IDataContextContainer
	{
		IDataContext InternalContext { get; }
	}
}
