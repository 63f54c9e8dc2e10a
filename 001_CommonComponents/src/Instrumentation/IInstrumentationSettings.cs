/*
 * Named, prioritized instrumentation settings with typed parameter lookup, either as a Try form or
 * falling back to a default, and associated settings looked up by name.
 */
namespace CommonComponents.Instrumentation {
	public interface IInstrumentationSettings {
		string Name { get; }

		string Source { get; }

		int Priority { get; }

		bool TryGetParameter<TType>(string name, out TType value);

		TType GetParameterOrDefault<TType>(string name);

		bool HasParameter(string name);

		bool HasAssociatedSettings(string name);

		bool TryGetAssociatedSettings(string name, out IInstrumentationSettings settings);
	}
}
