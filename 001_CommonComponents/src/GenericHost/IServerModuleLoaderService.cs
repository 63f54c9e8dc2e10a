/*
 * Loads server modules from module descriptions, assemblies or assembly names, each overload
 * taking any number of arguments through params, and exposes loaded module info and module
 * instances.
 */
using System.Collections.Generic;
using System.Reflection;

namespace CommonComponents.GenericHost
{
	public interface IServerModuleLoaderService
	{
		void Load(params IServerModuleInfo[] modules);

		void Load(params Assembly[] assemblies);

		void Load(params AssemblyName[] assemblies);

		IList<LoadedServerModuleInfo> ModulesInfo { get; }

		IEnumerable<IServerModule> Modules { get; }
	}
}
