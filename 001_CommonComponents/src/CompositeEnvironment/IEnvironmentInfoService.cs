namespace CommonComponents.CompositeEnvironment
{
    /// <summary>
    /// Представляет механизм, позволяющий получить информацию об образовавшемся окружении
    /// </summary>
    public interface IEnvironmentInfoService
    {
        /// <summary>
        /// Reports information about the environment that has been composed.
        /// </summary>
        EnvironmentInfo GetInfo();
    }
}
