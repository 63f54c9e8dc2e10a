/*
 * Describes a server module assembly by file and name, the module type names it lists, and a
 * DiscoverTypes flag.
 */
using System.Collections.ObjectModel;
using System.Reflection;

namespace CommonComponents.GenericHost
{
	public interface IServerModuleInfo
	{
		string AssemblyFile { get; }

		AssemblyName AssemblyName { get; }

		ReadOnlyCollection<string> ModuleTypes { get; }

		bool DiscoverTypes { get; }
	}
}
