/*
 * Creates providers by ID, either untyped or, in the generic form, typed.
 */
namespace CommonComponents.Shared
{
	public interface IProviderFactory
	{
		object CreateInstance(string providerId);
	}

	public interface IProviderFactory<TProviderType> : IProviderFactory
	{
		TProviderType CreateInstance(string providerId);
	}
}
