using System;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Атрибут класса, определяющий типы, которые будут разрешены для регистрации и использования.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class CommunicationContractAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple lets one class name several contracts. A null contractType throws when the
        /// attribute is read through reflection, not at compile time.
        /// </summary>
        public CommunicationContractAttribute(Type contractType)
        {
            if (object.ReferenceEquals(contractType, null))
                throw new ArgumentNullException("contractType");

            ContractType = contractType;
        }

        public Type ContractType { get; private set; }
    }
}
