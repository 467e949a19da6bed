using System.Runtime.InteropServices;

namespace Sollavo.Efc.Comm.Transmission
{
    /// <summary>
    /// Base of every item that travels as one file of the package archive.
    /// </summary>
    [ComVisible(true)]
    [Guid("93B46530-222B-4505-ABD8-E6838EC620A8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public abstract class PackageItem
    {
        private IInAdaptor adaptor;
        protected byte[] itemData;
        protected string archiveFilename;

        /// <summary>
        /// Keeps the adaptor; it is read when the package is built, unless the item already holds
        /// its bytes.
        /// </summary>
        internal PackageItem(IInAdaptor itemData)
        {
            this.adaptor = itemData;
        }

        /// <summary>
        /// Used by the constructors that rebuild an item from a manifest.
        /// </summary>
        internal PackageItem()
        {
        }

        public string ArchiveFilename
        {
            get { return archiveFilename; }
            internal set { archiveFilename = value; }
        }

        public byte[] ItemData
        {
            get
            {
                if (itemData == null && adaptor != null)
                {
                    itemData = adaptor.ReadFromAdaptor();
                }
                return itemData;
            }
        }

        protected abstract string FilenamePrefix { get; }

        internal abstract object ToReturnBundleItemManifest();

        /// <summary>
        /// Names the item from its prefix and the counter shared by the whole package.
        /// </summary>
        internal virtual void AssignFilename(ref int filenameCount)
        {
            archiveFilename = FilenamePrefix + filenameCount++;
        }

        internal virtual void BuildArchive(IArchiveBuilderWrapper archive)
        {
            archive.Add(archiveFilename, ItemData);
        }
    }
}
