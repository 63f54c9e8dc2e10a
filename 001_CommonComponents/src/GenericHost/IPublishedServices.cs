/*
 * Adds generic lookups on top of the Type-based ones, limited to IPublishedService contracts;
 * TryGetService reports absence through a bool.
 */
namespace CommonComponents.GenericHost
{
	public interface IPublishedServices : ITypedPublishedServices
	{
		TContract GetService<TContract>() where TContract : IPublishedService;

		bool TryGetService<TContract>(out TContract service) where TContract : IPublishedService;
	}
}
