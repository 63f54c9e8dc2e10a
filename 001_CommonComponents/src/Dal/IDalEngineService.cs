namespace CommonComponents.Dal
{
    /// <summary>
    /// Представляет набор методов для доступа к уровню данных.
    /// </summary>
    public interface IDalEngineService
    {
        IDalEngineInstance CreateInstance();

        /// <summary>
        /// Takes back an instance that CreateInstance handed out.
        /// </summary>
        void ReleaseInstance(IDalEngineInstance instance);
    }
}
