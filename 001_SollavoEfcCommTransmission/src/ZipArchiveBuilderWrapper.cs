using System.IO;
using System.IO.Compression;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Builds a zip in memory; the archive is finished by ToStream or ToBytes.
    /// </summary>
    internal class ZipArchiveBuilderWrapper : IArchiveBuilderWrapper
    {
        private MemoryStream _archiveStream = new MemoryStream();
        private ZipArchive _archive;

        internal ZipArchiveBuilderWrapper()
        {
            _archive = new ZipArchive(_archiveStream, ZipArchiveMode.Create, true);
        }

        /// <summary>
        /// The whole stream is added, wherever its position was left.
        /// </summary>
        public void Add(string filename, Stream stream)
        {
            stream.Position = 0;
            using (Stream entryStream = _archive.CreateEntry(filename).Open())
            {
                stream.CopyTo(entryStream);
            }
        }

        public void Add(string filename, byte[] bytes)
        {
            Add(filename, new MemoryStream(bytes));
        }

        public byte[] ToBytes()
        {
            return ((MemoryStream)ToStream()).ToArray();
        }

        /// <summary>
        /// Returns the finished zip positioned at its start.
        /// </summary>
        public Stream ToStream()
        {
            _archive.Dispose();
            _archiveStream.Position = 0;
            return _archiveStream;
        }
    }
}
