using System;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Marks a class that passes the communication layer unchanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class CommunicationTransparentAttribute : Attribute
    {
    }
}
