/*
 * Unpacks every entry of a zip archive into memory when constructed. Entries are keyed by name,
 * ignoring case under the current culture. Each entry can then be served as a shared stream, a
 * byte copy or a byte-array adaptor.
 */
using System.Collections.Generic;
using System.IO;
using Sollavo.Efc.ArchiveUtils;
using Sollavo.Efc.ArchiveUtils.Zip;

namespace Sollavo.Efc.Comm.Transmission
{
    internal class ZipArchiveExtractorWrapper : IArchiveExtractorWrapper
    {
        /// <summary>
        /// Two entries whose names differ only by case make Add throw during construction.
        /// </summary>
        private Dictionary<string, MemoryStream> _entryDictionary = new Dictionary<string, MemoryStream>(System.StringComparer.CurrentCultureIgnoreCase);

        internal ZipArchiveExtractorWrapper(Stream archiveStream)
        {
            var archiveReader = new ArchiveEntryCollectionZip();
            archiveReader.Archive = archiveStream;

            foreach (ArchiveEntry entry in archiveReader)
            {
                MemoryStream outputStream = new MemoryStream();
                // The stream is left at its end here. GetFileStream rewinds it on each lookup.
                entry.Read(outputStream);
                _entryDictionary.Add(entry.Name, outputStream);
            }
        }

        /// <summary>
        /// Makes one Read call over the entry's full length, then rewinds the shared stream for
        /// later callers.
        /// </summary>
        public byte[] GetFileBytes(string filename)
        {
            Stream fileStream = GetFileStream(filename);
            byte[] bValue = new byte[fileStream.Length];
            fileStream.Read(bValue, 0, (int)fileStream.Length);
            fileStream.Position = 0;
            return bValue;
        }

        public ByteArrayIn GetByteArrayIn(string filename)
        {
            return new InOutAdaptorInteropFactory().CreateByteArrayIn(GetFileBytes(filename));
        }

        /// <summary>
        /// Returns the stored MemoryStream itself, so every caller for the same entry shares one
        /// position.
        /// </summary>
        public Stream GetFileStream(string filename)
        {
            try
            {
                MemoryStream value = _entryDictionary[filename];
                value.Position = 0;
                return value;
            }
            catch (System.Exception ex)
            {
                // Both a missing name and a null name surface here as FileNotFoundException, with
                // the original exception kept as the inner exception.
                throw new FileNotFoundException(string.Format("File not found in archive: {0}", filename), ex);
            }
        }
    }
}
