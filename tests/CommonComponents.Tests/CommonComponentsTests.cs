/*
 * Exercises the CommonComponents library with xUnit: policy containers, provider collections,
 * plain, intercepted and read-only data contexts, strategy chains with their recovery stack, log
 * scopes and entries, event messages, delegated commands, host setup, catalog search, and the
 * refusal of duplicate keys, read-only changes and removed collections. Each test builds its
 * objects directly, calls them in a fixed order and asserts on what comes back. Several tests
 * write an object to a MemoryStream with BinaryFormatter and read it back from position 0, to
 * check that names, null values and timers survive serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using CommonComponents.Catalog;
using CommonComponents.EventPubSub;
using CommonComponents.GenericHost;
using CommonComponents.Instrumentation;
using CommonComponents.Management;
using CommonComponents.Shared;
using Xunit;

public class CommonComponentsTests
{
    [Fact]
    public void PolicyListFallsBackToItsParentContainerAndKeepsValues()
    {
        var parent = new PolicyContainer();
        parent.Acquire<IReadablePolicy>().Add("timeout", new ReadablePolicy(30));
        var child = new PolicyContainer(parent);
        // The child's list has no entries of its own yet, so the 30 read next comes through the
        // parent. The same key looked up with TryGet, with true as its last argument, is expected
        // to fail.
        var list = child.Acquire<IReadablePolicy>();

        Assert.Equal(30, list.Get("timeout").GetValue<int>());
        IReadablePolicy found;
        Assert.False(list.TryGet("timeout", out found, true));
        // Set gives the child's list its own value: the child then reads 5 while the parent keeps
        // 30, so nothing is written through to the parent.
        list.Set("timeout", new ReadablePolicy(5));
        Assert.Equal(5, list.Get("timeout").GetValue<int>());
        Assert.Equal(30, parent.Get<IReadablePolicy>().Get("timeout").GetValue<int>());

        child.SetPolicy(new Version(1, 2));
        Version version;
        Assert.True(child.TryGetPolicy(out version));
        Assert.Equal(new Version(1, 2), version);
        child.RemovePolicy<Version>();
        Assert.False(child.TryGetPolicy(out version));
    }

    [Fact]
    public void ProvidersResolveAsInstanceOnDemandPerCallAndByDefaultKey()
    {
        var builder = new CountingBuilder();
        // With true, GetCollection hands out a collection here. With false it throws once no
        // collection exists; the last test checks this.
        var providers = new ProviderService(builder).GetCollection<IGreeter>(true);
        var instance = new Hello();
        // A ready instance, a type built on demand, and a container whose factory delegate makes a
        // new Hello on each call.
        providers.Add("instance", instance);
        providers.AddOnDemand<Hello>("lazy");
        providers.AddContainer(new PerCallProviderContainer<IGreeter>("per call", new HandlerBaseProviderFactory<IGreeter>(() => new Hello())));

        Assert.Same(instance, providers.Get("instance"));
        // Registration builds nothing: Built stays 0 until the first Get of "lazy", and that one
        // build serves both Gets, giving 1.
        Assert.Equal(0, builder.Built);
        Assert.Same(providers.Get("lazy"), providers.Get("lazy"));
        Assert.Equal(1, builder.Built);
        Assert.NotSame(providers.Get("per call"), providers.Get("per call"));

        providers.SetDefaultKey("instance");
        Assert.Same(instance, providers.GetDefault());
        // Removing the entry that the default key names makes GetDefault return null rather than
        // throw.
        providers.Remove("instance");
        Assert.Null(providers.GetDefault());
        Assert.Equal(new[] { "lazy", "per call" }, providers.GetKeys().OrderBy(k => k));

        // LeavingContainer is expected to stay out of both the predicate search and Contains, so
        // the search still lists only the two earlier keys.
        providers.AddContainer(new LeavingContainer("leaving"));
        Assert.Equal(new[] { "lazy", "per call" }, providers.Get(p => true).Select(p => p.Key).OrderBy(k => k));
        Assert.False(providers.Contains("leaving"));
    }

    [Fact]
    public void DataContextSeesItsParentUnlessHiddenAndWrapsItemsReadOnly()
    {
        var root = new DataContext("root");
        root.Add("count", 1);
        var child = root.CreateChildContext("child");
        child.SetContextItemValue("name", "x");

        // The child reads "count" through its parent, yet Contains with true as its second
        // argument reports false for it. The parent never sees the child's "name".
        Assert.Equal(1, child.GetContextItemValue<int>("count"));
        Assert.False(child.Contains("count", true));
        Assert.False(root.Contains("name"));
        // A child created with true as its second argument is expected to see none of its parent's
        // items.
        Assert.False(root.CreateChildContext("hidden", true).Contains("count"));
        // Setting an inherited item through the child changes the parent's item, so root then
        // reads 2. PolicyList.Set, in the first test, instead kept the new value in the child.
        child.SetContextItemValue("count", 2);
        Assert.Equal(2, root.GetItemValue<int>("count"));

        // Items read through the wrapper are read-only. CanCreateChildContext lets a child be made
        // under the wrapper; that child's own items stay writable, while the items it inherits are
        // read-only.
        var readOnly = new DataContextRoWrapper(root, new DataContextRoWrapperOptions { CanCreateChildContext = true });
        Assert.True(readOnly.GetItem("count").IsReadOnly);
        var underWrapper = readOnly.CreateChildContext("under");
        underWrapper.Add("own", 3);
        Assert.True(underWrapper.GetItem("count").IsReadOnly);
        Assert.False(underWrapper.GetItem("own").IsReadOnly);
    }

    [Fact]
    public void InterceptedDataContextRunsItsAddStrategies()
    {
        var inner = new DataContext("simple");
        var context = new InterceptedDataContext(inner);
        // The first strategy accepts the int item and refuses the object item with
        // InvalidOperationException. The refused item then reaches neither the inner context nor
        // the journal.
        context.AddStrategy(InterceptedDataContext.AddEvent, new SimpleTypeInDataContextItemStartegy());
        var added = new List<string>();
        context.AddStrategy(InterceptedDataContext.AddEvent, new DataContextItemStartegy("journal", null, c => added.Add(c.DataContextItem.Name)));

        context.Add(new TypedDataContextItem<int>("n", 7));
        Assert.Throws<InvalidOperationException>(() => context.Add(new TypedDataContextItem<object>("o", new object())));

        Assert.Equal(7, inner.GetItemValue<int>("n"));
        Assert.False(inner.Contains("o"));
        Assert.Equal(new[] { "n" }, added);
    }

    [Fact]
    public void InterceptedDataContextCreatesChildrenAndComesBackFromSerialization()
    {
        // The child made through the intercepted context keeps the name and the hide-parent flag
        // passed to CreateChildContext.
        var child = new InterceptedDataContext(new DataContext("root")).CreateChildContext("child", true);
        Assert.Equal("child", child.Name);
        Assert.True(child.HideParentContext);

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, new InterceptedDataContext(new LocalContext("local")));
        stream.Position = 0;
        Assert.Equal("local", ((IDataContext)formatter.Deserialize(stream)).Name);
    }

    [Fact]
    public void StrategyChainRunsThroughTheContextAndRecoversInReverse()
    {
        var journal = new List<string>();
        var first = new RecordingStrategy("first", journal);
        var second = new RecordingStrategy("second", journal);
        // Each pre handler pushes an undo action. The second handler also replaces Existing and
        // sets Complete, which the forward loop below checks before each strategy.
        first.OnPre = c => c.RecoveryStack.Add(new Recovery(() => journal.Add("undo first")));
        second.OnPre = c => { c.RecoveryStack.Add(new Recovery(() => journal.Add("undo second"))); c.Existing = "changed"; c.Complete = true; };
        var chain = new StrategyChain("chain", new IStrategy[] { first, second });
        // ImmutabletExisting is set, so the "changed" written by the second handler is expected
        // not to stick: Existing still reads "existing" at the end.
        var manager = new StrategyContext(null, null, new PolicyContainer(), "existing", "Event") { ImmutabletExisting = true };
        // The loops below run the chain by hand. The manager's CurrentStrategy is set before each
        // pre handler and read back through the runtime proxy, so it ends on the second strategy.
        var context = manager.GetRuntimeProxy();

        // Pre handlers stop once Complete is set; here the last strategy sets it, so both run.
        // Post handlers then run in reverse for every strategy.
        foreach (var strategy in chain.MakeStrategyList(ApplyDirection.Forward))
            if (!context.Complete) { manager.CurrentStrategy = strategy; strategy.ExecutePreHandler(context); }
        foreach (var strategy in chain.MakeStrategyList(ApplyDirection.Reverse))
            strategy.ExecutePostHandler(context);
        Assert.Equal("existing", context.Existing);
        Assert.Same(second, context.CurrentStrategy);
        Assert.False(context.ProfilingEntry.IsEnabled);
        Assert.Equal(2, context.RecoveryStack.Count);
        // ExecuteRecovery runs the undo actions last-pushed first and empties the stack, so "undo
        // second" comes before "undo first" and the count drops from 2 to 0.
        context.RecoveryStack.ExecuteRecovery();

        Assert.Equal(new[] { "pre first", "pre second", "post second", "post first", "undo second", "undo first" }, journal);
        Assert.Equal(0, context.RecoveryStack.Count);
    }

#pragma warning disable 618
    [Fact]
    public void LogScopeWritesStartAndFinishEntriesToTheLogger()
    {
        var logger = new ListLogger();
        var start = new LogEntry(7, "Import", "started") { Level = InstrumentationLevel.Normal };
        // The Debug-level entry is written through the scope but is expected not to reach the
        // logger. Only the Normal start entry arrives, then the finish entry, which the using
        // block writes when it disposes the scope.
        var detail = new LogEntry(7, "Import", "too detailed") { Level = InstrumentationLevel.Debug };
        using (var scope = new LogScope2State(logger, start))
        {
            scope.Write(detail);
            scope.FinishEntry.Message = "finished";
        }

        Assert.Equal(new[] { "started", "finished" }, logger.Written.Select(e => e.Message));
        var finish = logger.Written[1];
        // The finish entry is tied to the start entry: BeginID 1, ElapsedFromID equal to the
        // start's OrderedID, the start's subsystem 7, and a non-negative elapsed time.
        Assert.Equal(1, finish.BeginID);
        Assert.Equal(start.OrderedID, finish.ElapsedFromID);
        Assert.Equal(7, finish.SubsystemId);
        Assert.True(finish.ElapsedTime >= TimeSpan.Zero);

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, finish);
        stream.Position = 0;
        Assert.Equal("finished", ((LogEntry)formatter.Deserialize(stream)).Message);
    }
#pragma warning restore 618

    [Fact]
    public void EventWithANullAttributeComesBackFromSerialization()
    {
        var attributes = new Dictionary<string, object> { { "Name", "started" }, { "HostRole", null } };
        // The EventMessage constructor that takes the attribute dictionary is not public, so
        // Activator reaches it with NonPublic and Instance. The HostRole attribute holds null,
        // which must survive the round trip.
        var message = (EventMessage)Activator.CreateInstance(typeof(EventMessage), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { attributes }, null);
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, message);
        stream.Position = 0;
        var copy = (EventMessage)formatter.Deserialize(stream);

        Assert.Equal("started", copy.Name);
        Assert.Null(copy.HostRole);
    }

    [Fact]
    public void ProfilingLevelCheckTakesTheServiceLevel()
    {
        Assert.True(NullProfilingEntry.NullEntry.SuitLevelConditions(1));
        Assert.False(NullProfilingEntry.NullEntry.SuitLevelConditions(int.MinValue));
    }

#pragma warning disable 618
    [Fact]
    public void EnvelopeMatchesValuesByValueAndDeserializedEntryCanBeTimed()
    {
        var envelope = new EventMessageEnvelope();
        envelope.Add("n", 5);
        envelope.Add("s", "five");

        Assert.True(envelope.Contains(new KeyValuePair<string, object>("n", 5)));
        // new string over the char array gives a separate instance equal to "five", so Contains is
        // expected to compare values with Equals, not references.
        Assert.True(envelope.Contains(new KeyValuePair<string, object>("s", new string("five".ToCharArray()))));
        Assert.False(envelope.Contains(new KeyValuePair<string, object>("n", 6)));

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, new LogEntry(7, "Import", "timed"));
        stream.Position = 0;
        var entry = (LogEntry)formatter.Deserialize(stream);
        // A deserialized entry still has a working TimeCounter that can be started and stopped.
        entry.TimeCounter.Start();
        entry.TimeCounter.Stop();
        Assert.False(entry.TimeCounter.IsRunning);
    }
#pragma warning restore 618

    [Fact]
    public void DelegatedCommandFillsAFreshOutputContext()
    {
        // The delegate adds the input's value element to the output. XElement.Add copies an
        // element that already has a parent, so the input keeps its own.
        var command = new DelegatedCommand("echo", (input, output) => { output.Add(input.Element("value")); return true; });
        XElement result;

        Assert.True(command.TryExecuteCommand(XElement.Parse("<Context><value>5</value></Context>"), out result));
        Assert.Equal("<Context><value>5</value></Context>", result.ToString(SaveOptions.DisableFormatting));
    }

    [Fact]
    public void HostSetupValidatesAndItsCopyValidatesToo()
    {
        // The two setups differ in their domain: one gets an AppDomainSetup to build from, the
        // other the running AppDomain.
        var withSetup = new HostEngineSetup();
        withSetup.ConfigureHost("host", typeof(Hello));
        withSetup.HostFactory = "HostFactory";
        withSetup.ConfigureDomain(new AppDomainSetup { ApplicationName = "app" });
        withSetup.ConfigureEngineChains(HostEngineSetup.BuildInChains.BuildUpChain, new[] { typeof(RecordingStrategy) });
        var withDomain = new HostEngineSetup();
        withDomain.ConfigureHost(typeof(Hello));
        withDomain.HostFactory = "HostFactory";
        withDomain.ConfigureDomain(AppDomain.CurrentDomain);

        withSetup.Validate();
        var copy = withSetup.CopyForNewHost();
        copy.Validate();
        withDomain.CopyForNewHost().Validate();
        Assert.Throws<InvalidOperationException>(() => new HostEngineSetup().Validate());

        // The copy carries over the host name, factory name and domain setup. Binding one strategy
        // type to the build-up chain is expected to give two binds for that chain. The running
        // AppDomain is kept by reference.
        Assert.Equal("host", copy.HostName);
        Assert.Equal("HostFactory", copy.HostFactory);
        Assert.Equal("app", copy.HostDomainSetup.ApplicationName);
        Assert.Equal(2, copy.EventBinds.Count(b => b.ChainName == HostEngineSetup.BuildInChains.BuildUpChain));
        Assert.Same(AppDomain.CurrentDomain, withDomain.CopyForNewHost().HostDomain);
    }

    [Fact]
    public void CatalogSearchReturnsItemsOrAggregatesTheErrors()
    {
        // SearchItem expects exactly one match: one item gives it back, while two items or none
        // throw AggregateException.
        var catalog = new Catalog(new CatalogSearchingResult(new[] { new Item("a"), new Item("b") }));
        var failing = new Catalog(new CatalogSearchingResult(new Exception("down")));
        var address = new Uri("catalog://scheme/catalog");

        Assert.Equal("a", new Catalog(new CatalogSearchingResult(new[] { new Item("a") })).SearchItem(address).Name);
        Assert.Throws<AggregateException>(() => catalog.SearchItem(address));
        Assert.Throws<AggregateException>(() => new Catalog(new CatalogSearchingResult(new Item[0])).SearchItem(address));
        Assert.Equal(new[] { "b" }, catalog.SearchItems(address, i => i.Name != "a").Select(i => i.Name));
        // A result built from an exception makes SearchItem throw an AggregateException whose only
        // inner exception is that one.
        var error = Assert.Throws<AggregateException>(() => failing.SearchItem(address));
        Assert.Equal("down", error.InnerExceptions.Single().Message);

        Assert.Empty(new SchemeSearchingResult(new Exception("x")).SearchChunks);
        Assert.Empty(new SchemeSearchingResult(new SchemeResultChain[0]).Exceptions);
    }

    [Fact]
    public void DuplicateKeysAreRefused()
    {
        var providers = new ProviderService(new CountingBuilder()).GetCollection<IGreeter>(true);
        providers.Add("one", new Hello());
        var context = new DataContext("c");
        context.Add("one", 1);

        // A duplicate provider key fails with InvalidOperationException, whose message names the
        // key. A duplicate context key fails with ArgumentException.
        Assert.Contains("one", Assert.Throws<InvalidOperationException>(() => providers.Add("one", new Hello())).Message);
        Assert.Throws<ArgumentException>(() => context.Add("one", 2));
        // AddRange refuses a batch that holds a duplicate or a null with ArgumentException and
        // adds none of it: "two" and "three" are absent, leaving only "one".
        Assert.Throws<ArgumentException>(() => context.AddRange(new IDataContextItem[] { new TypedDataContextItem<int>("two", 2), new TypedDataContextItem<int>("one", 3) }));
        Assert.Throws<ArgumentException>(() => context.AddRange(new IDataContextItem[] { new TypedDataContextItem<int>("three", 3), null }));
        Assert.Equal(new[] { "one" }, context.Select(i => i.Name));
        var policies = new PolicyContainer().Acquire<IReadablePolicy>();
        policies.Add("k", new ReadablePolicy());
        Assert.Throws<ArgumentException>(() => policies.Add("k", new ReadablePolicy()));
    }

    [Fact]
    public void ReadOnlyThingsRefuseChanges()
    {
        var providers = new ProviderService(new CountingBuilder()).GetCollection<IGreeter>(true);
        providers.SetIsReadOnly();
        var context = new DataContext("c");
        // Passing true makes "fixed" read-only on the context itself. Setting it then fails with a
        // message that names the key.
        context.Add("fixed", 1, true);
        context.Add("free", 1);
        var wrapper = new DataContextRoWrapper(context);

        Assert.Throws<ReadOnlyException>(() => providers.Add("one", new Hello()));
        Assert.Contains("fixed", Assert.Throws<ReadOnlyException>(() => context.SetItemValue("fixed", 2)).Message);
        // Through the wrapper even the writable "free" item refuses a new value. Without the
        // CanCreateChildContext option used in an earlier test, CreateChildContext is refused too.
        Assert.Throws<ReadOnlyException>(() => wrapper.GetItem("free").ItemValue = 3);
        Assert.Throws<ReadOnlyException>(() => wrapper.Add(new TypedDataContextItem<int>("new", 1)));
        Assert.Throws<ReadOnlyException>(() => wrapper.CreateChildContext("child"));
        // After Dispose the wrapper throws on Count, yet the wrapped context is untouched: "free"
        // still holds 1.
        wrapper.Dispose();
        Assert.Contains("disposed", Assert.Throws<InvalidOperationException>(() => wrapper.Count).Message);
        Assert.Equal(1, context.GetItemValue<int>("free"));

        // The adapter resolves only the types its predicate passes. List<int> is created, while
        // Hello is refused through both the Type and the generic Resolve.
        var services = new ReadonlyServiceCollectionAdapter(new BuildingServices(), t => t != typeof(Hello));
        Assert.IsType<List<int>>(services.Resolve(typeof(List<int>)));
        Assert.Throws<InvalidOperationException>(() => services.Resolve(typeof(Hello)));
        Assert.Throws<InvalidOperationException>(() => services.Resolve<Hello>());
    }

    [Fact]
    public void RemovedCollectionIsNoLongerServed()
    {
        var service = new ProviderService(new CountingBuilder());
        var providers = service.GetCollection<IGreeter>(true);

        // The first RemoveCollection returns true and marks the collection handed out earlier as
        // removed, so its Get throws. A second removal returns false.
        Assert.True(service.RemoveCollection<IGreeter>());
        Assert.True(providers.IsRemoved);
        Assert.Throws<ProviderCollectionIsRemovedException>(() => providers.Get("any"));
        Assert.Throws<ProviderCollectionDoesNotExistException>(() => service.GetCollection<IGreeter>(false));
        Assert.False(service.RemoveCollection<IGreeter>());
    }
}
