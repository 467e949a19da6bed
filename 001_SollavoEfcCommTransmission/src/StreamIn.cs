/*
 * Buffers an entire stream into a byte array for callers that read through the in-adaptor
 * interface. It leaves the stream rewound to its start.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Permissions;
using Sollavo.Efc.CommonUtils;

namespace Sollavo.Efc.Comm.Transmission
{
    [ComVisible(true)]
    [Guid("C544ACED-400C-4eed-A3DB-2F8EC72DC6B6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class StreamIn : IInAdaptor
    {
        internal Stream IncomingStream { get; set; }

        public StreamIn(System.IO.Stream incomingStream)
        {
            IncomingStream = incomingStream;
        }

        public byte[] ReadFromAdaptor()
        {
            // The stream must support Length and Position. Its length must also fit in an int.
            int streamSize = (int)IncomingStream.Length;
            byte[] bufferedBytes = new byte[streamSize];
            // The whole stream is read from its start, one Read call at a time until it is all in.
            IncomingStream.Position = 0;
            int read = 0, count;
            // If Read returns 0 before streamSize bytes arrive, the loop stops and the remaining
            // array bytes stay zero. For example, a 10-byte stream read as 6 then 4 fills the
            // array.
            while (read < streamSize && (count = IncomingStream.Read(bufferedBytes, read, streamSize - read)) > 0)
            {
                read += count;
            }
            // Rewinds again so the next reader also starts at byte 0.
            IncomingStream.Position = 0;
            return bufferedBytes;
        }
    }
}
