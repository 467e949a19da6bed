using System.IO;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Output adaptor that keeps a copy of what it is given for the caller to read back.
    /// </summary>
    [ComVisible(true)]
    [Guid("0B76A177-B195-466A-8C8A-494D8BAACCE6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ByteArrayOut : IOutAdaptor
    {
        private byte[] _byteArray;
        public byte[] ByteArray { get { return this._byteArray; } }

        public void WriteToAdaptor(Stream input)
        {
            MemoryStream copy = new MemoryStream();
            input.CopyTo(copy);
            this._byteArray = copy.ToArray();
        }
    }
}
