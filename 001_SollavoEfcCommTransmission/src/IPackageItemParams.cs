/*
 * Minimal item input: only the adaptor that supplies the item's payload bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("a0e44c6b-3f5c-4ab3-b0db-d3ca1a1edfe0")]
	public interface IPackageItemParams
	{
		IInAdaptor ItemData { get; }
	}
}
