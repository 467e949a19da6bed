/*
 * Package-level identity: the transmitting client id, a numeric product id and a product version
 * string.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("8e62e5bd-784e-405c-bb4d-4b70e5b2d65d")]
	public interface IPackageParams
	{
		string XmitClientId { get; }
		int ProductId { get; }
		string ProductVersion {get;}
	}
}
