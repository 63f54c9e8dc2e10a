/*
 * Reads System.Configuration sections by type: all matching sections, the first one, or a Try form
 * of the first, each optionally filtered by a predicate, plus access to the underlying
 * Configuration object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace CommonComponents.GenericHost.Configuration
{
	public interface IConfigurationSourceService
	{
		IEnumerable<TConfigSection> GetSections<TConfigSection>() where TConfigSection : ConfigurationSection;

		IEnumerable<TConfigSection> GetSections<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection;

		TConfigSection GetFirstSection<TConfigSection>() where TConfigSection : ConfigurationSection;

		TConfigSection GetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection;

		/// <summary>
		/// The Try forms return a bool and hand the section back through the out parameter instead
		/// of returning it.
		/// </summary>
		bool TryGetFirstSection<TConfigSection>(out TConfigSection section) where TConfigSection : ConfigurationSection;

		bool TryGetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate, out TConfigSection section) where TConfigSection : ConfigurationSection;

		System.Configuration.Configuration GetConfiguration();
	}
}
