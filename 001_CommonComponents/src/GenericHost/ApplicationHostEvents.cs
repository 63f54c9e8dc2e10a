/*
 * String constants naming application host lifecycle events, each prefixed with
 * "ApplicationHost.". They form pairs (BuildUp/TearDown, Initialize/Deinitialize,
 * Activate/Deactivate) plus ModuleTypeLoaded. Being const, their values are copied into calling
 * assemblies, which must be recompiled if a value changes.
 */
using System;

namespace CommonComponents.GenericHost
{
	public static class ApplicationHostEvents
	{
		public const String BuildUp = @"ApplicationHost.BuildUp";

		public const String TearDown = @"ApplicationHost.TearDown";

		public const String Initialize = @"ApplicationHost.Initialize";

		public const String Deinitialize = @"ApplicationHost.Deinitialize";

		public const String Activate = @"ApplicationHost.Activate";

		public const String Deactivate = @"ApplicationHost.Deactivate";

		public const String ModuleTypeLoaded = @"ApplicationHost.ModuleTypeLoaded";
	}
}
