namespace CommonComponents.Shared
{
	/// <summary>
	/// Export contract of the parts marked with <see cref="ProviderExportAttribute"/>.
	/// </summary>
	public interface IProvider
	{
	}
}
