using System;
using System.Diagnostics;

namespace CommonComponents.Instrumentation {
    /// <summary>
    /// Шаблон элемента журнала диагностики.
    /// </summary>
    [Serializable]
    public sealed class ProfilingEntryTemplate {
        /// <summary>
        /// The class is [Serializable], so these fields are stored by name. Renaming or retyping
        /// them changes the serialized form.
        /// </summary>
        private TraceEventType _eventType;
        private int _messageLevel;
        private string _messageType;
        private int _messagePriority;
        private string _settingsName;
        private SettingsRequirements _settingsRequirement;

        /// <summary>
        /// Создает новый экземпляр класса ProfilingEntryTemplate.
        /// </summary>
        /// <param name="eventType">Тип сообщения.</param>
        /// <param name="messageType">Название сообщения.</param>
        public ProfilingEntryTemplate(TraceEventType eventType, string messageType) {
            // In this overload level and priority are 0 and SettingsName stays null.
            // SettingsRequirement keeps the enum's default value.
            EventType = eventType;
            MessageLevel = 0;
            MessageType = messageType;
            MessagePriority = 0;
        }

        /// <summary>
        /// Создает новый экземпляр класса ProfilingEntryTemplate.
        /// </summary>
        /// <param name="eventType">Тип сообщения.</param>
        /// <param name="messageLevel">Уровень важности сообщения.</param>
        /// <param name="messageType">Название сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        public ProfilingEntryTemplate(TraceEventType eventType, int messageLevel, string messageType, int messagePriority) {
            EventType = eventType;
            MessageLevel = messageLevel;
            MessageType = messageType;
            MessagePriority = messagePriority;
        }

        /// <summary>
        /// Создает новый экземпляр класса ProfilingEntryTemplate.
        /// </summary>
        /// <param name="eventType">Тип сообщения.</param>
        /// <param name="messageLevel">Уровень важности сообщения.</param>
        /// <param name="messageType">Название сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <param name="settingsName">Имя секции настроек.</param>
        public ProfilingEntryTemplate(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName) {
            // Giving a section name here makes SettingsRequirement Required. Use the six-argument
            // overload for any other requirement.
            EventType = eventType;
            MessageLevel = messageLevel;
            MessageType = messageType;
            MessagePriority = messagePriority;
            SettingsName = settingsName;
            SettingsRequirement = SettingsRequirements.Required;
        }

        /// <summary>
        /// Создает новый экземпляр класса ProfilingEntryTemplate.
        /// </summary>
        /// <param name="eventType">Тип сообщения.</param>
        /// <param name="messageLevel">Уровень важности сообщения.</param>
        /// <param name="messageType">Название сообщения.</param>
        /// <param name="messagePriority">Приоритет сообщения.</param>
        /// <param name="settingsName">Имя секции настроек.</param>
        /// <param name="settingsRequirement">Обязательность заполнения свойств из конфигурационного файла.</param>
        public ProfilingEntryTemplate(TraceEventType eventType, int messageLevel, string messageType, int messagePriority, string settingsName, SettingsRequirements settingsRequirement) {
            // This is the only constructor that sets both the section name and its requirement
            // explicitly.
            EventType = eventType;
            MessageLevel = messageLevel;
            MessageType = messageType;
            MessagePriority = messagePriority;
            SettingsName = settingsName;
            SettingsRequirement = settingsRequirement;
        }

        /// <summary>
        /// Тип сообщения.
        /// </summary>
        public TraceEventType EventType {
            get { return _eventType; }
            // EventType, MessagePriority, SettingsName and SettingsRequirement have public
            // setters. They can change after construction, including on an instance already in
            // use.
            set { _eventType = value; }
        }

        /// <summary>
        /// Уровень важности.
        /// </summary>
        public int MessageLevel {
            get { return _messageLevel; }
            // The private setter means the level is fixed once a constructor has run.
            private set { _messageLevel = value; }
        }

        /// <summary>
        /// Название сообщения.
        /// </summary>
        public string MessageType {
            get { return _messageType; }
            // The name is also set only by the constructors. It is never checked for null or
            // empty.
            private set { _messageType = value; }
        }

        /// <summary>
        /// Приоритет сообщения.
        /// </summary>
        public int MessagePriority {
            get { return _messagePriority; }
            set { _messagePriority = value; }
        }

        /// <summary>
        /// Имя секции настроек.
        /// </summary>
        public string SettingsName {
            get { return _settingsName; }
            // The name is not checked here. Setting it does not change SettingsRequirement, unlike
            // the five-argument constructor.
            set { _settingsName = value; }
        }

        /// <summary>
        /// Обязательность заполнения свойств из конфигурационного файла.
        /// </summary>
        public SettingsRequirements SettingsRequirement {
            get { return _settingsRequirement; }
            set { _settingsRequirement = value; }
        }
    }
}
