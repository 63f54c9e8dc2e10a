/*
 * Internal host engine that forms a tree: each engine exposes its parent, setup, published
 * services and current stage, and can load, reload, unload and list child engines.
 */
using System.Collections.Generic;

namespace CommonComponents.GenericHost
{
	/// <summary>
	/// Delegate taking the engine whose status changed and returning a bool.
	/// </summary>
	internal delegate bool HostEngineStatusChangeHandler(IHostEngineService service);

	internal interface IHostEngineService
	{
		HostEngineSetup EngineSetup { get; }

		IHostEngineService ParentHostEngine { get; }

		IPublishedServices HostPublishedServices { get; }

		HostEngineServiceStage CurrentStage { get; }

		IHostEngineService LoadChildHost(HostEngineSetup hostSetup);

		void UnloadChildHost(IHostEngineService childHostEngine);

		void UnloadChildHost(IHostEngineService childHostEngine, bool unloadDomain);

		IHostEngineService ReloadChildHost(IHostEngineService childHostEngine);

		ICollection<IHostEngineService> GetChildHostEngines();
	}
}
