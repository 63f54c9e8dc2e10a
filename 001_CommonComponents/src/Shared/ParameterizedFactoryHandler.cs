using System;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Represents a method that handles parametrized object creation. 
    /// </summary>
    /// <param name="data">
    /// An instance of the object, that contains a various data for new object initialization.
    /// </param>
    /// <returns>
    /// An object, that was created by containing metnod. 
    /// </returns>
    public delegate object ParameterizedFactoryHandler(object data);

    /// <summary>
    /// Represents a method that handles parametrized object creation. 
    /// </summary>
    /// <typeparam name="T">Type of created object.</typeparam>
    /// <typeparam name="TData">Type of data object for new object initialization</typeparam>
    /// <param name="data">
    /// An instance of the object, that contains a various data for new object initialization.
    /// </param>
    /// <returns>
    /// An object, that was created by containing metnod. 
    /// </returns>
    public delegate T ParameterizedFactoryHandler<T, TData>(TData data);
}
