namespace CommonComponents.Dal
{
    using System;


    /// <summary>
    /// Представляет объект, предназначенный для однозначной идентификации  
    /// объектов базы данных сервиса, которые не подлежат декомпозиции и 
    /// доступны только для чтения.
    /// </summary>
    public sealed class ReadOnlyDalObjectName
    {
        /// <summary>
        /// Идентификатор объекта базы данных.
        /// </summary>
        private readonly DalObjectId id;


        /// <summary>
        /// Инициализирует новый экземпляр класса ReadOnlyDalObjectName.
        /// </summary>
        /// <param name="id">
        /// Идентификатор объекта базы данных.
        /// </param>
        internal ReadOnlyDalObjectName(DalObjectId id)
        {
            // The name is a read-only view over one identifier; it never builds or changes names
            // itself.
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            this.id = id;
        }


        /// <summary>
        /// Получает наименование модуля.
        /// </summary>
        public string ModuleName
        {
            // Each property reads straight from the wrapped id on every call, so this object keeps
            // no copy of the name parts.
            get { return this.id.ModuleName; }
        }

        /// <summary>
        /// Получает имя схемы базы данных.
        /// </summary>
        public string SchemaName
        {
            get { return this.id.SchemaName; }
        }

        /// <summary>
        /// Получает имя объекта базы данных.
        /// </summary>
        public string ObjectName
        {
            get { return this.id.ObjectName; }
        }


        /// <summary>
        /// Возвращает полное имя объекта базы данных.
        /// </summary>
        /// <returns>
        /// Полное имя объекта базы данных в виде строки.
        /// </returns>
        public string GetFullObjectName()
        {
            // The full-name format comes entirely from DalObjectId; this wrapper adds no text of
            // its own.
            return this.id.GetFullObjectName();
        }
    }
}
