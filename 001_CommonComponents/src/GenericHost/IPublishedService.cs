namespace CommonComponents.GenericHost
{
	/// <summary>
	/// Marks a service that a host publishes to its modules.
	/// </summary>
	public interface IPublishedService
	{
	}
}
