/*
 * Metadata carrying only a name.
 */
using System;

namespace CommonComponents.Shared
{
	public interface INamedComposablePartMetadata
	{
		String Name { get; }
	}
}
