/*
 * An application host exposing its current status info and a service collection marked obsolete,
 * so each use of it compiles with a warning.
 */
using System;
using CommonComponents.Shared;

namespace CommonComponents.GenericHost
{
	public interface IApplicationHost
	{
		[Obsolete("Будет постепенно удален. Замените на использование IReadOnlyServicesCollection получаемую из окружения")]
		IServiceCollection Services { get; }

		ApplicationHostInfo CurrentStatusInfo { get; }
	}
}
