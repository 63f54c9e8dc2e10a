using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Указывает на то, что провайдер зависим от жинцекла экземпляров и не может храниться в <see cref="StrongRefProviderContainer"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class WeakReferenceProviderAttribute : Attribute
	{
	}
}
