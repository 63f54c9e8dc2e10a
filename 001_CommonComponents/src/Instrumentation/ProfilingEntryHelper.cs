using System;
using System.Diagnostics;
using System.Linq;

namespace CommonComponents.Instrumentation
{
    /// <summary>
    /// Every helper here that returns IProfilingEntry returns the same instance it was given, so
    /// calls can be chained, and a null entry comes back as null. The identifier helpers act on any
    /// non-null entry. The snapshot, message and checkpoint helpers act only when the entry is an
    /// IMessageDetailsProducer whose CanSnapshotProduce is true; otherwise they leave the entry
    /// unchanged.
    /// </summary>
    public static class ProfilingEntryHelper
    {

        /// <summary>
        ///     <para>
        ///         Назначить новый уникальный идентификатор записи.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования, которой производится назначение уникального идентификатор записи.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry AssignGlobalUId(this IProfilingEntry entry)
        {

            // A null entry is passed through rather than rejected, so a chain of these helpers
            // started on null does nothing.
            if (entry == null) { return null; }

            // Each call generates a fresh Guid, so calling this twice replaces the first
            // identifier.
            entry.GlobalUId = Guid.NewGuid();

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Назначить конкретный уникальный идентификатор записи.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования, которой производится назначение уникального идентификатор записи.</param>
        /// <param name="id">Назначаемый уникальный идентификатор.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry AssignGlobalUId(this IProfilingEntry entry, Guid id)
        {

            // Unlike the snapshot helpers, the identifier helpers do not check CanSnapshotProduce
            // and assign on every non-null entry.
            if (entry == null) { return null; }

            // The value is stored as given, with no comparison against the identifier already set.
            entry.GlobalUId = id;

            return entry;
        }

        /// <summary>
        ///     Назначить уникальному идентификатору, присутствующему в записи, 
        ///     нулевое значение для сброса
        /// </summary>
        /// <param name="entry">Запись профилирования, для которой производится сброс.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry ResetGlobalCorrelationId(this IProfilingEntry entry)
        {

            // The reset runs whether or not the entry can produce snapshots.
            if (entry == null) { return null; }

            entry.GlobalCorrelationUId = Guid.Empty;

            return entry;
        }

        /// <summary>
        ///     Назначить уникальный идентификатор корреляции конкретному значению.
        /// </summary>
        /// <param name="entry">Запись профилирования, которой производится назначение уникального идентификатор корреляции.</param>
        /// <param name="id">Назначаемый уникальный идентификатор.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry AssignGlobalCorrelationId(this IProfilingEntry entry, Guid id)
        {

            if (entry == null) { return null; }

            entry.GlobalCorrelationUId = id;

            return entry;
        }

        /// <summary>
        ///     Назначить уникальному идентификатору, присутствующему в записи, 
        ///     нулевое значение для сброса
        /// </summary>
        /// <param name="entry">Запись профилирования, для которой производится сброс.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry ResetGlobalGroupId(this IProfilingEntry entry)
        {

            // The reset runs whether or not the entry can produce snapshots.
            if (entry == null) { return null; }

            entry.GlobalGroupUId = Guid.Empty;

            return entry;
        }

        /// <summary>
        ///     Назначить уникальный идентификатор корреляции группы конкретному значению.
        /// </summary>
        /// <param name="entry">Запись профилирования, которой производится назначение уникального идентификатор корреляции группы.</param>
        /// <param name="id">Назначаемый уникальный идентификатор.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry AssignGlobalGroupId(this IProfilingEntry entry, Guid id)
        {

            if (entry == null) { return null; }

            entry.GlobalGroupUId = id;

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Включить запись монитора в запись профилирования с автоматически формируемым снимком.
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     <para>
        ///         Производит создание снимка переданного объекта для размещение в результирующей записи.
        ///     </para>
        ///     <para>
        ///         Встроенные поставщики снимков <see cref="RealtimeMonitoring.Providers"/> 
        ///         достаточно типов для всего спектра значений для отображения в мониторе.
        ///         Свойства простых классов (что не относятся к System.**, CommonComponents.**) 
        ///         обрабатывается с помощью рефлексии.
        ///     </para>
        /// </remarks>
        public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, string name, object monitoringItem)
        {

            // The cast also covers a null entry. Both a null entry and one that is not a producer
            // are returned as they are.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || (producer.CanSnapshotProduce == false)) { return entry; }

            // A null value adds nothing, not even an empty item under the given name.
            if (monitoringItem == null) { return entry; }

            // A value that is already a named monitoring item is added directly without a
            // snapshot, so the name argument is ignored for it.
            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            if (namedItem != null)
            {
                entry.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            // The snapshot uses the producer's current profiling settings. When TrySnapshotValue
            // fails, nothing is added and the entry is still returned, so the result does not show
            // whether a value was recorded.
            if (producer.TrySnapshotValue(out result, name 
                , monitoringItem, producer.GetProfilingSettings()
                , asElement: false)) { entry.Add(result); }

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Включить запись профилирования с автоматически формируемым снимком 
        ///         с условием необходимости наличия / отсутствия настроек.
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <param name="settingsRequirement">
        ///     Требование к обязательному присутствию / отсутствию настроек.
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     IMPROVED NC-1738 : [Instrumentation API : Улучшен состав перегрузок]
        /// </remarks>
        public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, 
                                                          string name,
                                                          object monitoringItem,
                                                          SettingsRequirements settingsRequirement)
        {

            // Same flow as the three-argument overload, with an extra gate on whether the entry
            // has settings.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || (producer.CanSnapshotProduce == false)) { return entry; }

            if (monitoringItem == null) { return entry; }

            // Only Required and Unacceptable are checked against entry.HasSettings(). Any other
            // value, Optional included, lets the item through unchecked.
            switch (settingsRequirement)
            {
                case SettingsRequirements.Required:

                    if (!entry.HasSettings()) { return entry; }

                    break;

                case SettingsRequirements.Unacceptable:

                    if (entry.HasSettings()) {  return entry; }

                    break;
            }

            // Named items skip the snapshot here as well, but only after the settings requirement
            // has passed.
            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            if (namedItem != null)
            {
                entry.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            if (producer.TrySnapshotValue(out result, name
                , monitoringItem, producer.GetProfilingSettings()
                , asElement: false)) { entry.Add(result); }

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Включить запись профилирования с автоматически формируемым снимком
        ///         с условиями на необходимость обработки настроек объекта и необходимости наличия / отсутствий настроек.
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <param name="advancedSettingsName">
        ///     Имя ассоеиированных настроек, по которым можно определить необходимость 
        ///     добавления записи в результирующий отчет.
        /// </param>        
        /// <param name="settingsRequirement">
        ///     Требование к обязательному присутствию / отсутствию настроек.
        /// </param>
        /// <param name="preconditions">
        ///     (optional) Необязательные условия для проверки настроек на доступность, 
        ///     актуальные в случае если не указаны Locat настройки.
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     IMPROVED NC-1738 : [Instrumentation API : Улучшен состав перегрузок]
        /// </remarks>
        public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, 
                                                           string name,
                                                           object monitoringItem,
                                                           string advancedSettingsName,
                                                           SettingsRequirements settingsRequirement,
                                                           Func<IInstrumentationSettings, bool> preconditions = null)
        {

            // Settings are looked up by name in the producer's local settings rather than taken
            // from HasSettings. Preconditions apply only through Required and Optional.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || !producer.CanSnapshotProduce) 
            { return entry; }

            // A null settings name drops the item under every requirement, including Unacceptable,
            // where absent settings would otherwise pass.
            if (monitoringItem == null || advancedSettingsName == null) 
            { return entry; }

            // try to check locals, that means it may be not exist
            IInstrumentationSettings specificSettings;
            // The returned flag is ignored, and the switch tests specificSettings for null
            // instead.
            producer.LocalSettings.TryGetAssociatedSettings(advancedSettingsName, out specificSettings);

            // Values not listed in the switch skip every check and the item is added.
            switch (settingsRequirement)
            {
                // Required: the named settings must exist and, if preconditions are given, must be
                // accepted by them.
                case SettingsRequirements.Required:

                    if (specificSettings == null) { return entry; }

                    if (preconditions != null && !preconditions(specificSettings)) return entry;

                    break;

                // Optional without preconditions always passes. With preconditions it behaves like
                // Required, because missing settings then drop the item without calling them.
                case SettingsRequirements.Optional:

                    if (preconditions != null && (specificSettings == null || !preconditions(specificSettings))) return entry;

                    break;

                // Unacceptable: the named settings must be absent. Preconditions are never called
                // in this case.
                case SettingsRequirements.Unacceptable:

                    if (specificSettings != null) { return entry; }

                    break;
            }

            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            if (namedItem != null)
            {
                entry.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            if (producer.TrySnapshotValue(out result, name, 
                monitoringItem, producer.GetProfilingSettings(),
                asElement: false)) { entry.Add(result); }

            return entry;
        }
        /// <summary>
        ///     <para>
        ///         Включить запись профилирования с автоматически формируемым снимком 
        ///         с условиями на необходимость обработки настроек объекта с учетом включения.
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <param name="preconditions">
        ///     Необязательные условия для проверки настроек на доступность. 
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     IMPROVED NC-1738 : [Instrumentation API : Улучшен состав перегрузок]
        /// </remarks>
        public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, 
                                                                string name,
                                                                object monitoringItem,
                                                                Func<IInstrumentationSettings, bool> preconditions)
        {
            // A bare null as the fourth argument matches both Func overloads and is ambiguous at
            // compile time. Cast it, or call the three-argument overload instead.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || !producer.CanSnapshotProduce) { return entry; }

            if (monitoringItem == null) { return entry; }

            // Preconditions run only when the entry has settings, and they receive
            // producer.LocalSettings rather than named settings. For example, an entry without
            // settings and preconditions s => false still gets the item.
            if (preconditions != null && entry.HasSettings()) 
            {
                if (!preconditions(producer.LocalSettings))
                    return entry;
            }

            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            if (namedItem != null)
            {
                entry.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            if (producer.TrySnapshotValue(out result, name, monitoringItem
                , producer.GetProfilingSettings()
                , asElement: false)) { entry.Add(result); }

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Включить запись профилирования с автоматически формируемым снимком 
        ///         с условиями на необходимость обработки настроек объекта с учетом включения.
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <param name="preconditions">
        ///     Необязательные условия для проверки настроек на доступность. 
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     Перегрузка с необязательными условиями
        /// </remarks>
        public static IProfilingEntry AddMonitoringItem(this IProfilingEntry entry, 
                                                                string name,
                                                                object monitoringItem,
                                                                Func<IProfilingEntry, bool> preconditions)
        {

            // In this overload the preconditions judge the entry itself and run whether or not it
            // has settings.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || !producer.CanSnapshotProduce) { return entry; }

            if (monitoringItem == null) { return entry; }
            
            // A null preconditions argument admits the item, the same as the three-argument
            // overload.
            if (preconditions != null) 
            {
                if (!preconditions(entry))
                    return entry;
            }

            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            if (namedItem != null)
            {
                entry.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            if (producer.TrySnapshotValue(out result, name, monitoringItem
                , producer.GetProfilingSettings()
                , asElement: false)) { entry.Add(result); }

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Добавить специфические свойства в элемент для частного сравнения.
        ///         Если присутствуют настройки грануляции, то в результат включается только их наименование
        ///         и значение, при их соответствии. В случае отсутствия настроек - добавляется запись с 
        ///         автоматически формируемым снимком. 
        ///     </para>
        /// </summary>
        /// <param name="entry">
        ///     Запись профилирования в которую необходимо включить запись монитора.
        /// </param>
        /// <param name="compareContainer">
        ///     Сравниваемый сегмент записи профилирования.
        /// </param>
        /// <param name="name">
        ///     Наименование включаемого значения монитора.
        /// </param>
        /// <param name="monitoringItem">
        ///     Значение монитора, которое необходимо включить в запись.
        /// </param>
        /// <returns>
        ///     Запись профилирования согласно примененного метода.
        /// </returns>
        /// <remarks>
        ///     <para>
        ///         Производит создание снимка переданного объекта для размещение в результирующей записи.
        ///     </para>
        ///     <para>
        ///         Встроенные поставщики снимков <see cref="RealtimeMonitoring.Providers"/> 
        ///         достаточно типов для всего спектра значений для отображения в мониторе.
        ///         Свойства простых классов (что не относятся к System.**, CommonComponents.**) 
        ///         обрабатывается с помощью рефлексии.
        ///     </para>
        /// </remarks>
        public static IProfilingEntry AddToCompareItem(
            this IProfilingEntry entry, 
            IRealtimeMonitoringCompareContainer compareContainer,
            string name,
            object monitoringItem)
        {
            // Items go into the compare container, never into the entry itself, but the entry
            // still has to be a producer that can make snapshots.
            var message = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if(message == null || !message.CanSnapshotProduce) { return entry; }

            if (compareContainer == null || monitoringItem == null) { return entry; }

            var propertiesItemCompareContainer = compareContainer as IRealtimeMonitoringPropertiesItem;

            // The container must also implement IRealtimeMonitoringPropertiesItem; otherwise
            // nothing is added and no error is raised.
            if (propertiesItemCompareContainer == null) { return entry; }


            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;


            if (namedItem != null)
            {

                // A named item is placed into the container as is, and the name argument is
                // ignored.
                propertiesItemCompareContainer.Add(namedItem);

                return entry;
            }

            IRealtimeMonitoringNamedItem result;

            // The snapshot uses the entry's profiling settings, not any settings of the container.
            // On failure the container is left unchanged.
            if (message.TrySnapshotValue(
                out result,
                name,
                monitoringItem,
                message.GetProfilingSettings(),
                asElement: false))
            {
                propertiesItemCompareContainer.Add(result);
            }

            return entry;
        }

        [Obsolete("Используйте метод без параметра asElement, т.к. он не учитывается.")]
        public static IProfilingEntry AddMonitoringItem(
            this IProfilingEntry entry,
            string name,
            object monitoringItem, bool asElement)
        {
            // asElement is not passed on, so this call behaves exactly like the three-argument
            // overload.
            return AddMonitoringItem(entry, name, monitoringItem);
        }

        /// <summary>
        ///     <para>
        ///         Установить или изменить тект сообщений записи профилирования.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования в которой изменяется текст сообщения записи.</param>
        /// <param name="messageText">Новое значение текста сообщений записи.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry SetMessage(this IProfilingEntry entry, string messageText)
        {

            var message = entry as RealtimeMonitoring.IMessageDetailsProducer;

            // When the entry cannot produce snapshots, the message text is also left unchanged,
            // not only the details.
            if (message == null || !message.CanSnapshotProduce) { return entry; }

            entry.MessageText = messageText;

            return entry;
        }

        /// <summary>
        ///     <para>
        ///        Установить или изменить тект сообщений записи профилирования c изменением типа записи.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования в которой изменяется текст сообщения записи.</param>
        /// <param name="messageText">Новое значение текста сообщений записи.</param>
        /// <param name="eventType">Новый тип записи.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry SetMessage(this IProfilingEntry entry, 
            string messageText, 
            TraceEventType eventType)
        {

            var message = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if (message == null || !message.CanSnapshotProduce) { return entry; }

            // The text is set before the event type. Both are skipped together when the entry
            // cannot produce snapshots.
            entry.MessageText = messageText;
            entry.ChangeEventType(eventType);

            return entry;
        }

        /// <summary>
        ///     Создать снимок конкретного значения, с учетом текущих настроек профилирования
        ///     на профилируемой записи. Если снимок создать не удалось, то при использовании
        ///     метода будет записано значение <c>false</c>, помимо этого можно вызвать общий метод 
        ///     расширения <see cref="CreateItemSnapshot"/> для формирования instance значения снимка <see cref="IRealtimeMonitoringNamedItem.EmptyItem"/>.
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="snapshot">
        ///     Поставщик сгенерированных данных для мониторинга. 
        ///     На не <c>null</c> получателе будет производится формирование данных методом
        ///     <see cref="RealtimeMonitoring.IMessageDetailsProducer.TrySnapshotValue"/>.
        /// </param>
        /// <param name="name">Имя добавляемого значения.</param>
        /// <param name="monitoringItem">Формируемое значение.</param>
        /// <returns>В случае успешного формирования значения - <c>true</c>, иначе <c>false</c>.</returns>
        public static bool TryCreateItemSnapshot(this IProfilingEntry entry, 
            out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem)
        {

            // An out parameter must be assigned on every path. Clearing it first makes each early
            // false return yield null.
            snapshot = null;

            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            // A null entry or a non-producer yields false rather than an exception.
            if ((producer == null) || (producer.CanSnapshotProduce == false)) { return false; }

            if (monitoringItem == null) { return false; }

            var namedItem = monitoringItem as IRealtimeMonitoringNamedItem;

            // A value that is already a named item is not snapshotted again and yields false. Such
            // values are meant to be added directly, for example through AddMonitoringSnapshot.
            if (namedItem != null) { return false; }

            // The result of TrySnapshotValue is returned unchanged, so false here also covers
            // values the producer could not snapshot.
            return producer.TrySnapshotValue(out snapshot, name, monitoringItem,
                producer.GetProfilingSettings(), asElement: false);
        }

        /// <summary>
        ///     Создать снимок конкретного значения, с учетом текущих настроек профилирования
        ///     на профилируемой записи. Если снимок создать не удалось, то при использовании
        ///     метода будет записано значение <c>false</c>, помимо этого можно вызвать общий метод 
        ///     расширения <see cref="CreateItemSnapshot"/> для формирования instance значения снимка <see cref="IRealtimeMonitoringNamedItem.EmptyItem"/>.
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="snapshot">
        ///     Поставщик сгенерированных данных для мониторинга. 
        ///     На не <c>null</c> получателе будет производится формирование данных методом
        ///     <see cref="RealtimeMonitoring.IMessageDetailsProducer.TrySnapshotValue"/>.
        /// </param>
        /// <param name="name">Имя добавляемого значения.</param>
        /// <param name="monitoringItem">Формируемое значение.</param>
        /// <param name="asElement">Признак искусственного создания значения.</param>
        /// <returns>В случае успешного формирования значения - <c>true</c>, иначе <c>false</c>.</returns>
        [Obsolete("Используйте метод без параметра asElement, т.к. он не учитывается.")]
        public static bool TryCreateItemSnapshot(this IProfilingEntry entry,
                                                    out IRealtimeMonitoringNamedItem snapshot,
                                                    string name,
                                                    object monitoringItem, 
                                                    bool asElement)
        {
            // asElement is not passed on, so the result is the same as the four-argument overload.
            return TryCreateItemSnapshot(entry, out snapshot, name, monitoringItem);
        }

        /// <summary>
        ///     Создать снимок конкретного значения, с учетом текущих настроек профилирования.
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="name">Имя добавляемого значения.</param>
        /// <param name="monitoringItem">Формируемое значение.</param>
        /// <returns>
        ///     В случае успешного формирования значения - формируемый снимок, иначе <see cref="IRealtimeMonitoringNamedItem.EmptyItem"/>.
        /// </returns>
        public static IRealtimeMonitoringNamedItem CreateItemSnapshot(
            this IProfilingEntry entry, string name, object monitoringItem)
        {
            IRealtimeMonitoringNamedItem item;

            // On any false result this returns NullItemType.NullItem instead of null, so the
            // result can be added without a null check. This includes values that are already
            // named items, which come back as NullItem rather than as themselves.
            return TryCreateItemSnapshot(entry, out item, name, monitoringItem)
                ? item
                : NullItemType.NullItem;
        }
        /// <summary>
        ///     Создать снимок конкретного значения, с учетом текущих настроек профилирования.
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="name">Имя добавляемого значения.</param>
        /// <param name="monitoringItem">Формируемое значение.</param>
        /// <param name="asElement">Признак искусственного создания значения.</param>
        /// <returns>
        ///     В случае успешного формирования значения - формируемый снимок, иначе <see cref="IRealtimeMonitoringNamedItem.EmptyItem"/>.
        /// </returns>
        [Obsolete("Используйте метод без параметра asElement, т.к. он не учитывается.")]
        public static IRealtimeMonitoringNamedItem CreateItemSnapshot(
            this IProfilingEntry entry, 
            string name, 
            object monitoringItem,
            bool asElement)
        {
            IRealtimeMonitoringNamedItem item;

            // asElement is ignored; the behaviour matches the three-argument overload.
            return TryCreateItemSnapshot(entry, out item, name, monitoringItem)
                ? item
                : NullItemType.NullItem;
        }

        /// <summary>
        ///     <para>
        ///         Включить запись в качестве значения монитора.
        ///     </para>
        /// </summary>
        /// <remarks>
        ///     <para><see cref="IProfilingEntry"/> так же имеет интерфейс для включения, но только строго типизированной записи.
        ///         Для включения записи произвольного типа необходимо использовать метод данный метод.</para>
        /// </remarks>
        /// <param name="entry">
        ///     <para>Запись профилирования в которую включается другая запись<see cref="IProfilingEntry"/>.</para>
        /// </param>
        /// <param name="snapshot">Снимок записи профилирования.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        /// <remarks>
        ///     <para>
        ///         Снимок записи - это любой instance, реализующий интерфейс <see cref="IProfilingEntry"/>. 
        ///         В отличии от диагностической записи <see cref="CommonEntry"/> может быть сделан снимок 
        ///         любой диагностической записи <see cref="IDiagnosticEntry"/> путем вызова метода 
        ///         <see cref="IProfilingEntry.TakeSnapshot"/> и записи снимка <see cref="IMessageInfo.Snapshot"/>
        ///         в поле монитора <see cref="IMessageInfo.MonitoringItem"/>.
        ///     </para>
        /// </remarks>
        public static IProfilingEntry AddMonitoringSnapshot(
            this IProfilingEntry entry,
            IRealtimeMonitoringNamedItem snapshot)
        {

            // Unlike AddMonitoringItem, this takes an existing snapshot and adds it through
            // producer.Add rather than entry.Add.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || (producer.CanSnapshotProduce == false)) { return entry; }

            // A null snapshot is ignored and the entry is returned unchanged.
            if (snapshot == null) { return entry; }

            producer.Add(snapshot);

            return entry;

        }

        /// <summary>
        ///     Формирование и возврат элемента чекпоинта в зависимости от условий.
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="name">Имя формируемого чекпоинта.</param>
        /// <param name="eventType">Тип формируемого события для чекпоинта.</param>
        /// <param name="description">Описание формируемого события чекпоинта.</param>
        /// <param name="monitoringItem">Формируемое значение.</param>
        /// <param name="preconditions">Необязательные условия для проверки настроек на соответствие.</param>
        /// <returns>
        ///     В случае формирования чекпоинта - формируемый чекпоинт, иначе <see cref="IRealtimeMonitoringPropertiesItem.EmptyItem"/>.
        /// </returns>
        public static IRealtimeMonitoringPropertiesItem CreateCheckpoint(
            this IProfilingEntry entry,
            string name = null,
            TraceEventType eventType = TraceEventType.Information,
            string description = null,
            object monitoringItem = null,
            Func<IProfilingEntry, bool> preconditions = null)
        {

            // Returns NullItemType.NullItem, never null, when checkpoints cannot be produced or
            // the preconditions reject the entry, so the result can be used without a null check.
            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || (producer.CanSnapshotProduce == false)) 
            { return NullItemType.NullItem; }

            if (preconditions !=null)
            {
                // Preconditions run only after the producer check, so they are never called with a
                // null entry or with one that cannot produce snapshots.
                if (!preconditions(entry)) return NullItemType.NullItem;
            } 

            var item = entry.CreateCheckpoint(name, eventType, description);

            // The value is stored under the fixed name "Details". If it cannot be snapshotted,
            // NullItem is added in its place, so the checkpoint still gets a Details child.
            if (monitoringItem!= null) item.Add(CreateItemSnapshot(entry,"Details", monitoringItem));

            return item;
        }

        /// <summary>
        ///     <para>
        ///         Включить в профилируемую запись значение с именем вызывающего метода.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <returns>Запись профилирования согласно примененного метода.</returns>
        public static IProfilingEntry AddMethodName(this IProfilingEntry entry)
        {

            var producer = entry as RealtimeMonitoring.IMessageDetailsProducer;

            if ((producer == null) || (producer.CanSnapshotProduce == false)) { return entry; }

            // The calling method is stored under the fixed name "MethodName".
            producer.AddCallingMethodName("MethodName");

            return entry;
        }

        /// <summary>
        ///     <para>
        ///         Проверка текущей записи на возможность отправки в зависимости от требуемого уровня отправки.
        ///     </para>
        /// </summary>
        /// <param name="entry">Запись профилирования вызывающая метод.</param>
        /// <param name="level">Запрашиваемый уровень отправки логирования.</param>
        /// <param name="priority">Необязательный. Необходимость переопределения значения настройки уровня. Указывается на предварительном условии отрицательного значения. По умолчанию 0.</param>
        /// <remarks>
        ///     IMPROVED NC-4184: [Опция Instrumentation WCF: маскировка/ограничение содержимого DataContract] 
        ///     
        /// </remarks>
        /// <returns>
        ///     <para>
        ///          В случае безусловной отправки записи в зависимости от установленных настроек - <c>true</c>, иначе - <c>false</c>.
        ///     </para>
        ///     
        ///     <table border="1">
        ///         <caption>Условия записи в журнал событий в зависимости от результата условия.</caption>
        ///         <thead>
        ///             <tr>
        ///                 <th>Writable</th>
        ///                 <th>Поведение</th>
        ///             </tr>      
        ///         </thead>
        ///         <tbody>
        ///             <tr>
        ///                 <td><c>false</c>/<c>true</c></td>
        ///                 <td>
        ///                     Не выполняется запись
        ///                 </td>
        ///             </tr>      
        ///             <tr>
        ///                 <td><c>true</c>/<c>false</c></td>
        ///                 <td>
        ///                     Выполняется запись
        ///                 </td>
        ///             </tr>      
        ///         </tbody>
        ///     </table>
        /// </returns>
        public static bool SuitLevelConditions(this IProfilingEntry entry, int level, int priority = 0)
        {
            

            // A null entry is never sent, not even for level 1 or -1.
            if (entry == null) return false;

            // level = -1, 1 : всегда запись
            // level = int.MinValue : служебное значение для обработки записи с ошибкой
            // level = int.MaxValue : Значение, свойственное режиму отладки (чекпоинт)

            // level from configuration : значение из настроек
            const int AlwaysSend = int.MinValue, NotEffectSending = 0, Properly = 1;

            // Levels 1 and -1 send regardless of the entry's own MonitoringLevel.
            if (level == Properly || level == -Properly) return true;

            // From here on, message is the entry's own level. Message 0 sends on the regular path
            // for every level except int.MinValue and int.MaxValue. Message int.MinValue or
            // int.MaxValue sends for any level, and both cases return before any Math.Abs call
            // below. A negative message needs an exact match in magnitude: -3 sends level 3 or -3
            // but not 2 or 5. A positive message sends any nonzero level of equal or smaller
            // magnitude: 4 sends level 2, -4 or 4 but not 6. Level 0 is sent only when message is
            // 0, int.MinValue or int.MaxValue.
            int message = entry.MonitoringLevel;

            // Default messaging

                // Regular messaging
                if (message == NotEffectSending
                    && (level!= AlwaysSend && level!= int.MaxValue)) return true;

                // Indication messaging
                if (message == AlwaysSend || message == int.MaxValue) return true;

            // Abnormal messaging

                // Store always?
                if (message < NotEffectSending)
                     return (Math.Abs((long)message) == Math.Abs((long)level));

                // Proper?
                if ((level != NotEffectSending) && Math.Abs((long)message) >= Math.Abs((long)level)) return true;

            // Reached when a positive message is smaller in magnitude than level, when level is 0
            // and message is positive, or when message 0 meets level int.MaxValue.
            return false;
        }

        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="changeEventType">Тип записи, выполняемый перед записью в канал событий.</param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, 
                                 TraceEventType changeEventType)
        {

            // Disabled entries and entries that are not real messages are skipped silently, before
            // the event type is touched, so a skipped entry keeps its type.
            if (instrumentationService == null || profilingEntry == null 
                || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) { return; }

            // The new event type stays on the entry after writing, so later writes of the same
            // entry see it.
            profilingEntry.ChangeEventType(changeEventType);

            instrumentationService.Write(profilingEntry);
        }

        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="changeEventType">Тип записи, выполняемый перед записью в канал событий.</param>
        /// <param name="preconditions">
        ///     Условие, котоырй проверяет настройки на соответствие. В случае несоответствия - запись не производится. 
        /// </param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, 
                                 TraceEventType changeEventType,
                                 Func<IProfilingEntry,bool> preconditions)
        {

            // Same guards as the overload without preconditions, which run first so that
            // preconditions never see null or disabled entries.
            if (instrumentationService == null || profilingEntry == null
                || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) { return; }

            if (preconditions != null)
            {
                // Preconditions are checked before the type change, so a rejected entry keeps its
                // original event type.
                if (!preconditions(profilingEntry)) return; 
            } 

            profilingEntry.ChangeEventType(changeEventType);

            instrumentationService.Write(profilingEntry);
        }
        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий и
        ///     настроек конкретного события профилирования.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="settingsName">Имя настроек, которые необходимо проверить перед записью в канал событий.</param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, string settingsName)
        {
            // A null settings name means nothing is written, rather than falling back to the
            // general conditions.
            if (instrumentationService == null || profilingEntry == null || settingsName == null
                    || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) 
            { return; }

            // The explicit cast throws InvalidCastException when the service does not also
            // implement IInternalInstrumentationService. A null service has already returned
            // above.
            var internalService = (IInternalInstrumentationService) instrumentationService;


            // This overload never changes the event type; the entry is written as it is.
            if (internalService.ShouldProfile(settingsName))
                instrumentationService.Write(profilingEntry);
        }

        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий и
        ///     настроек конкретного события профилирования.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="settingsName">Имя настроек, которые необходимо проверить перед записью в канал событий.</param>
        /// <param name="preconditions"> Условие, котоырй проверяет настройки на соответствие. В случае несоответствия - запись не производится.</param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, string settingsName, 
                                 Func<IInstrumentationSettings, bool> preconditions)
        {
            if (instrumentationService == null || profilingEntry == null || settingsName == null 
                    || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) 
            { return; }

            // The explicit cast throws InvalidCastException for a service that does not implement
            // IInternalInstrumentationService.
            var internalService = (IInternalInstrumentationService)instrumentationService;

            // Preconditions are handed to ShouldProfile together with the settings name instead of
            // being called here.
            if (internalService.ShouldProfile(settingsName, preconditions))
                instrumentationService.Write(profilingEntry);
        }

        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий и
        ///     входных настроек, которые необходимо проверить перед записью в канал событий.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="changeEventType">Тип записи, выполняемый перед записью в канал событий.</param>
        /// <param name="settingsName">Имя настроек, которые необходимо проверить перед записью в канал событий.</param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, 
                                 TraceEventType changeEventType, string settingsName)
        {
            if (instrumentationService == null || profilingEntry == null || settingsName == null
                    || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) 
            { return; }

            // The type is changed before ShouldProfile is asked, so an entry that is then not
            // written still carries the new type.
            profilingEntry.ChangeEventType(changeEventType);

            var internalService = (IInternalInstrumentationService)instrumentationService;


            if (internalService.ShouldProfile(settingsName))
                instrumentationService.Write(profilingEntry);
        }

        /// <summary>
        ///     Запись в канал журналирования запись профилирования.
        ///     Выполняется запись согласно общих настроенных условий публикации событий и
        ///     входных настроек, которые необходимо проверить перед записью в канал событий.
        /// </summary>
        /// <param name="instrumentationService">Журнал событий для записи.</param>
        /// <param name="profilingEntry">Запись профилирования выполняемая запись.</param>
        /// <param name="changeEventType">Тип записи, выполняемый перед записью в канал событий.</param>
        /// <param name="settingsName">Имя настроек, которые необходимо проверить перед записью в канал событий.</param>
        /// <param name="preconditions"> Условие, котоырй проверяет настройки на соответствие. В случае несоответствия - запись не производится.</param>
        public static void Write(this IInstrumentationService instrumentationService,
                                 IProfilingEntry profilingEntry, 
                                 TraceEventType changeEventType, string settingsName,
                                 Func<IInstrumentationSettings, bool> preconditions)
        {
            if (instrumentationService == null || profilingEntry == null || settingsName == null
                    || !profilingEntry.IsEnabled || !profilingEntry.IsRealMessage) { return; }

            // The type is changed before ShouldProfile and the preconditions decide, so an entry
            // that is then rejected still carries the new type.
            profilingEntry.ChangeEventType(changeEventType);

            var internalService = (IInternalInstrumentationService)instrumentationService;


            if (internalService.ShouldProfile(settingsName, preconditions))
                instrumentationService.Write(profilingEntry);
        }
    }
}
