using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
    /// <summary>
    /// Представляет базовый клас, реализующий механизм заключения
    /// группы операций в логические скобки. Начало скобки регистрируется
    /// при создании экземпляра класса. Конец скобки регистрируется
    /// при уничтожении экземпляра класса.
    /// </summary>
    public class LogScope1State : Stopwatch, IDisposable
    {
        /// <summary>
        /// Non-null only while the scope is active. It is set in WriteStartEntry and cleared after
        /// the finish entry, so later writes are ignored.
        /// </summary>
        protected ILoggerService _service;
        protected LogEntry _finishEntry;
        private Boolean disposed;

        /// <summary>
        /// Запрещает знаиание базового класса.
        /// </summary>
        protected LogScope1State()
        {
        }

        /// <exception cref="ArgumentNullException">
        /// <para>
        /// <paramref name="service"/> is <see langword="null"/> .
        /// </para>
        /// <para>
        /// -или-
        /// </para>
        /// <para>
        /// <paramref name="finishEntry"/> is <see langword="null"/> .
        /// </para>
        /// </exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "Здесь мы эту проблему решаем.")]
        public LogScope1State(ILoggerService service, LogEntry finishEntry)
        {
            // The checks come before WriteStartEntry, so the stopwatch never starts on invalid
            // arguments.
            if (service == null)
                throw new ArgumentNullException("service");

            if (finishEntry == null)
                throw new ArgumentNullException("finishEntry");

            _finishEntry = finishEntry;

            // Called from the constructor while it is still virtual, so a derived override runs
            // before the derived constructor body.
            WriteStartEntry(service);
        }

        /// <summary>
        /// Представляет запись о конце скобки. Если свойство имеет
        /// значение <see langword="null"/> то конец скобки не регистрируется.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <see cref="LogScope1State.FinishEntry"/> нельзя изменять в момент активации скобки.
        /// <see cref="LogScope1State"/> не предоставляет возможность устанавливать
        /// значение <see cref="FinishEntry"/> если объект настроен на регистрацию
        /// конца скобки.
        /// </para>
        /// </remarks>
        public virtual LogEntry FinishEntry
        {
            get { return _finishEntry; }
        }

        /// <summary>
        /// Определяет, будет ли записана информация в журнал.
        /// </summary>
        public Boolean ShouldLog
        {
            // The finish entry decides this, not the start entry.
            get { return _service != null && _service.ShouldLog(_finishEntry); }
        }

        /// <summary>
        /// Записывает информацию в журнал.
        /// </summary>
        public virtual void Write(LogEntry logEntry)
        {
            if (_service != null && _service.ShouldLog(logEntry))
            {
                // Elapsed is read while the stopwatch may still be running. In the finish path it
                // has already been stopped, so the final duration is recorded.
                logEntry.TimeStamp = DateTime.Now;
                logEntry.ElapsedTime = Elapsed;
                WriteLogEntry(_service, logEntry);
            }
        }

        protected void WriteLogEntry(ILoggerService service, LogEntry logEntry)
        {
            Debug.Assert(service != null);

            Int64 orderedID;
            service.Write(logEntry, out orderedID);
            // An OrderedID already set by the caller is kept. The service-assigned ID is used only
            // when it is 0.
            if (logEntry.OrderedID == 0)
                logEntry.OrderedID = orderedID;
        }

        protected virtual void WriteStartEntry(ILoggerService service)
        {
            _service = service;
            // Timing starts only after the service is stored, so elapsed times cover the scope
            // from this point on.
            Start();
        }

        protected virtual void WriteFinishEntry()
        {
            // The stopwatch is stopped before writing, so ElapsedTime on the finish entry is the
            // full scope duration.
            Stop();
            Write(_finishEntry);
            _service = null;
        }

        /// <summary>
        /// Регистрирует конец скобки, если это настроено <see cref="LogScope1State"/>.
        /// </summary>
        public void Dispose()
        {
            // Dispose is idempotent, so the finish entry is written at most once.
            if (disposed) return;

            WriteFinishEntry();
            disposed = true;
        }
    }
	
    /// <summary>
    /// Представляет родительский класс для реализации специализированных механизмов
    /// заключения группы операций в логические скобки. Конец скобки регистрируется
    /// при уничтожении экземпляра родительского класса. Всегда регистрируется
    /// информация о начале скобки при создании экземпляра родительского класса.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "Тонкая настройка логирования.")]
    public class LogScope2State : LogScope1State
    {
        protected LogEntry _startEntry;
        protected Int64 _startEntryOrderID;

        /// <summary>
        /// Запрещает знаиание базового класса.
        /// </summary>
        protected LogScope2State()
        {
        }

        /// <exception cref="ArgumentNullException">
        /// <para>
        /// <paramref name="service"/> is <see langword="null"/> .
        /// </para>
        /// <para>
        /// -или-
        /// </para>
        /// <para>
        /// <paramref name="startEntry"/> is <see langword="null"/> .
        /// </para>
        /// </exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "Здесь мы эту проблему решаем.")]
        public LogScope2State(ILoggerService service, LogEntry startEntry)
            : this(service, startEntry, null)
        {
        }

        /// <exception cref="ArgumentNullException">
        /// <para>
        /// <paramref name="startEntry"/> is <see langword="null"/>.
        /// </para>
        /// <para>
        /// -или-
        /// </para>
        /// <para>
        /// <paramref name="service"/> is <see langword="null"/>.
        /// </para>
        /// </exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "Здесь мы эту проблему решаем.")]
        public LogScope2State(ILoggerService service, LogEntry startEntry, LogEntry finishEntry)
            : this()
        {
            // This constructor chains to the protected one, so its own checks are the only
            // validation.
            if (service == null)
                throw new ArgumentNullException("service");
            if (startEntry == null)
                throw new ArgumentNullException("startEntry");

            _startEntry = startEntry;

            if (finishEntry != null)
                _finishEntry = finishEntry;
            else
            {
                // When no finish entry is given, it is copied from the start entry so both share
                // their location fields.
                _finishEntry = new LogEntry(startEntry) {
                                                            MethodName = startEntry.MethodName,
                                                            Line = startEntry.Line,
                                                            HostName = startEntry.HostName,
                                                            ComponentName = startEntry.ComponentName,
                };
            }

            WriteStartEntry(service);
        }

        /// <summary>
        /// Представляет запись о начале скобки. Свойство не может быть нулевым.
        /// </summary>
        public LogEntry StartEntry
        {
            get { return _startEntry; }
        }

        /// <summary>
        /// Записывает информацию в журнал.
        /// </summary>
        public override void Write(LogEntry logEntry)
        {
            if (_service != null && _service.ShouldLog(logEntry))
            {
                logEntry.ElapsedFromID = _startEntryOrderID;
                logEntry.TimeStamp = DateTime.Now;
                logEntry.ElapsedTime = Elapsed;
                WriteLogEntry(_service, logEntry);
            }
        }

        /// <exception cref="ArgumentNullException">
        /// <paramref name="service"/> is <see langword="null"/> .
        /// </exception>
        protected override void WriteStartEntry(ILoggerService service)
        {
            // The base stores the service and starts timing before the start entry is written, so
            // the start entry's write happens within the timed span.
            base.WriteStartEntry(service);
            // The start entry is written directly. It skips Write, so it gets no TimeStamp or
            // ElapsedTime from this scope.
            if (service.ShouldLog(_startEntry))
                WriteLogEntry(service, _startEntry);
            _startEntryOrderID = _startEntry.OrderedID;
        }

        protected override void WriteFinishEntry()
        {
            Stop();
            // Links the finish entry to the ID the service gave the start entry. If the start
            // entry was filtered out, this is whatever OrderedID it already had, possibly 0.
            _finishEntry.BeginID = StartEntry.OrderedID;
            Write(_finishEntry);
            _service = null;
        }
    }
}
