// How a caller uses CommonComponents: it hands in the builder that makes providers, registers
// providers by key, and keeps request data in a data context with a child context per step.
using System;
using CommonComponents.Shared;

public interface IGreeter { string Greet(string name); }

public class PlainGreeter : IGreeter
{
    public string Greet(string name) { return "Hello, " + name; }
}

public class LoudGreeter : IGreeter
{
    public string Greet(string name) { return "HELLO, " + name.ToUpperInvariant() + "!"; }
}

// The caller's builder: here it simply creates the type asked for.
class Builder : IBuilderService
{
    public object Resolve(Type type, string name) { return Activator.CreateInstance(type); }
    public object Resolve(Type type) { return Resolve(type, null); }
    public T Resolve<T>(string name) { return (T)Resolve(typeof(T), name); }
    public T Resolve<T>() { return Resolve<T>(null); }
    public object BuildUp(Type typeToBuild, string idToBuild, object existing) { return existing; }
    public T BuildUp<T>(string idToBuild, object existing) { return (T)existing; }
    public T TearDown<T>(T item) { return item; }
}

static class Example
{
    static void Main(string[] args)
    {
        var greeters = new ProviderService(new Builder()).GetCollection<IGreeter>(true);
        greeters.Add("plain", new PlainGreeter());
        greeters.AddOnDemand<LoudGreeter>("loud"); // built on first use
        greeters.SetDefaultKey("plain");

        var request = new DataContext("request");
        request.Add("user", args.Length > 0 ? args[0] : "world");
        var step = request.CreateChildContext("step");
        step.SetContextItemValue("greeter", "loud");

        var user = step.GetContextItemValue<string>("user"); // found in the parent context
        Console.WriteLine(greeters.GetDefault().Greet(user));
        Console.WriteLine(greeters.Get(step.GetContextItemValue<string>("greeter")).Greet(user));
        Console.WriteLine("Keys: " + string.Join(", ", greeters.GetKeys()));
    }
}
