/*
 * Named part metadata that also gives the contract type.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IProviderMetadata : INamedComposablePartMetadata
	{
		Type Contract { get; }
	}
}
