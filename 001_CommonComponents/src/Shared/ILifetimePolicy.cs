/*
 * A policy holding one value that can be read typed or untyped, set and removed.
 */
namespace CommonComponents.Shared
{
	public interface ILifetimePolicy : IPolicy
	{
		TValue GetValue<TValue>();

		object GetValue();

		void SetValue(object newValue);

		void RemoveValue();
	}
}
