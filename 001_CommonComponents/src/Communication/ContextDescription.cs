using System;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Describes a communication context by its name.
    /// </summary>
    [Serializable]
    public sealed class ContextDescription
    {
        public ContextDescription(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
