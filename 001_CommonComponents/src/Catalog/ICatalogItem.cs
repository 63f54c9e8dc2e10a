/*
 * Describes a catalog node with scheme, catalog, type, name, address, attributes with typed
 * lookup, and parent and children links forming a tree.
 */
using System;
using System.Collections.Generic;
namespace CommonComponents.Catalog
{
    public interface ICatalogItem
    {
        string Scheme { get; }

        string Catalog { get; }

        string Type { get; }

        string Name { get; }

        Uri Address { get; }

        IEnumerable<ICatalogItemAttribute> Attributes { get; }

        T GetAttributeValue<T>(string attrName);

        ICatalogItem Parent { get; }

        IEnumerable<ICatalogItem> Children { get; }
    }
}
