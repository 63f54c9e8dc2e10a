/*
 * Stamps the assembly's version and file version from constants held in one internal class.
 */
using System.Reflection;

// Specify the version of the assembly.
[assembly: AssemblyVersion(AssemblyInfoHelper.AssemblyVersion)]
[assembly: AssemblyFileVersion(AssemblyInfoHelper.AssemblyFileVersion)]

internal class AssemblyInfoHelper
{
    /// <summary>
    /// Attribute arguments must be compile-time constants, so these fields have to stay const.
    /// </summary>
    internal const string AssemblyVersion = "4.1.0.0";

    internal const string AssemblyFileVersion = "4.1.1.2";
}
