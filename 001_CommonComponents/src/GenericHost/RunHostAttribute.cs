using System;

namespace CommonComponents.GenericHost
{
    /// <summary>
    /// Определяет метод в качестве точки входа
    /// хоста в домен приложения.
    /// </summary>
    /// <seealso cref="IHostBase.Run"/>
    /// <seealso cref="RunHostMode"/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class RunHostAttribute : Attribute
    {
        /// <summary>
        /// Создает экземпляр класса <see cref="RunHostAttribute"/>.
        /// </summary>
        public RunHostAttribute()
        { }
    }
}
