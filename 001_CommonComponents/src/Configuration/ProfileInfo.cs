namespace CommonComponents.Configuration
{
	/// <summary>
	/// Identifies a configuration profile.
	/// </summary>
	public class ProfileInfo
	{
	}
}
