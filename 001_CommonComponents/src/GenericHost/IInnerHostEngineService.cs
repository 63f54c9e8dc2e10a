/*
 * Internal host engine variant that also exposes its application host.
 */
namespace CommonComponents.GenericHost
{
	internal interface IInnerHostEngineService : IHostEngineService
	{
		IApplicationHost AppHost { get; }
	}
}
