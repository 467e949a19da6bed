/*
 * Caller inputs for an e-file item: jurisdiction, service center, return type id, an integer
 * period id and the payload adaptor.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("0A0C31F2-CBD9-4dd8-B09B-ED121D2BD802")]
	public interface IEfileParams
	{
		string Jurisdiction { get; }
		string IrsServiceCenterId { get; }
		string EfcReturnTypeId { get; }
        int PeriodId { get; }
        IInAdaptor ItemData { get; }
    }
}
