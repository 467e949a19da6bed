/*
 * Mail item inputs consist only of the adaptor that supplies its bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
	[ComVisible(true),Guid("37E32D64-6E61-4920-93F6-260B9D0F5191")]
	public interface IMailItemParams
	{
		IInAdaptor ItemData {get;}
	}
}
