/*
 * Each call to ReadFromAdaptor hands back the very array the adaptor was given, not a copy, so
 * changes the caller makes to it later show in the item's data.
 */
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Input adaptor over bytes the caller already holds.
    /// </summary>
    [ComVisible(true)]
    [Guid("E15E5143-D89A-4DF2-8E5E-EA605EA33589")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ByteArrayIn : IInAdaptor
    {
        private byte[] inputArray;

        public ByteArrayIn(byte[] inputArray)
        {
            this.inputArray = inputArray;
        }

        public byte[] ReadFromAdaptor()
        {
            return inputArray;
        }
    }
}
