/*
 * Describes a scheme node identified by Guid, with provider, name, type, attributes, child nodes,
 * role-tagged references to other nodes and a linked-index flag.
 */
using System;
using System.Collections.Generic;
namespace CommonComponents.Catalog
{
    public interface ISchemeItem
    {
        string Provider { get; }

        Guid Id { get; }

        string Name { get; }

        string Type { get; }

        IEnumerable<ISchemeItemAttribute> Attributes { get; }

        IEnumerable<ISchemeItem> Children { get; }

        IEnumerable<ISchemeItemReference> References { get; }

        bool HasLinkedIndex { get; }
    }
}
