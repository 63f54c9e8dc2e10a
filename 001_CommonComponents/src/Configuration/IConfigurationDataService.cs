/*
 * Reads configuration sections of a given type from a profile, while HasProfile tells whether the
 * profile exists; sections come singly, as a list, or through Try methods that report success, and
 * each form has an overload that filters by a predicate.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace CommonComponents.Configuration
{
    public interface IConfigurationDataService
    {
        bool HasProfile(ProfileInfo profileInfo);

        TSection GetSection<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection;

        TSection GetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection;

        IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection;

        IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection;

        bool TryGetSection<TSection>(ProfileInfo profileInfo, out TSection section) where TSection : ConfigurationSection;

        bool TryGetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate, out TSection section) where TSection : ConfigurationSection;
    }
}
