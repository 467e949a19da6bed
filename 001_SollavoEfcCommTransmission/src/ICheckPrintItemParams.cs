/*
 * Exposes a bank character alongside the input adaptor whose ReadFromAdaptor call returns the
 * item's payload bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	/// <summary>
	///  Parameters for CheckPrintItem
	/// </summary>
	[ComVisible(true),Guid("C0DD5FFB-81C1-4255-A2A6-669D570B34F8")]
	public interface ICheckPrintItemParams
	{
        string BankCharacter { get; }
		IInAdaptor ItemData { get; }
	}
}
