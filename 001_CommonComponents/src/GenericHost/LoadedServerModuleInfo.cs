using System;
using System.Collections.Generic;
using System.Reflection;

namespace CommonComponents.GenericHost
{
	/// <summary>
	/// Ифнформация о загруженном модуле логики работы сервера.
	/// </summary>
	public sealed class LoadedServerModuleInfo
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="LoadedServerModuleInfo"/>.
		/// </summary>
		/// <param name="assembly">Сборка, содержащая модуль логики работы сервера.</param>
		/// <param name="moduleTypes">Объекты типа <see cref="Type"/> модулей логики работы сервера.</param>
		public LoadedServerModuleInfo(Assembly assembly, IEnumerable<Type> moduleTypes)
		{
			Assembly = assembly;
			// The types are copied into a private list, so later changes to the caller's sequence
			// do not show through. A null sequence yields an empty list and does not throw.
			this.moduleTypes = new List<Type>();
			if (moduleTypes != null) { this.moduleTypes.AddRange(moduleTypes); }
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="LoadedServerModuleInfo"/>.
		/// </summary>
		/// <param name="toCopy">Образец.</param>
		public LoadedServerModuleInfo(LoadedServerModuleInfo toCopy)
		{
			Assembly = toCopy.Assembly;
			// The copy gets its own list, while the Assembly and Type objects themselves are
			// shared with the source.
			moduleTypes = new List<Type>(toCopy.moduleTypes);
		}

		/// <summary>
		/// Получает сборку, содержащую модуль логики работы сервера.
		/// </summary>
		public Assembly Assembly { get; private set; }

		/// <summary>
		/// Получает объекты типа <see cref="Type"/> модулей логики работы сервера, 
		/// содержащихся в сборке <see cref="Assembly"/>.
		/// </summary>
		public IList<Type> ModuleTypes { get { return moduleTypes.AsReadOnly(); } }
		/// <summary>
		/// ModuleTypes returns a read-only wrapper over this list on every get, so callers cannot
		/// add or remove types through it.
		/// </summary>
		private readonly List<Type> moduleTypes;
	}
}
