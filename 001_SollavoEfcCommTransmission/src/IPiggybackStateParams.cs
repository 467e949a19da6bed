/*
 * Pairs a client e-file id with a jurisdiction id, both exposed as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("4d17d9c1-b56b-4a09-bc05-8e54a1881705")]
	public interface IPiggybackStateParams
	{
		string ClientEfileId { get; }
		string JurisdictionId { get; }
	}
}
