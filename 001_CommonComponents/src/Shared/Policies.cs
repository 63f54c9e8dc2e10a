using System;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Информация о наборе политик с типом <see cref="IReadablePolicy"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// var registerInfo = new PolicyListBuilder().
    ///                             Add(new PolicyInfo&lt;IReadablePolicy&gt;("Counter", counter)). // ключ задается именем поля
    ///                             AddByDefault("SomeProperty", new Policy([выражение])). // ключ по умолчанию - Key&lt;Имя Класса&gt;
    ///                             Add(new ReadablePolicyInfo("SomePolicy", new ReadablePolicy(version))).
    ///                             ToRegisterPolicyInfo().FirstOrDefault(); // возвращает единственный элемент или значение по умолчанию
    /// </code>
    /// </example>    
    public sealed class ReadablePolicyInfo : PolicyInfo
    {

        /// <summary>
        /// Инициализирует экземпляр класса ReadablePolicyInfo.
        /// </summary>
        /// <param name="policyKey">
        /// Ключ политики.
        /// </param>
        /// <param name="policyValue">
        /// Значение политики.
        /// </param>        
        public ReadablePolicyInfo(object policyKey, object policyValue) 
            : base(typeof(IReadablePolicy), policyKey, new ReadablePolicy(policyValue)) {
        }

        /// <summary>
        /// Возвращает значения пары (ключ, значение).
        /// </summary>
        /// <returns>Пара (ключ, значение).</returns>
        public KeyValuePair<object, IReadablePolicy> ToPair()
        {
         // The cast is valid because the constructor always stores a ReadablePolicy under the key
         // type IReadablePolicy.
         return new KeyValuePair<object, IReadablePolicy>(this.Key, (IReadablePolicy) this.Policy);   
        }

        /// <summary>
        /// Приводит экземпляр класса ReadablePolicyInfo к значению пары (ключ, значение).
        /// </summary>
        /// <param name="policyInfo">Информация о политике с типом <see cref="IReadablePolicy"/>.</param>
        /// <returns>Ключ-Значение пары</returns>
        public static implicit operator KeyValuePair<object, IReadablePolicy>(ReadablePolicyInfo policyInfo)
        {
            // A null info converts to a pair with a null key and a null policy instead of
            // throwing.
            return ReferenceEquals(policyInfo, null) ? new KeyValuePair<object, IReadablePolicy>() : policyInfo.ToPair();
        }
    }

    /// <summary>
    /// Представляет политику, предоставляющую только возможность чтения информации.
    /// </summary>
    /// <remarks>
    /// Политика можно использовать в конструкторе, для получения инофрмации полиики нужно воспользоваться методами 
    /// <see cref="IReadablePolicy.GetValue()"/> или <see cref="IReadablePolicy.GetValue&lt;TValue&gt;()"/>.
    /// </remarks>
    [Serializable]
    public sealed class ReadablePolicy : IReadablePolicy, IPolicy
    {
        private object value;

        /// <summary>
        /// Инициализирует экземпляр класса ReadablePolicy.
        /// </summary>
        public ReadablePolicy() : this(null) {
        }

        /// <summary>
        /// Инициализирует экземпляр класса ReadablePolicy.
        /// </summary>
        /// <param name="value">Значение.</param>
        public ReadablePolicy(object value) {
            SetValue(value);
        }

        /// <summary>
        /// Возвращает значение политики.
        /// </summary>
        /// <returns>Значение политики.</returns>
        public object GetValue() {
            return value;
        }

        /// <summary>
        /// Возвращает значение политики, приведенное к типу TValue.
        /// </summary>
        /// <typeparam name="TValue">Желаемый тип значения политики.</typeparam>
        /// <returns>Значение политики, приведенное к типу TValue.</returns>
        public TValue GetValue<TValue>() {
            // This is an unboxing or reference cast. A null value converts to a reference or
            // nullable type but throws for a non-nullable value type.
            return (TValue)GetValue();
        }

        private void SetValue(object newValue) {
            this.value = newValue;
        }
    }
}
