/*
 * Registers service implementations against one or more contract types, as a ready instance, as a
 * type with a ServiceInstanceMode, or through a container; Resolve and TryResolve then look them
 * up by contract type.
 */
using System;
using System.Collections.ObjectModel;

namespace CommonComponents.Communication
{
    public interface IServiceHost
    {
        void Add(Type contractType, object serverInstance);

        void Add(Type[] contractTypes, object serverInstance);

        void Add(Type contractType, Type serviceType, ServiceInstanceMode instanceMode);

        void Add(Type[] contractTypes, Type serviceType, ServiceInstanceMode instanceMode);

        void Add(Type contractType, IServiceContainer serviceContainer);

        object Resolve(Type contractType);

        Boolean TryResolve(Type contractType, out object serviceInstance);

        ReadOnlyCollection<String> ServiceContractAssemblies { get; }
    }
}
