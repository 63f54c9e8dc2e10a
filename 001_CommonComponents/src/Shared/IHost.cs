namespace CommonComponents.Shared
{
	/// <summary>
	/// A host loaded by an <see cref="IHostFactory"/>.
	/// </summary>
	public interface IHost
	{
	}
}
