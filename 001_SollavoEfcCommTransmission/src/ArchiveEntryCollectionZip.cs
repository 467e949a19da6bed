using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Sollavo.Efc.ArchiveUtils
{
    /// <summary>
    /// One named entry of an archive.
    /// </summary>
    internal class ArchiveEntry
    {
        private ZipArchiveEntry _entry;

        internal ArchiveEntry(ZipArchiveEntry entry)
        {
            _entry = entry;
        }

        public string Name { get { return _entry.FullName; } }

        /// <summary>
        /// Writes the entry's uncompressed bytes to the output.
        /// </summary>
        public void Read(Stream output)
        {
            using (Stream input = _entry.Open())
            {
                input.CopyTo(output);
            }
        }
    }
}

namespace Sollavo.Efc.ArchiveUtils.Zip
{
    /// <summary>
    /// Enumerates the entries of the zip held in Archive, which is left open.
    /// </summary>
    internal class ArchiveEntryCollectionZip : IEnumerable<ArchiveEntry>
    {
        public Stream Archive { get; set; }

        public IEnumerator<ArchiveEntry> GetEnumerator()
        {
            using (ZipArchive zip = new ZipArchive(Archive, ZipArchiveMode.Read, true))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    yield return new ArchiveEntry(entry);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
