/*
 * Holds a service object together with a service Type.
 */
using System;

namespace CommonComponents.Communication
{
    public interface IServiceContainer
    {
        Type ServiceType { get; }

        object Service { get; }
    }
}
