using System.IO;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Input adaptor that reads a whole file when it is read.
    /// </summary>
    [ComVisible(true)]
    [Guid("64532880-102D-4E2E-BF9E-093511AE091F")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FileIn : IInAdaptor
    {
        private string filename;

        public FileIn(string filename)
        {
            this.filename = filename;
        }

        public byte[] ReadFromAdaptor()
        {
            return File.ReadAllBytes(filename);
        }
    }
}
