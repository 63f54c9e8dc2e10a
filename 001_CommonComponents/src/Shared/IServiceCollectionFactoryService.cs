/*
 * Creates service collections, optionally over a given policy container.
 */
namespace CommonComponents.Shared
{
	public interface IServiceCollectionFactoryService
	{
		IServiceCollection CreateServiceCollection();

		IServiceCollection CreateServiceCollection(IPolicyContainer policyContainer);
	}
}
