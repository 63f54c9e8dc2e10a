/*
 * A disposable service provider activated with a host setup.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IHostProvider : IServiceProvider, IDisposable
	{
		void Activate(HostSetup setup);
	}
}
