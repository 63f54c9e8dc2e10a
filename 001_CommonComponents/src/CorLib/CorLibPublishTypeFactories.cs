using CommonComponents.Factory;

namespace CommonComponents.CorLib
{
	/// <summary>
	/// Фабрика типов слоя <b>CorLib</b>. 
	/// </summary>
	internal class CorLibPublishTypeFactories : TypeCatalogBase
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CorLibPublishTypeFactories()
			: base(string.Empty, GroupAspect.Core, new TypeFactory[0])
		{
		}
	}
}
