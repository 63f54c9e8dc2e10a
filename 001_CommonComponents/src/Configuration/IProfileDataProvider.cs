/*
 * Turns a profile and its data file into ProfileData.
 */
using System.IO;

namespace CommonComponents.Configuration
{
    public interface IProfileDataProvider
    {
        ProfileData CreateProfileData(ProfileInfo profileInfo, FileInfo dataFile);
    }
}
