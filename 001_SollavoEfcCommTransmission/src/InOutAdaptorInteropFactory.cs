/*
 * Lets COM clients build the byte-array, stream and file adaptors, whose constructors take
 * arguments that COM activation cannot pass. Each method forwards its argument to the matching
 * constructor and returns the new object.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    [Guid("FC3C6229-D569-40c0-B265-93BB378C3E3F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InOutAdaptorInteropFactory
    {
        public ByteArrayIn CreateByteArrayIn(Byte[] inputArray)
        {
            return new ByteArrayIn(inputArray);
        }

        public ByteArrayOut CreateByteArrayOut()
        {
            return new ByteArrayOut();
        }

        public StreamIn CreateStreamIn(Stream incomingStream)
        {
            return new StreamIn(incomingStream);
        }

        public StreamOut CreateStreamOut()
        {
            return new StreamOut();
        }

        /// <summary>
        /// The filename goes straight to FileIn with no check made here.
        /// </summary>
        public FileIn CreateFileIn(String filename)
        {
            return new FileIn(filename);
        }

        public FileOut CreateFileOut(String filename)
        {
            return new FileOut(filename);
        }
    };
}
