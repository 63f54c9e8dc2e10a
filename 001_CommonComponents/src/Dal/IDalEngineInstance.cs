using System;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Представляет методы для доступа к объектам репоститорийного уровня приложения.
    /// </summary>
    /// <remarks>Экземпляр предоставленный данным сервисом не потокобезоасен! Кроме того, его нельзя использовать в фоновых потоках.</remarks>
    public interface IDalEngineInstance : IDisposable
    {
        /// <summary>
        /// Each of the three execute kinds accepts either a DalCommand or an IDalCommandFactory.
        /// Each also has an overload where connectionAliasName picks a named connection.
        /// </summary>
        DalResult Execute(DalCommand dalCommand);

        DalResult Execute(DalCommand dalCommand, String connectionAliasName);

        DalResult Execute(IDalCommandFactory dalCommand);

        DalResult Execute(IDalCommandFactory dalCommand, String connectionAliasName);

        /// <summary>
        /// ExecuteNonQuery returns an int, and ExecuteScalar returns a single untyped value.
        /// </summary>
        int ExecuteNonQuery(DalCommand dalCommand);

        int ExecuteNonQuery(DalCommand dalCommand, String connectionAliasName);

        int ExecuteNonQuery(IDalCommandFactory dalCommand);

        int ExecuteNonQuery(IDalCommandFactory dalCommand, String connectionAliasName);

        object ExecuteScalar(DalCommand dalCommand);

        object ExecuteScalar(DalCommand dalCommand, String connectionAliasName);

        object ExecuteScalar(IDalCommandFactory dalCommand);

        object ExecuteScalar(IDalCommandFactory dalCommand, String connectionAliasName);

        /// <summary>
        /// Выполняет получения состояния объекта.
        /// </summary>
        Boolean IsDisposed { get; }
    }
}
