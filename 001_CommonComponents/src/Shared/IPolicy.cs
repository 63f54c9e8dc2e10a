namespace CommonComponents.Shared
{
	/// <summary>
	/// Marks a type as a policy that policy lists and containers can hold.
	/// </summary>
	public interface IPolicy
	{
	}
}
