/*
 * Identifies a return bundle by taxpayer TIN, taxpayer name, client return id and tax year, all
 * exposed as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("181058a7-5f5c-4875-9a6b-bbc8f7f7878b")]
	public interface IReturnBundleParams
	{
		string TaxpayerTin { get; }
		string TaxpayerName { get; }
		string ClientReturnId { get; }
		string TaxYear { get; }
	}
}
