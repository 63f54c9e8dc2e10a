using System;
using System.Collections.Generic;
using CommonComponents.Catalog;
using CommonComponents.Instrumentation;
using CommonComponents.Shared;

public interface IGreeter { string Greet(); }

/// <summary>
/// Returns the same text on every call, so a provider obtained from a container can be checked by
/// its greeting.
/// </summary>
public class Hello : IGreeter
{
    public string Greet() { return "hello"; }
}

// What a caller hands in: builds providers by type and counts how many it built.
class CountingBuilder : IBuilderService
{
    /// <summary>
    /// Raised once per Resolve(Type, string). The three other Resolve overloads route through it,
    /// so each resolve counts once whichever overload is used, while BuildUp and TearDown never
    /// count.
    /// </summary>
    public int Built;
    /// <summary>
    /// The name is ignored and a new instance is made with the type's public parameterless
    /// constructor, so a type without one makes this call throw.
    /// </summary>
    public object Resolve(Type type, string name) { Built++; return Activator.CreateInstance(type); }
    public object Resolve(Type type) { return Resolve(type, null); }
    public T Resolve<T>(string name) { return (T)Resolve(typeof(T), name); }
    public T Resolve<T>() { return (T)Resolve(typeof(T), null); }
    /// <summary>
    /// Hands back the existing object untouched and does not count it, so only creation is
    /// measured.
    /// </summary>
    public object BuildUp(Type typeToBuild, string idToBuild, object existing) { return existing; }
    public T BuildUp<T>(string idToBuild, object existing) { return (T)existing; }
    public T TearDown<T>(T item) { return item; }
}

// Records the name of each handler it runs into the shared journal.
class RecordingStrategy : IStrategy
{
    readonly string name;
    readonly List<string> journal;
    /// <summary>
    /// Starts as a no-op so ExecutePreHandler can call it without a check. A test can assign its
    /// own action to act on the context in the middle of the chain.
    /// </summary>
    public Action<IStrategyContext> OnPre = c => { };
    public RecordingStrategy(string name, List<string> journal) { this.name = name; this.journal = journal; }
    public string InstanceType { get { return name; } }
    /// <summary>
    /// The journal entry is written before OnPre runs, so it is present even when the assigned
    /// action throws.
    /// </summary>
    public void ExecutePreHandler(IStrategyContext context) { journal.Add("pre " + name); OnPre(context); }
    public void ExecutePostHandler(IStrategyContext context) { journal.Add("post " + name); }
}

class Recovery : IRequiresRecovery
{
    readonly Action action;
    public Recovery(Action action) { this.action = action; }
    public void Recover() { action(); }
}

#pragma warning disable 618
// A logger that keeps what it is given and numbers the entries.
class ListLogger : ILoggerService
{
    public readonly List<LogEntry> Written = new List<LogEntry>();
    public bool InstrumentationEnabled { get { return true; } }
    public InstrumentationLevel Level { get { return InstrumentationLevel.Support; } }
    /// <summary>
    /// Accepts an entry when its level compares at or below Support, the level reported above;
    /// ShouldLog(LogEntry) defers to this comparison.
    /// </summary>
    public bool ShouldLog(InstrumentationLevel logEntryLevel) { return logEntryLevel <= Level; }
    public bool ShouldLog(LogEntry logEntry) { return ShouldLog(logEntry.Level); }
    public void Write(LogEntry logEntry) { long id; Write(logEntry, out id); }
    /// <summary>
    /// The id is the list's count after adding, so entries are numbered from 1 in the order
    /// written: the third Write returns 3. Write without an id discards the number but still adds
    /// the entry.
    /// </summary>
    public void Write(LogEntry logEntry, out long orderedID) { Written.Add(logEntry); orderedID = Written.Count; }
    public KeyValuePair<string, string> Format(string extendedPropertyName, object value) { return new KeyValuePair<string, string>(extendedPropertyName, Convert.ToString(value)); }
    /// <summary>
    /// Only the exception's message is kept; the wrapped exception and the handled flag are
    /// ignored.
    /// </summary>
    public LogEntryExceptionInfo Format(Exception ex, Exception wrappedEx, bool handled) { return new LogEntryExceptionInfo { Message = ex.Message }; }
}
#pragma warning restore 618

class Item : ICatalogItem
{
    public Item(string name) { Name = name; }
    public string Name { get; private set; }
    public string Scheme { get { return "scheme"; } }
    public string Catalog { get { return "catalog"; } }
    public string Type { get { return "item"; } }
    public Uri Address { get { return new Uri("catalog://scheme/catalog/" + Name); } }
    public IEnumerable<ICatalogItemAttribute> Attributes { get { return new ICatalogItemAttribute[0]; } }
    public T GetAttributeValue<T>(string attrName) { return default(T); }
    public ICatalogItem Parent { get { return null; } }
    public IEnumerable<ICatalogItem> Children { get { return new ICatalogItem[0]; } }
}

class Catalog : ICatalogService
{
    readonly CatalogSearchingResult result;
    public Catalog(CatalogSearchingResult result) { this.result = result; }
    /// <summary>
    /// Ignores the address and hands out the result given to the constructor. Success is reported
    /// only when its SearchExceptions sequence has no first element.
    /// </summary>
    public bool TryToSearchItems(Uri address, out CatalogSearchingResult result)
    {
        result = this.result;
        return !result.SearchExceptions.GetEnumerator().MoveNext();
    }
}

// A collection of services that builds whatever type it is asked to resolve.
class BuildingServices : IServiceCollection
{
    /// <summary>
    /// Makes a new instance on every call, with no caching. Every other member throws
    /// NotSupportedException, so code that looks services up any other way fails at once.
    /// </summary>
    public object Resolve(Type serviceType) { return Activator.CreateInstance(serviceType); }
    public TService Resolve<TService>() { return (TService)Resolve(typeof(TService)); }
    public object GetService(Type serviceType) { throw new NotSupportedException(); }
    public bool Contains(Type serviceType) { throw new NotSupportedException(); }
    public bool Contains<TService>() { throw new NotSupportedException(); }
    public object Get(Type serviceType) { throw new NotSupportedException(); }
    public TService Get<TService>() { throw new NotSupportedException(); }
    public bool TryGet(Type serviceType, out object serviceInstance) { throw new NotSupportedException(); }
    public bool TryGet<TService>(out TService serviceInstance) { throw new NotSupportedException(); }
    public void Add(Type serviceType, object serviceInstance) { throw new NotSupportedException(); }
    public void Add<TService>(TService serviceInstance) { throw new NotSupportedException(); }
    public object AddNew(Type serviceType, Type registerAs) { throw new NotSupportedException(); }
    public TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs { throw new NotSupportedException(); }
    public object AddNew(Type serviceType) { throw new NotSupportedException(); }
    public TService AddNew<TService>() { throw new NotSupportedException(); }
    public void AddOnDemand(Type serviceType, Type registerAs) { throw new NotSupportedException(); }
    public void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs { throw new NotSupportedException(); }
    public void AddOnDemand(Type serviceType) { throw new NotSupportedException(); }
    public void AddOnDemand<TService>() { throw new NotSupportedException(); }
    public IServiceCollection CreateChildServiceCollection() { throw new NotSupportedException(); }
}

// A container marked for removal that would still hand out a provider.
class LeavingContainer : ProviderContainerBase<IGreeter>
{
    public LeavingContainer(string id) : base(id) { }
    /// <summary>
    /// Reports itself as pending removal while TryGetProvider still succeeds with a new Hello each
    /// time, so any refusal to use this container can only follow from WaitRemove.
    /// </summary>
    public override bool WaitRemove { get { return true; } }
    public override bool TryGetProvider(out IGreeter provider) { provider = new Hello(); return true; }
}

// A data context whose type lives in the test assembly.
[Serializable]
class LocalContext : DataContext
{
    public LocalContext(string name) : base(name) { }
}
