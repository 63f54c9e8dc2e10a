using System;

namespace CommonComponents.GenericHost
{
    /// <summary>
    /// Информация о хосте приложения
    /// </summary>
    [Serializable]
    public class ApplicationHostInfo
    {
        #region Private fields

        /// <summary>
        /// Имя хоста
        /// </summary>
        private string _hostName;
        /// <summary>
        /// Тип-наслденик IHostBase, которы будет создан в случае выбора текущего рабочего хоста
        /// </summary>
        private string _hostType;

        #endregion

        #region Constructors

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        public ApplicationHostInfo()
        {
        }

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="hostName">Имя хоста.</param>
        /// <param name="type">Тип создаваемого хоста.</param>
        public ApplicationHostInfo(string hostName, Type type)
            : this(hostName, type.FullName)
        {
        }

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="hostName">Имя хоста.</param>
        /// <param name="hostType">Имя типа создаваемого хоста.</param>
        public ApplicationHostInfo(string hostName, string hostType)
        {
            // Neither value is validated; HostType is resolved later by name, so it must be a full
            // type name.
            HostName = hostName;
            HostType = hostType;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Пользовательское имя хоста.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            // Setters are public, so this object stays mutable, unlike HostSetup after
            // SetReadOnly.
            set { _hostName = value; }
        }

        /// <summary>
        /// Полное имя типа-наследника <see cref="IHostBase"/>, который будет создан и запущен
        /// при выборе текущего рабочего хоста.
        /// </summary>
        public string HostType
        {
            get { return _hostType; }
            set { _hostType = value; }
        }
    }

    #endregion
}
