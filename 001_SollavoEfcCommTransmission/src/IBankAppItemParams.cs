/*
 * Caller inputs for a bank application item: the client application id, a bank character and the
 * payload adaptor.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("A48050B9-C690-4b96-8021-DC515BCDC02E")]
	public interface IBankAppItemParams
	{
		string ClientBankAppId { get; }

        string BankCharacter { get; }
        IInAdaptor ItemData { get; }
    }
}
