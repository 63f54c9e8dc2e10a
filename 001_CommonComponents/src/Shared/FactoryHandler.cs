/*
 * Parameterless factory delegates returning an object or a typed T.
 */
namespace CommonComponents.Shared
{
	public delegate object FactoryHandler();
	
	public delegate T FactoryHandler<T>();
}
