/*
 * Output adaptor that holds on to the stream it is given so the caller can read it afterwards
 * through Stream.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    [Guid("993B0345-1B7F-48e4-AD04-0820046C2BBC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class StreamOut : IOutAdaptor
    {
        private Stream _stream;
        public Stream Stream { get { return this._stream; } }

        public StreamOut()
            : base()
        {
        }

        #region IOutAdaptor Members

        public void WriteToAdaptor(Stream input)
        {
            // Keeps only the reference; Stream is null until this runs, and each call replaces the
            // previous stream.
            this._stream = input;
        }

        #endregion
    }
}
