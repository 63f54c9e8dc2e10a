/*
 * Returns the data of a given profile as a Stream.
 */
using System.IO;

namespace CommonComponents.Configuration
{
    public interface IProfileDataService
    {
        Stream GetProfileData(ProfileInfo profileInfo);
    }
}
