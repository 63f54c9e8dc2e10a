using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;


namespace CommonComponents.Catalog
{
  /// <summary>
  /// Represents the result of a catalog create instance function. This lets your know about all of the items that were
  /// created as well as any exceptions that were encountered during the creation process.
  /// </summary>
  public sealed class CatalogCreationResult
  {
    private readonly List<KeyValuePair<ICatalogItem, object>> createdInstances;
    private readonly List<Exception> exceptions;

    /// <summary>
    /// Chains to the exception constructor to get an empty error list, so a success result still
    /// has non-null Exceptions; the null check only runs after that chaining.
    /// </summary>
    public CatalogCreationResult(IEnumerable<KeyValuePair<ICatalogItem, object>> createdInstances) : this(new Exception[0])
    {
      if (createdInstances == null)
        throw new ArgumentNullException("createdInstances");
      this.createdInstances = createdInstances.ToList();
    }

    /// <summary>
    /// A null array fails inside ToList with ArgumentNullException before the other constructor's
    /// check is reached.
    /// </summary>
    public CatalogCreationResult(params Exception[] exceptions) : this(exceptions.ToList()) { }
    public CatalogCreationResult(IEnumerable<Exception> exceptions)
    {
      if (exceptions == null)
        throw new ArgumentNullException("exceptions");
      this.exceptions = exceptions.ToList();
      // Error-only results get an empty list, so CreatedInstances never returns null.
      this.createdInstances = new List<KeyValuePair<ICatalogItem, object>>();
    }

    /// <summary>
    /// Gets all the created instances by the catalog creation process.
    /// </summary>
    /// <remarks>Every key in the <see cref="KeyValuePair{TKey,TValue}"/> is the catalog item for which the object was created. The value of the key/value pair is the actual 
    /// instance object creation.
    /// </remarks>
    public IEnumerable<KeyValuePair<ICatalogItem, object>> CreatedInstances
    {
      get
      {
        // Returns a new copy on every read, so callers cannot change the stored pairs.
        return createdInstances.ToList();
      }
    }

    /// <summary>
    /// Gets all the exceptions the occurred during the catalog creation process.
    /// </summary>
    public IEnumerable<Exception> Exceptions
    {
      get { return exceptions.ToList(); }
    }
  }
}
