/*
 * Reads a named archive entry as bytes, a stream or a ByteArrayIn.
 */
using System.IO;


namespace Sollavo.Efc.Comm.Transmission
{
	public interface IArchiveExtractorWrapper
	{
		byte[] GetFileBytes(string filename);

		Stream GetFileStream(string filename);

        ByteArrayIn GetByteArrayIn(string filename);
    }
}
