/*
 * Checks whether a profile is downloaded or static, and downloads it, optionally through a given
 * data provider.
 */
namespace CommonComponents.Configuration
{
    public interface IProfileService
    {
        bool IsDownloaded(ProfileInfo profileInfo);

        void Download(ProfileInfo profileInfo);

        void Download(ProfileInfo profileInfo, IProfileDataProvider dataProvider);

        bool IsStatic(ProfileInfo profileInfo);
    }
}
