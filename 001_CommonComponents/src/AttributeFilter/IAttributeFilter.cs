/*
 * Declares a filter that tests an attribute dictionary, combines with other filters by And or Or,
 * and reports serializability.
 */
using System.Collections.Generic;

namespace CommonComponents.AttributeFilter
{
    public interface IAttributeFilter
    {
        bool Invoke(IDictionary<string, object> attributes);

        IAttributeFilter And(params IAttributeFilter[] filtersToCombine);

        IAttributeFilter Or(params IAttributeFilter[] filtersToCombine);

        bool IsSerializable { get; }
    }
}
