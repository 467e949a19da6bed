/*
 * Caller inputs for an attachment: its name and an adaptor that supplies its bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("08B8C43C-185B-43a6-AE0D-9B4E1B06F333")]
	public interface IAttachmentItemParams
	{
		string Name { get; }
		IInAdaptor ItemData { get; }
	}
}
