namespace CommonComponents.EventPubSub
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;

    using CommonComponents.Shared;

    /// <summary>
    /// Класс для хранения атрибутов события.
    /// Минимальный набор атрибутов:
    /// EID, ServicesKeys, Number, Name, CreateTime, Scope, Type, Contract, HostName.
    /// </summary>
    [Serializable]
    public sealed class EventMessage : IDictionary<string, object>, ISerializable, ICloneable
    {
        /// <summary>
        /// Разделитель массива значений в строковом преофмате.
        /// </summary>
        private const char GuidArrayStringSeparator = ',';

        /// <summary>
        /// Словарь атрибутов события.
        /// </summary>
        private readonly Dictionary<string, object> attributes;

        /// <summary>
        /// Набор имен атрибутов, которые не получены явно из EventPublishException, EventPublisher и не нужны при формировании события.
        /// </summary>
        public static readonly string[] ProhibitedAttributesNames;

        /// <summary>
        /// Набор имен атрибутов, которые имеют значения по умолчанию, или которые обязательно должны быть установлены в явном виде.
        /// </summary>
        public static readonly string[] OptionalAttributesNames;

        /// <summary>
        /// Набор имен атрибутов, которые необходимы при формировании события.
        /// </summary>
        public static readonly string[] RequiredAttributesNames;

        /// <summary>
        /// Набор имен атрибутов, которые заполняются при формирвоании события.
        /// </summary>
        public static readonly string[] AllAttributesNames;


        /// <summary>
        /// The name sets are built once per type load; AllAttributesNames depends on the other
        /// three, so it must be assigned last.
        /// </summary>
        static EventMessage()
        {
            ProhibitedAttributesNames = new string[]
                                            {
                                                "EID",
                                                "ServicesKeys",
                                                "Number",

                                                "ServerName",
                                                "HostName",
                                                "PublisherTypeString",
                                                "HostRole",
                                                "PublisherContractString",
                                                "PublisherID"
                                            };

            OptionalAttributesNames = new string[]
                                          {
                                              "CorrelationKey",
                                              "ReplacementKey",
                                              "Scope",
                                              "RelevanceInterval"
                                          };

            RequiredAttributesNames = new string[]
                                          {
                                              "Name",
                                              "CreateTime"
                                          };

            // Union drops duplicate names, so a name listed in more than one group appears once in
            // AllAttributesNames; the order is prohibited, then optional, then required.
            AllAttributesNames = ProhibitedAttributesNames
                .Union(OptionalAttributesNames)
                .Union(RequiredAttributesNames)
                .ToArray();
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса EventMessage.
        /// </summary>
        internal EventMessage(IDictionary<string, object> attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }

            // The attributes are copied into a new dictionary, so later changes to the caller's
            // dictionary do not reach this event.
            this.attributes = new Dictionary<string, object>(attributes);
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса EventMessage.
        /// </summary>
        internal EventMessage(SerializationInfo info, StreamingContext context)
        {
            this.attributes = new Dictionary<string, object>();
            foreach (var item in info)
            {
                // Only null or values whose type code is not Object are accepted, meaning
                // primitives, strings, DateTime and similar (a null is recorded with type Object).
                // Guids, TimeSpans and Guid arrays are kept as strings for this reason.
                if (item.Value != null && Type.GetTypeCode(item.ObjectType) == TypeCode.Object)
                {
                    throw new ArgumentException(
                        string.Format("The values of attributes are supposed to be simple objects! ('{0}' value is not)", item.Name));
                }

                // Add throws on a repeated name, but SerializationInfo already holds unique names.
                this.attributes.Add(item.Name, item.Value);
            }
        }


        /// <summary>
        /// Gets or sets EID события.
        /// </summary>
        public Guid EID
        {
            get
            {
                // EID is stored as a string and parsed on every read; a missing attribute or a
                // non-string value throws ArgumentOutOfRangeException, and a null value reaches
                // Guid.Parse as null.
                return Guid.Parse(this.GetNullableAttributeValue<string>("EID"));
            }
            
            internal set
            {
                this.SetAttributeValue("EID", value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets ключ группировки события.
        /// </summary>
        public Guid CorrelationKey
        {
            get
            {
                return Guid.Parse(this.GetNullableAttributeValue<string>("CorrelationKey"));
            }
            
            internal set
            {
                this.SetAttributeValue("CorrelationKey", value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets ключ зомены события.
        /// </summary>
        public Guid ReplacementKey
        {
            get
            {
                return Guid.Parse(this.GetNullableAttributeValue<string>("ReplacementKey"));
            }
            
            internal set
            {
                this.SetAttributeValue("ReplacementKey", value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets время формирования события.
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return this.GetNotNullableAttributeValue<DateTime>("CreateTime");
            }
            
            internal set
            {
                this.SetAttributeValue("CreateTime", value);
            }
        }

        /// <summary>
        /// Gets or sets диапозон актуальности события.
        /// </summary>
        public TimeSpan RelevanceInterval
        {
            get
            {
                // The string comes from TimeSpan.ToString in the setter, for example "01:30:00",
                // and is parsed back here on each read.
                return TimeSpan.Parse(this.GetNullableAttributeValue<string>("RelevanceInterval"));
            }
            
            internal set
            {
                this.SetAttributeValue("RelevanceInterval", value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets имя события.
        /// </summary>
        public string Name
        {
            get
            {
                return this.GetNullableAttributeValue<string>("Name");
            }
            
            internal set
            {
                this.SetAttributeValue("Name", value);
            }
        }

        /// <summary>
        /// Gets or sets порядковый номер события.
        /// </summary>
        public long Number
        {
            get
            {
                // Number must be stored as a long; an int value fails the exact type check and
                // throws.
                return this.GetNotNullableAttributeValue<long>("Number");
            }
            
            internal set
            {
                this.SetAttributeValue("Number", value);
            }
        }

        /// <summary>
        /// Gets or sets tscope события.
        /// </summary>
        public EventScope Scope
        {
            get
            {
                // Scope must be stored as an EventScope value, because an exact type match is
                // required and a boxed integer fails.
                return this.GetNotNullableAttributeValue<EventScope>("Scope");
            }
            
            internal set
            {
                this.SetAttributeValue("Scope", value);
            }
        }

        /// <summary>
        /// Gets or sets имя сервера.
        /// </summary>
        public string ServerName
        {
            get
            {
                return this.GetNullableAttributeValue<string>("ServerName");
            }

            internal set
            {
                this.SetAttributeValue("ServerName", value);
            }
        }

        /// <summary>
        /// Gets or sets имя хоста.
        /// </summary>
        public string HostName
        {
            get
            {
                return this.GetNullableAttributeValue<string>("HostName");
            }

            internal set
            {
                this.SetAttributeValue("HostName", value);
            }
        }

        /// <summary>
        /// Gets or sets имя роли хоста.
        /// </summary>
        public string HostRole
        {
            get
            {
                return this.GetNullableAttributeValue<string>("HostRole");
            }

            internal set
            {
                this.SetAttributeValue("HostRole", value);
            }
        }

        /// <summary>
        /// Gets or sets имя типа хоста публикатора.
        /// </summary>
        public string PublisherTypeString
        {
            get
            {
                return this.GetNullableAttributeValue<string>("PublisherTypeString");
            }

            internal set
            {
                this.SetAttributeValue("PublisherTypeString", value);
            }
        }

        /// <summary>
        /// Gets or sets имя контракта хоста публикатора.
        /// </summary>
        public string PublisherContractString
        {
            get
            {
                return this.GetNullableAttributeValue<string>("PublisherContractString");
            }

            internal set
            {
                this.SetAttributeValue("PublisherContractString", value);
            }
        }

        /// <summary>
        /// Gets or sets EID хоста публикатора.
        /// </summary>
        public Guid PublisherID
        {
            get
            {
                return Guid.Parse(this.GetNullableAttributeValue<string>("PublisherID"));
            }

            internal set
            {
                this.SetAttributeValue("PublisherID", value.ToString());
            }
        }
        
        /// <summary>
        /// Gets or sets ключи сервисов которым предназначено событие.
        /// </summary>
        public Guid[] ServicesKeys
        {
            get
            {
                // The stored form is the text written by GuidArrayToString. A stored empty or
                // blank string yields an empty array, not null.
                return EventMessage.ParseGuidArrayFromString(this.GetNullableAttributeValue<string>("ServicesKeys"));
            }
            
            internal set
            {
                // A null array throws ArgumentNullException, so ServicesKeys cannot be cleared by
                // assigning null.
                this.SetAttributeValue("ServicesKeys", EventMessage.GuidArrayToString(value));
            }
        }

        /// <summary>
        /// Не поддерживается: событие доступно только для чтения.
        /// </summary>
        /// <param name="key">Имя атрибута.</param>
        /// <param name="value">Значение атрибута.</param>
        public void Add(string key, object value)
        {
            // The event is read-only to callers; only the internal property setters change
            // attributes, through SetAttributeValue.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Определяет, содержит ли событие атрибут с указанным именем.
        /// </summary>
        /// <param name="key">Имя атрибута.</param>
        /// <returns>Значение true, если событие содержит атрибут, иначе - значение false.</returns>
        public bool ContainsKey(string key)
        {
            return this.attributes.ContainsKey(key);
        }

        /// <summary>
        /// Перечень имен атрибутов события.
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                return this.attributes.Keys;
            }
        }

        /// <summary>
        /// Не поддерживается: событие доступно только для чтения.
        /// </summary>
        /// <param name="key">Имя атрибута.</param>
        public bool Remove(string key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Возвращает значение указанного атрибута, если N содержит параметр, иначе - значение по умолчанию для типа значения параметра.
        /// </summary>
        /// <param name="key">Имя атрибута.</param>
        /// <param name="value">Значение атрибута.</param>
        /// <returns>Значение true, если ключ атрибута был найден, иначе - значение false.</returns>
        public bool TryGetValue(string key, out object value)
        {
            return this.attributes.TryGetValue(key, out value);
        }

        /// <summary>
        /// Перечень значений атрибутов события.
        /// </summary>
        public ICollection<object> Values
        {
            get
            {
                return this.attributes.Values;
            }
        }

        /// <summary>
        /// Получает атрибут события; установка не поддерживается.
        /// </summary>
        /// <param name="key">Имя атрибута.</param>
        /// <returns>Значение атрибута.</returns>
        public object this[string key]
        {
            get
            {
                return this.attributes[key];
            }
            set
            {
                // Indexer writes are refused; reads of a missing key throw KeyNotFoundException
                // from the inner dictionary.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Не поддерживается: событие доступно только для чтения.
        /// </summary>
        /// <param name="item">Атрибут события.</param>
        public void Add(KeyValuePair<string, object> item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Не поддерживается: событие доступно только для чтения.
        /// </summary>
        public void Clear()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Определяет, содержит ли событие заданный атрибут.
        /// </summary>
        /// <param name="item">Атрибут события.</param>
        /// <returns>Значение true, если атрибут содержится в событии; в противном случае — значение false.</returns>
        public bool Contains(KeyValuePair<string, object> item)
        {
            return this.attributes.Contains<KeyValuePair<string, object>>(item);
        }

        /// <summary>
        /// Копирует атрибуты событие в указанный массив.
        /// </summary>
        /// <param name="array">Массив, который является назначением для копируемых атрибутов события.</param>
        /// <param name="arrayIndex">Индекс, с которого начинается копирование.</param>
        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            // Every attribute is copied; an array too short from arrayIndex on makes Array.Copy
            // throw.
            Array.Copy(this.attributes.ToArray(), 0, array, arrayIndex, this.attributes.Count);
        }

        /// <summary>
        /// Получает число атрибутов в событии.
        /// </summary>
        public int Count
        {
            get
            {
                return this.attributes.Count;
            }
        }

        /// <summary>
        /// Получает значение, указывающее, что коллекция атрибутов доступна только для чтения.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Не поддерживается: событие доступно только для чтения.
        /// </summary>
        /// <param name="item">Атрибут события.</param>
        public bool Remove(KeyValuePair<string, object> item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Возвращает перечислитель, осуществляющий итерацию по атрибутам события.
        /// </summary>
        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return this.attributes.GetEnumerator();
        }

        /// <summary>
        /// Возвращает перечислитель, который осуществляет перебор элементов в коллекции.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.attributes.GetEnumerator();
        }


        /// <summary>
        /// Уставливает значения указанного атрибута, если он не существует - добавляет его.
        /// </summary>
        private void SetAttributeValue(string attributeName, object value)
        {
            if (this.attributes.ContainsKey(attributeName))
            {
                this.attributes[attributeName] = value;
            }
            else
            {
                this.attributes.Add(attributeName, value);
            }
        }

        /// <summary>
        /// Возвращает значение указанного атрибута.
        /// </summary>
        private TValue GetNullableAttributeValue<TValue>(string attributeName) where TValue : class
        {
            if (!this.attributes.ContainsKey(attributeName))
            {
                throw new ArgumentOutOfRangeException(
                    "attributeName", 
                    string.Format("Attribute with name '{0}' does not exist in event!", attributeName));
            }

            if (this.attributes[attributeName] == null)
            {
                return null;
            }
            
            // The type must match exactly, not just be assignable, so a value of a derived type is
            // reported as the wrong type.
            if (this.attributes[attributeName].GetType() != typeof(TValue))
            {
                throw new ArgumentOutOfRangeException(
                    "attributeName", 
                    string.Format("Attribute with name '{0}' does not correspond to desired type '{1}'!", attributeName, typeof(TValue)));
            }

            return (TValue)this.attributes[attributeName];
        }

        /// <summary>
        /// Возвращает значение указанного атрибута.
        /// </summary>
        private TValue GetNotNullableAttributeValue<TValue>(string attributeName) where TValue : struct
        {
            if (!this.attributes.ContainsKey(attributeName))
            {
                throw new ArgumentOutOfRangeException(
                    "attributeName", 
                    string.Format("Attribute with name '{0}' does not exist in event!", attributeName));
            }

            // Unlike the class version, a null value here is reported as a type mismatch rather
            // than returned.
            if (this.attributes[attributeName] == null ||
                this.attributes[attributeName].GetType() != typeof(TValue))
            {
                throw new ArgumentOutOfRangeException(
                    "attributeName", 
                    string.Format("Attribute with name '{0}' does not correspond to desired type '{1}'!", attributeName, typeof(TValue)));
            }

            return (TValue)this.attributes[attributeName];
        }

        #region ISerializable Members

        /// <summary>
        /// Заполняет объект SerializationInfo данными, которые требуются для создания полной сериализованной копии события.
        /// </summary>
        /// <param name="info">Информация о сериализованном объекте.</param>
        /// <param name="context">Контекст сериализации.</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // SetType points back at EventMessage, so deserialization goes through the
            // SerializationInfo constructor, which allows only simple values.
            info.SetType(typeof(EventMessage));
            foreach (var item in this.attributes)
            {
                // Each attribute becomes one serialization entry under its own name; a complex
                // value would be written here but rejected when read back.
                info.AddValue(item.Key, item.Value);
            }
        }

        #endregion

        #region Comparer

        /// <summary>
        /// Two events are equal when their EID values match. Both events need an EID attribute
        /// stored as a string, or Equals and GetHashCode throw.
        /// </summary>
        public class EventMessageGuidEqualityComparer : IEqualityComparer<EventMessage>
        {
            #region IEqualityComparer<Event> Members

            public bool Equals(EventMessage x, EventMessage y)
            {
                return x.EID.Equals(y.EID);
            }

            public int GetHashCode(EventMessage obj)
            {
                return obj.EID.GetHashCode();
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Сериализует массив Guid в строку.
        /// </summary>
        /// <param name="array">Массив Guid.</param>
        /// <returns>Строка Guid-ов.</returns>
        private static string GuidArrayToString(Guid[] array)
        {
            if (object.ReferenceEquals(array, null))
            {
                throw new ArgumentNullException("array");
            }

            if (array.Length == 0)
            {
                return string.Empty;
            }

            var result = array[0].ToString();
            for (var index = 1; index < array.Length; ++index)
            {
                // Each item after the first is written with a comma and a space. For example, two
                // Guids give "g1, g2"; the parser trims each piece, so both forms read back.
                result = string.Format("{0}{1} {2}", result, EventMessage.GuidArrayStringSeparator, array[index]);
            }
            
            return result;
        }

        /// <summary>
        /// Парсит строку Guid-ов в массив из них.
        /// </summary>
        /// <param name="arrayString">Строка Guid-ов.</param>
        /// <returns>Массив Guid-ов.</returns>
        private static Guid[] ParseGuidArrayFromString(string arrayString)
        {
            if (object.ReferenceEquals(arrayString, null))
            {
                throw new ArgumentNullException("arrayString");
            }

            arrayString = arrayString.Trim();

            if (arrayString.Equals(string.Empty))
            {
                return new Guid[0];
            }

            var result = new List<Guid>();

            // Empty pieces are skipped, so a trailing or doubled comma is accepted. A piece that
            // is not a valid Guid makes Guid.Parse throw FormatException.
            foreach (var guidString in arrayString.Split(new char[] { EventMessage.GuidArrayStringSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                result.Add(Guid.Parse(guidString.Trim()));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Клонирует событие.
        /// </summary>
        /// <returns>Копия события.</returns>
        public object Clone()
        {
            // The new event gets its own copy of the dictionary, but the attribute values
            // themselves are shared; this is safe because they are simple values.
            return new EventMessage(this.attributes);
        }
    }
}
