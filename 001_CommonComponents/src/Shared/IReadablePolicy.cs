/*
 * A policy whose value can be read untyped or as a type argument.
 */
namespace CommonComponents.Shared
{
	public interface IReadablePolicy : IPolicy
	{
		object GetValue();

		TValue GetValue<TValue>();
	}
}
