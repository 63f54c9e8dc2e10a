/*
 * Internal queries deciding whether to profile: by message level and priority, by settings name,
 * or by settings name plus a predicate over the settings.
 */
namespace CommonComponents.Instrumentation {
	using System;

	internal interface IInternalInstrumentationService {
		int GetMonitoringLevel();
		InstrumentationLevel GetInstrumentationLevel();
		bool ShouldProfile(int messageLevel, int messagePriority);
		bool ShouldProfile(string settingsName);
		bool ShouldProfile(string settingsName, Func<IInstrumentationSettings, bool> preconditions);
		bool HasSettings(string settingsName);
	}
}
