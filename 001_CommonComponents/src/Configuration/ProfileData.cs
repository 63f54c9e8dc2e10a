namespace CommonComponents.Configuration
{
	/// <summary>
	/// The data of a configuration profile, made by an <see cref="IProfileDataProvider"/>.
	/// </summary>
	public class ProfileData
	{
	}
}
